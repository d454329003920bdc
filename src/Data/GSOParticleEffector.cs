/*
 * Abstract managed owner of a native particle effector pointer, using the standard dispose
 * pattern. Dispose and the finalizer both lead to one native release step. That step frees the
 * pointer only when the disposable flag is set, then clears it.
 */
using System;

namespace ZalveTia.Data
{
    public abstract class GSOParticleEffector : IDisposable
    {
        private protected unsafe GSC.GSParticleEffector* m_pParticleEffector;
        private protected bool m_bDisposable;

        internal unsafe GSC.GSParticleEffector* gscHandle
        {
            get
            {
                return m_pParticleEffector;
            }
        }

        internal GSOParticleEffector()
        {
        }

        ~GSOParticleEffector()
        {
            Dispose(false);
        }

        public abstract GSOParticleEffector Clone();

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
            // Wrappers with the flag false leave the native object alive, and a null pointer means
            // it was already released.
            if (m_bDisposable && m_pParticleEffector != null)
            {
                GSC.ReleaseGSParticleEffector(m_pParticleEffector);
            }
            // The pointer is cleared even when nothing was released, so repeated Dispose calls do
            // nothing more.
            m_pParticleEffector = null;
        }
    }
}
