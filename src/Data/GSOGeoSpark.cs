/*
 * Wraps a native spark effect as a GSOGeoFX. It adds only a creating constructor that marks the
 * wrapper disposable, a constructor over an existing handle with bCloned true, and Clone.
 */
namespace ZalveTia.Data
{
    using ZalveTia.Builder;

    public partial class GSOGeoSpark : GSOGeoFX
    {
        public unsafe GSOGeoSpark() : this(GSC.MethodsAdapter.gsGeoSpark_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoSpark(GSOGeoSpark entity) : base((GSC.GSGeoFX*)entity.gscHandle, true) { }

        internal unsafe GSOGeoSpark(GSC.GSGeoSpark* pEntity, bool bCloned) : base((GSC.GSGeoFX*)pEntity, bCloned) { }

        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoSpark(this);
        }
    }
}
