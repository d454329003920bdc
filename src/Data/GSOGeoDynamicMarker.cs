/*
 * Wraps a native dynamic marker on the shared marker base. A created marker is owned by its
 * wrapper, while copies clone the native object.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoDynamicMarker : GSOGeoMarker
    {
        /// <summary>
        /// Chains with bCloned false, then takes ownership of the freshly created native marker.
        /// </summary>
        public unsafe GSOGeoDynamicMarker() : this(GSC.MethodsAdapter.gsGeoDynamicMarker_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoDynamicMarker(GSOGeoDynamicMarker marker) : base((GSC.GSGeoMarker*)marker.gscHandle, true) { }

        internal unsafe GSOGeoDynamicMarker(GSC.GSGeoDynamicMarker* pMarker, bool bCloned) : base((GSC.GSGeoMarker*)pMarker, bCloned) { }

        public override GSOGeometry Clone()
        {
            return new GSOGeoDynamicMarker(this);
        }
    };
};
