/*
 * Wraps a native dynamic route geometry that links an actor geometry with a route. Both
 * sub-objects are read and written through the native route. Getters hand back wrappers over the
 * native sub-objects, and assigning null passes a null pointer to clear a link. Without a native
 * geometry, getters return null and setters do nothing.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoDynamicRoute : GSOGeometry
    {
        /// <summary>
        /// Chains with bCloned false, then owns the natively created route.
        /// </summary>
        public unsafe GSOGeoDynamicRoute() : this(GSC.MethodsAdapter.gsGeoDynamicRoute_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoDynamicRoute(GSOGeoDynamicRoute route) : base(route.gscHandle, true) { }

        internal unsafe GSOGeoDynamicRoute(GSC.GSGeoDynamicRoute* pRoute, bool bCloned) : base((GSC.GSGeometry*)pRoute, bCloned) { }

        /// <summary>
        /// The returned wrapper comes from GSOGeometry.CreateManagedInstance over the native actor
        /// pointer. The getter returns null if either the route or its actor is missing.
        /// </summary>
        public GSOGeometry ActorGeometry
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSC.GSGeometry* pGeometry = GSC.MethodsAdapter.gsGeoDynamicRoute_getActorGeometry(
                            (GSC.GSGeoDynamicRoute*)m_pGeometry);
                        if (pGeometry != null)
                            return GSOGeometry.CreateManagedInstance(pGeometry);
                    }
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        // A null value is forwarded as a null pointer rather than skipped, so
                        // assigning null clears the actor.
                        if (value == null)
                            GSC.MethodsAdapter.gsGeoDynamicRoute_setActorGeometry(
                                (GSC.GSGeoDynamicRoute*)m_pGeometry, null);
                        else
                            GSC.MethodsAdapter.gsGeoDynamicRoute_setActorGeometry(
                                (GSC.GSGeoDynamicRoute*)m_pGeometry, value.gscHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the native route with bCloned false. The result is a borrowed view, so changes
        /// made through it act on the route held by this geometry.
        /// </summary>
        public GSORoute Route
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSC.GSRoute* pRoute = GSC.MethodsAdapter.gsGeoDynamicRoute_getRoute(
                            (GSC.GSGeoDynamicRoute*)m_pGeometry);
                        if (pRoute != null)
                            return new GSORoute(pRoute, false);
                    }
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        // Assigning null passes a null pointer, clearing the route, just as the
                        // actor setter does.
                        if (value == null)
                            GSC.MethodsAdapter.gsGeoDynamicRoute_setRoute(
                                (GSC.GSGeoDynamicRoute*)m_pGeometry, null);
                        else
                            GSC.MethodsAdapter.gsGeoDynamicRoute_setRoute(
                                (GSC.GSGeoDynamicRoute*)m_pGeometry, value.gscHandle);
                    }
                }
            }
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoDynamicRoute(this);
        }
    };
};
