/*
 * Wraps a native dynamic 3D point on the point base. A created point is owned by its wrapper,
 * while copies clone the native object.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoDynamicPoint3D : GSOGeoPoint3D
    {
        /// <summary>
        /// Chains with bCloned false, then takes ownership of the newly created native point.
        /// </summary>
        public unsafe GSOGeoDynamicPoint3D() : this(GSC.MethodsAdapter.gsGeoDynamicPoint3D_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoDynamicPoint3D(GSOGeoDynamicPoint3D point) : base((GSC.GSGeoPoint3D*)point.gscHandle, true) { }

        internal unsafe GSOGeoDynamicPoint3D(GSC.GSGeoDynamicPoint3D* pPoint, bool bCloned) : base((GSC.GSGeoPoint3D*)pPoint, bCloned) { }

        public override GSOGeometry Clone()
        {
            return new GSOGeoDynamicPoint3D(this);
        }
    };
};
