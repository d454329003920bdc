/*
 * Abstract managed wrapper around a native particle emitter pointer. It follows the same dispose
 * scheme as the effector and style wrappers, and releases the native emitter only when the
 * disposable flag is set. It also has a factory that turns a raw native emitter into the managed
 * subclass matching its type tag.
 */
using System;

namespace ZalveTia.Data
{
    public abstract class GSOParticleEmitter : IDisposable
    {
        private protected unsafe GSC.GSParticleEmitter* m_pParticleEmitter;
        private protected bool m_bDisposable;

        internal unsafe GSC.GSParticleEmitter* gscHandle
        {
            get
            {
                return m_pParticleEmitter;
            }
        }

        internal GSOParticleEmitter()
        {
        }

        ~GSOParticleEmitter()
        {
            Dispose(false);
        }

        public abstract GSOParticleEmitter Clone();

        /// <summary>
        /// Returns null for a null pointer or for an engine type not listed below, so callers must
        /// check the result for null.
        /// </summary>
        internal static unsafe GSOParticleEmitter CreateManagedInstance(GSC.GSParticleEmitter* pEmitter)
        {
            if (pEmitter == null)
            {
                return null;
            }
            // The emitter pointer is read as an object header to get its type tag. For example, a
            // RingParticleEmitter tag yields a GSORingParticleEmitter over the same pointer.
            switch (((GSC.GSObjectHeader*)pEmitter)->m_eType)
            {
                case GSC.GSEngineType.PointParticleEmitter:
                    return new GSOPointParticleEmitter((GSC.GSPointParticleEmitter*)pEmitter, false);
                case GSC.GSEngineType.RectParticleEmitter:
                    return new GSORectParticleEmitter((GSC.GSRectParticleEmitter*)pEmitter, false);
                case GSC.GSEngineType.BoxParticleEmitter:
                    return new GSOBoxParticleEmitter((GSC.GSBoxParticleEmitter*)pEmitter, false);
                case GSC.GSEngineType.RingParticleEmitter:
                    return new GSORingParticleEmitter((GSC.GSRingParticleEmitter*)pEmitter, false);
                case GSC.GSEngineType.SphereParticleEmitter:
                    return new GSOSphereParticleEmitter((GSC.GSSphereParticleEmitter*)pEmitter, false);
                default:
                    return null;
            }
        }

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
            if (m_bDisposable && m_pParticleEmitter != null)
            {
                GSC.ReleaseGSParticleEmitter(m_pParticleEmitter);
            }
            m_pParticleEmitter = null;
        }
    }
}
