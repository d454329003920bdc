internal unsafe partial class Module1
{
    internal static int* ejq(std.dq* vector)
    {
        return *(int**)((byte*)vector + 4);
    }

    internal static GSC.GSSimpleMesh** ejr(std.dr* vector)
    {
        return *(GSC.GSSimpleMesh***)((byte*)vector + 4);
    }

    internal static GSC.GSMaterial** ejs(std.ds* vector)
    {
        return *(GSC.GSMaterial***)((byte*)vector + 4);
    }

    internal static GSC.GSGeometry** ejt(std.dt* vector)
    {
        return *(GSC.GSGeometry***)((byte*)vector + 4);
    }

    internal static GSC.GSGeoEntity** eju(std.eg* vector)
    {
        return *(GSC.GSGeoEntity***)((byte*)vector + 4);
    }

    internal static GSC.GSGeoPowerLineNode** ejv(std.eh* vector)
    {
        return *(GSC.GSGeoPowerLineNode***)((byte*)vector + 4);
    }

    internal static GSC.GSGeoPowerLineLink** ejw(std.ei* vector)
    {
        return *(GSC.GSGeoPowerLineLink***)((byte*)vector + 4);
    }

    internal static GSC.GSSFrameAnimationFrag** ejx(std.ej* vector)
    {
        return *(GSC.GSSFrameAnimationFrag***)((byte*)vector + 4);
    }

    internal static GSC.GSString* ejy(std.en* vector)
    {
        return *(GSC.GSString**)((byte*)vector + 4);
    }

    internal static GSC.GSSPluginElem* ejz(std.eo* vector)
    {
        return *(GSC.GSSPluginElem**)((byte*)vector + 4);
    }

    internal static GSC.GSDataset** eka(std.ep* vector)
    {
        return *(GSC.GSDataset***)((byte*)vector + 4);
    }

    internal static GSC.GSDataSource** ekb(std.eq* vector)
    {
        return *(GSC.GSDataSource***)((byte*)vector + 4);
    }

    internal static GSC.GSTextureParam* ekc(std.eu* vector)
    {
        return *(GSC.GSTextureParam**)((byte*)vector + 4);
    }

}

namespace std 
{
    internal unsafe struct bc
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static void gwz(bc* self, bc* other)
        {
            Module1.bbh(self, other);
        }
    }
}
