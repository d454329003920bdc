/*
 * Abstract base for managed styles that wrap a native style pointer, exposed internally as
 * gscHandle. Dispose and the finalizer both end in one native release step, done through the style
 * adapter's release call.
 */
using System;

namespace ZalveTia.Data
{
    public abstract class GSOStyle : IDisposable
    {
        private protected unsafe GSC.GSStyle* m_pStyle;
        private protected bool m_bDisposable;

        internal unsafe GSC.GSStyle* gscHandle
        {
            get
            {
                return m_pStyle;
            }
        }

        internal GSOStyle()
        {
        }

        ~GSOStyle()
        {
            Dispose(false);
        }

        public abstract GSOStyle Clone();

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
            GC.SuppressFinalize(this);
        }

        private void Dispose_Managed_Resources()
        {
            this.Dispose_Native_Resources();
        }

        private unsafe void Dispose_Native_Resources()
        {
            // Only wrappers marked disposable release the native style. The pointer is nulled
            // either way, so a second Dispose does nothing.
            if (m_bDisposable && m_pStyle != null)
            {
                GSC.MethodsAdapter.gsStyle_release(m_pStyle);
            }
            m_pStyle = null;
        }
    }
}
