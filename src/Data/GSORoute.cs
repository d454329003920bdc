/*
 * Wraps a native route. The public constructor creates a route and owns it, while the copy
 * constructor and Clone own a native clone. The internal constructor borrows or clones according
 * to bCloned.
 */
namespace ZalveTia.Data
{
    public class GSORoute : GSOGeometry
    {
        public unsafe GSORoute() : this(GSC.MethodsAdapter.gsRoute_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSORoute(GSORoute route) : this(route.gscHandle, true) { }

        internal unsafe GSORoute(GSC.GSRoute* pRoute, bool bCloned) : base((GSC.GSGeometry*)pRoute, bCloned) { }

        internal new unsafe GSC.GSRoute* gscHandle
        {
            get
            {
                return (GSC.GSRoute*)m_pGeometry;
            }
        }

        public override GSOGeometry Clone()
        {
            return new GSORoute(this);
        }
    }
}
