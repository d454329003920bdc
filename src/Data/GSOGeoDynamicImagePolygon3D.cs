/*
 * Wraps a native dynamic image polygon as a GSOGeoPolygon3D. It adds only a creating constructor,
 * a constructor over an existing handle with bCloned true, and Clone, which uses that constructor.
 */
namespace ZalveTia.Data
{
    using System.Reflection;

    [DefaultMember("Item")]
    public partial class GSOGeoDynamicImagePolygon3D : GSOGeoPolygon3D
    {
        public unsafe GSOGeoDynamicImagePolygon3D() : this(GSC.MethodsAdapter.gsGeoDynamicImagePolygon3D_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoDynamicImagePolygon3D(GSOGeoDynamicImagePolygon3D polygon) : base((GSC.GSGeoPolygon3D*)polygon.gscHandle, true) { }

        internal unsafe GSOGeoDynamicImagePolygon3D(GSC.GSGeoDynamicImagePolygon3D* pPolygon, bool bCloned) : base((GSC.GSGeoPolygon3D*)pPolygon, bCloned) { }

        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoDynamicImagePolygon3D(this);
        }
    }
}
