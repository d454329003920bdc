/*
 * Wraps a native engine geometry pointer and tracks whether this wrapper must release it. The
 * pointer constructor either clones the given geometry and owns the clone, or borrows the pointer
 * without owning it. CreateManagedInstance reads the type tag in the object header and builds the
 * matching subclass, always as a borrowed view. Dispose and the finalizer both reach
 * Dispose_Native_Resources, which releases only an owned pointer and then clears it, so later
 * calls do nothing. A subclass such as GSORoute can set m_bDisposable after construction to take
 * ownership of a pointer it created itself.
 */
using System;

namespace ZalveTia.Data
{
    public abstract class GSOGeometry : IDisposable
    {
        /// <summary>
        /// The native object, or null after disposal or when built by the parameterless
        /// constructor.
        /// </summary>
        private protected unsafe GSC.GSGeometry* m_pGeometry;
        /// <summary>
        /// True only when this wrapper holds its own reference (a clone, or a pointer a subclass
        /// created) and must release it; false for borrowed pointers.
        /// </summary>
        private protected bool m_bDisposable;

        /// <summary>
        /// Raw pointer for other wrappers and engine calls; it reads null once this wrapper has
        /// been disposed.
        /// </summary>
        internal unsafe GSC.GSGeometry* gscHandle
        {
            get
            {
                return m_pGeometry;
            }
        }

        /// <summary>
        /// Leaves the pointer null and ownership false, so disposing such an instance releases
        /// nothing.
        /// </summary>
        internal GSOGeometry()
        {
        }

        /// <summary>
        /// With bCloned true the engine clone is stored and owned; with false the caller's pointer
        /// is stored as is and is never released by this wrapper.
        /// </summary>
        internal unsafe GSOGeometry(GSC.GSGeometry* pGeometry, bool bCloned)
        {
            // If gsGeometry_clone throws, the finally block calls Dispose(true); m_pGeometry has
            // not been assigned yet, so nothing is released and the pointer stays null.
            bool bSucceeded = false;
            try
            {
                if (bCloned)
                {
                    m_pGeometry = GSC.MethodsAdapter.gsGeometry_clone(pGeometry);
                    m_bDisposable = true;
                    bSucceeded = true;
                }
                else
                {
                    m_pGeometry = pGeometry;
                    m_bDisposable = false;
                    bSucceeded = true;
                }
            }
            finally
            {
                if (!bSucceeded)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization; it still
        /// releases an owned pointer.
        /// </summary>
        ~GSOGeometry()
        {
            Dispose(false);
        }

        public abstract GSOGeometry Clone();

        /// <summary>
        /// Every wrapper made here is built with bCloned false, so it borrows the pointer and the
        /// native object must outlive it. For example, a pointer whose header tag is Route yields a
        /// GSORoute that never releases it. A null pointer gives null.
        /// </summary>
        internal static unsafe GSOGeometry CreateManagedInstance(GSC.GSGeometry* pGeometry)
        {
            if (pGeometry == null)
            {
                return null;
            }
            // The cast assumes every engine geometry begins with a GSObjectHeader whose m_eType
            // names its concrete type.
            switch (((GSC.GSObjectHeader*)pGeometry)->m_eType)
            {
                case GSC.GSEngineType.GeoEntity:
                    return new GSOGeoEntity((GSC.GSGeoEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoCylinderEntity:
                    return new GSOGeoCylinderEntity((GSC.GSGeoCylinderEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoFrustumEntity:
                    return new GSOGeoFrustumEntity((GSC.GSGeoFrustumEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoEllipCylinderEntity:
                    return new GSOGeoEllipCylinderEntity((GSC.GSGeoEllipCylinderEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoEllipFrustumEntity:
                    return new GSOGeoEllipFrustumEntity((GSC.GSGeoEllipFrustumEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoEllipsoidEntity:
                    return new GSOGeoEllipsoidEntity((GSC.GSGeoEllipsoidEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoRangeEllipsoidEntity:
                    return new GSOGeoRangeEllipsoidEntity((GSC.GSGeoRangeEllipsoidEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoRangeEllipCylinderEntity:
                    return new GSOGeoRangeEllipCylinderEntity((GSC.GSGeoRangeEllipCylinderEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoRangeEllipFrustumEntity:
                    return new GSOGeoRangeEllipFrustumEntity((GSC.GSGeoRangeEllipFrustumEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoBoxEntity:
                    return new GSOGeoBoxEntity((GSC.GSGeoBoxEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoSphereEntity:
                    return new GSOGeoSphereEntity((GSC.GSGeoSphereEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoGroupEntity:
                    return new GSOGeoGroupEntity((GSC.GSGeoGroupEntity*)pGeometry, false);
                case GSC.GSEngineType.GeoFrameAnimation:
                    return new GSOGeoFrameAnimation((GSC.GSGeoFrameAnimation*)pGeometry, false);
                case GSC.GSEngineType.GeoFX:
                    return new GSOGeoFX((GSC.GSGeoFX*)pGeometry, false);
                case GSC.GSEngineType.GeoSpark:
                    return new GSOGeoSpark((GSC.GSGeoSpark*)pGeometry, false);
                case GSC.GSEngineType.GeoFXParticle:
                    return new GSOGeoParticle((GSC.GSGeoFXParticle*)pGeometry, false);
                case GSC.GSEngineType.GeoLinkLine:
                    return new GSOGeoLinkLine((GSC.GSGeoLinkLine*)pGeometry, false);
                case GSC.GSEngineType.GeoPowerLineNode:
                    return new GSOGeoPowerLineNode((GSC.GSGeoPowerLineNode*)pGeometry, false);
                case GSC.GSEngineType.GeoPowerLineLink:
                    return new GSOGeoPowerLineLink((GSC.GSGeoPowerLineLink*)pGeometry, false);
                case GSC.GSEngineType.GeoPowerLine:
                    return new GSOGeoPowerLine((GSC.GSGeoPowerLine*)pGeometry, false);
                case GSC.GSEngineType.GeoDynamicRoute:
                    return new GSOGeoDynamicRoute((GSC.GSGeoDynamicRoute*)pGeometry, false);
                case GSC.GSEngineType.Route:
                    return new GSORoute((GSC.GSRoute*)pGeometry, false);
                case GSC.GSEngineType.GeoMarker:
                    return new GSOGeoMarker((GSC.GSGeoMarker*)pGeometry, false);
                case GSC.GSEngineType.GeoDynamicMarker:
                    return new GSOGeoDynamicMarker((GSC.GSGeoDynamicMarker*)pGeometry, false);
                case GSC.GSEngineType.GeoDynamicPoint3D:
                    return new GSOGeoDynamicPoint3D((GSC.GSGeoDynamicPoint3D*)pGeometry, false);
                case GSC.GSEngineType.GeoWater:
                    return new GSOGeoWater((GSC.GSGeoWater*)pGeometry, false);
                case GSC.GSEngineType.GeoDynamicImagePolygon3D:
                    return new GSOGeoDynamicImagePolygon3D((GSC.GSGeoDynamicImagePolygon3D*)pGeometry, false);
                // Any tag not listed above gives null rather than an exception, so callers must
                // handle null for a non-null pointer too.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Both branches end in Dispose_Native_Resources; the flag only chooses the path taken.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Dispose_Managed_Resources();
            }
            else
            {
                this.Dispose_Native_Resources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit release the finalizer is not needed, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        private void Dispose_Managed_Resources()
        {
            this.Dispose_Native_Resources();
        }

        private unsafe void Dispose_Native_Resources()
        {
            // Borrowed pointers are left to their owner; releasing them here would drop a
            // reference this wrapper never took.
            if (m_bDisposable && m_pGeometry != null)
            {
                GSC.MethodsAdapter.gsGeometry_release(m_pGeometry);
            }
            // Cleared in every case, so a repeated Dispose or a later finalizer run is a no-op and
            // gscHandle returns null.
            m_pGeometry = null;
        }
    }
}
