internal unsafe partial class Module1
{
    /// <summary>
    /// Returns whatever pointer value is stored four bytes into the struct, null included; only
    /// that one field is read.
    /// </summary>
    internal static int* ejq(std.dq* vector)
    {
        // Casting to byte* first makes the +4 count bytes rather than whole structs, so the read
        // lands inside this struct.
        int* last = *(int**)((byte*)vector + 4);
        return last;
    }

    /// <summary>
    /// Same single read at byte offset 4 as ejq; only the returned pointer type differs, here a
    /// pointer to mesh pointers.
    /// </summary>
    internal static GSC.GSSimpleMesh** ejr(std.dr* vector)
    {
        GSC.GSSimpleMesh** last = *(GSC.GSSimpleMesh***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSMaterial** ejs(std.ds* vector)
    {
        GSC.GSMaterial** last = *(GSC.GSMaterial***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSGeometry** ejt(std.dt* vector)
    {
        GSC.GSGeometry** last = *(GSC.GSGeometry***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSGeoEntity** eju(std.eg* vector)
    {
        GSC.GSGeoEntity** last = *(GSC.GSGeoEntity***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSGeoPowerLineNode** ejv(std.eh* vector)
    {
        GSC.GSGeoPowerLineNode** last = *(GSC.GSGeoPowerLineNode***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSGeoPowerLineLink** ejw(std.ei* vector)
    {
        GSC.GSGeoPowerLineLink** last = *(GSC.GSGeoPowerLineLink***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSSFrameAnimationFrag** ejx(std.ej* vector)
    {
        GSC.GSSFrameAnimationFrag** last = *(GSC.GSSFrameAnimationFrag***)((byte*)vector + 4);
        return last;
    }

    /// <summary>
    /// Unlike the double-pointer readers above, this one, ejz and ekc return single-level pointers,
    /// so the field is taken as pointing at the elements themselves.
    /// </summary>
    internal static GSC.GSString* ejy(std.en* vector)
    {
        GSC.GSString* last = *(GSC.GSString**)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSSPluginElem* ejz(std.eo* vector)
    {
        GSC.GSSPluginElem* last = *(GSC.GSSPluginElem**)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSDataset** eka(std.ep* vector)
    {
        GSC.GSDataset** last = *(GSC.GSDataset***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSDataSource** ekb(std.eq* vector)
    {
        GSC.GSDataSource** last = *(GSC.GSDataSource***)((byte*)vector + 4);
        return last;
    }

    internal static GSC.GSTextureParam* ekc(std.eu* vector)
    {
        GSC.GSTextureParam* last = *(GSC.GSTextureParam**)((byte*)vector + 4);
        return last;
    }

}

namespace std 
{
    internal unsafe struct bc
    {
        /// <summary>
        /// SpecialName marks the method to tools and the runtime as having a special meaning beyond
        /// its name.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void gwz(bc* self, bc* other)
        {
            // Passes both pointers unchanged and in the same order to Module1.bbh.
            Module1.bbh(self, other);
        }
    }
}
