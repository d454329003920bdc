/*
 * Manages the emitters of a native particle effect: emitters can be appended, inserted, removed by
 * index, cleared, counted and fetched. Each call goes to Module1 on m_pGeometry, and when that
 * pointer is null it does nothing or returns 0 or null. Emitters reach the native side by their
 * gscHandle, and GetEmitterAt wraps a native emitter only when the lookup returns a non-null
 * pointer.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoParticle : GSOGeoFX
    {
        public unsafe GSOGeoParticle() : this(GSC.MethodsAdapter.gsGeoFXParticle_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoParticle(GSOGeoParticle particle) : base((GSC.GSGeoFX*)particle.gscHandle, true) { }

        internal unsafe GSOGeoParticle(GSC.GSGeoFXParticle* pParticle, bool bCloned) : base((GSC.GSGeoFX*)pParticle, bCloned) { }

        public unsafe void AddEmitter(GSOParticleEmitter emitter)
        {
            if (base.m_pGeometry != null)
            {
                // When m_pGeometry is set, the emitter's gscHandle is read for the call, so a null
                // emitter throws NullReferenceException. No index check is made in this class.
                Module1.pgsFXParticleAppendEmitter((GSC.GSGeoFXParticle*) base.m_pGeometry, emitter.gscHandle);
            }
        }

        public unsafe void InsertEmitterAt(int nIndex, GSOParticleEmitter emitter)
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsFXParticleInsertEmitter((GSC.GSGeoFXParticle*) base.m_pGeometry, nIndex, emitter.gscHandle);
            }
        }

        public unsafe void RemoveEmitterAt(int nIndex)
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsFXParticleRemoveEmitter((GSC.GSGeoFXParticle*) base.m_pGeometry, nIndex);
            }
        }

        public unsafe void RemoveAllEmitters()
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsFXParticleRemoveAllEmitters((GSC.GSGeoFXParticle*) base.m_pGeometry);
            }
        }

        public unsafe GSOParticleEmitter GetEmitterAt(int nIndex)
        {
            if (base.m_pGeometry != null)
            {
                GSC.GSParticleEmitter* emitter = Module1.pgsFXParticleGetEmitterAt((GSC.GSGeoFXParticle*) base.m_pGeometry, nIndex);
                // A null native pointer is returned as null rather than being wrapped.
                if (emitter != null)
                {
                    return GSOParticleEmitter.CreateManagedInstance(emitter);
                }
            }
            return null;
        }

        public unsafe int GetEmitterCount()
        {
            if (base.m_pGeometry != null)
            {
                return Module1.pgsFXParticleGetEmitterCount((GSC.GSGeoFXParticle*) base.m_pGeometry);
            }
            return 0;
        }

        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoParticle(this);
        }
    }
}
