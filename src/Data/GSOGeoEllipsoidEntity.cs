/*
 * Exposes a native ellipsoid entity's three radii and its stack and slice counts as managed
 * properties. A new ellipsoid is created natively and owned by its wrapper. Copy construction
 * clones the native entity, and the internal constructor may instead borrow a pointer. Each
 * property checks the native geometry first. With no geometry, reads return 0 and writes do
 * nothing.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoEllipsoidEntity : GSOGeoEntity
    {
        /// <summary>
        /// Chains with bCloned false, which would leave the pointer unowned. The body then sets
        /// m_bDisposable to true, because this wrapper created the native ellipsoid.
        /// </summary>
        public unsafe GSOGeoEllipsoidEntity() : this(GSC.MethodsAdapter.gsGeoEllipsoidEntity_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Passing true makes the base clone the source entity, so the two wrappers never share a
        /// native object.
        /// </summary>
        public unsafe GSOGeoEllipsoidEntity(GSOGeoEllipsoidEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        /// <summary>
        /// bCloned true copies pEntity; false wraps it without taking ownership.
        /// </summary>
        internal unsafe GSOGeoEllipsoidEntity(GSC.GSGeoEllipsoidEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// The three radii are stored separately in the native entity, so setting one leaves the
        /// others as they were.
        /// </summary>
        public double XRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoEllipsoidEntity_getXRadius(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoEllipsoidEntity_setXRadius(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry, value);
                }
            }
        }


        public double YRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoEllipsoidEntity_getYRadius(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoEllipsoidEntity_setYRadius(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry, value);
                }
            }
        }

        public double ZRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoEllipsoidEntity_getZRadius(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoEllipsoidEntity_setZRadius(
                           (GSC.GSGeoEllipsoidEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Integer count passed through to the native entity unchanged; the wrapper itself
        /// validates nothing.
        /// </summary>
        public int Stacks
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoEllipsoidEntity_getStacks(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoEllipsoidEntity_setStacks(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Same pass-through pattern as Stacks; reads 0 without a native geometry.
        /// </summary>
        public int Slices
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoEllipsoidEntity_getSlices(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoEllipsoidEntity_setSlices(
                            (GSC.GSGeoEllipsoidEntity*)m_pGeometry, value);
                }
            }
        }

        /// <summary>
        /// Returns a wrapper around a new native copy, owned by the caller.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoEllipsoidEntity(this);
        }
    };
};
