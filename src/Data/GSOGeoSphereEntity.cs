/*
 * Exposes a native sphere entity's radius and its stack and slice counts as managed properties. A
 * created sphere is owned by its wrapper. Copies clone the native entity, and internal wrappers
 * may borrow a pointer. Without a native geometry, reads return 0 and writes do nothing.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoSphereEntity : GSOGeoEntity
    {
        /// <summary>
        /// Chains with bCloned false, then sets m_bDisposable because this wrapper created the
        /// native sphere.
        /// </summary>
        public unsafe GSOGeoSphereEntity() : this(GSC.MethodsAdapter.gsGeoSphereEntity_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoSphereEntity(GSOGeoSphereEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoSphereEntity(GSC.GSGeoSphereEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// Forwarded to the native sphere with no managed range check.
        /// </summary>
        public double Radius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoSphereEntity_getRadius(
                            (GSC.GSGeoSphereEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoSphereEntity_setRadius(
                            (GSC.GSGeoSphereEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Integer count passed through unchanged; reads 0 without a geometry.
        /// </summary>
        public int Stacks
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoSphereEntity_getStacks(
                            (GSC.GSGeoSphereEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoSphereEntity_setStacks(
                            (GSC.GSGeoSphereEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Same pass-through as Stacks.
        /// </summary>
        public int Slices
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoSphereEntity_getSlices(
                            (GSC.GSGeoSphereEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoSphereEntity_setSlices(
                            (GSC.GSGeoSphereEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Returns a wrapper that owns a new native copy of the sphere.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoSphereEntity(this);
        }
    };
};
