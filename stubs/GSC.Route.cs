// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): a dynamic route's actor and route.
// The dynamic route takes a reference on what it is given; setting null (or another object) releases the held one.

internal static unsafe partial class GSC
{
    internal static partial class MethodsAdapter
    {
        internal static GSGeometry* gsGeoDynamicRoute_getActorGeometry(GSGeoDynamicRoute* p)
        {
            return p == null ? null : p->m_pActor;
        }

        internal static void gsGeoDynamicRoute_setActorGeometry(GSGeoDynamicRoute* p, GSGeometry* pActor)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pActor, (GSObjectHeader*)pActor);
        }

        internal static GSRoute* gsGeoDynamicRoute_getRoute(GSGeoDynamicRoute* p)
        {
            return p == null ? null : p->m_pRoute;
        }

        internal static void gsGeoDynamicRoute_setRoute(GSGeoDynamicRoute* p, GSRoute* pRoute)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pRoute, (GSObjectHeader*)pRoute);
        }
    }
}
