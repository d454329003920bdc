/*
 * Wraps a native effect entity under GSOGeoEntity and adds only construction and Clone.
 * GSOGeoParticle and GSOGeoSpark derive from it and pass their pointers through its constructor.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoFX : GSOGeoEntity
    {
        public unsafe GSOGeoFX() : this(GSC.MethodsAdapter.gsGeoFX_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoFX(GSOGeoFX entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoFX(GSC.GSGeoFX* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoFX(this);
        }
    }
}
