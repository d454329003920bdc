// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): the emitter list of a particle FX.
// The FX takes a reference on each emitter it is handed and releases it when it drops it;
// out-of-range indexes do nothing and give null.

internal unsafe partial class Module1
{
    internal static void pgsFXParticleAppendEmitter(GSC.GSGeoFXParticle* p, GSC.GSParticleEmitter* pEmitter)
    {
        if (p != null)
            pgsFXParticleInsertEmitter(p, p->m_emitters.m_nCount, pEmitter);
    }

    internal static void pgsFXParticleInsertEmitter(GSC.GSGeoFXParticle* p, int nIndex, GSC.GSParticleEmitter* pEmitter)
    {
        if (p == null || pEmitter == null || nIndex < 0 || nIndex > p->m_emitters.m_nCount)
            return;
        GSC.gsAddRef((GSC.GSObjectHeader*)pEmitter);
        GSC.gsPtrListInsert(&p->m_emitters, nIndex, (GSC.GSObjectHeader*)pEmitter);
    }

    internal static void pgsFXParticleRemoveEmitter(GSC.GSGeoFXParticle* p, int nIndex)
    {
        if (p != null)
            GSC.gsPtrListRemoveAt(&p->m_emitters, nIndex);
    }

    internal static void pgsFXParticleRemoveAllEmitters(GSC.GSGeoFXParticle* p)
    {
        if (p != null)
            GSC.gsPtrListClear(&p->m_emitters);
    }

    internal static GSC.GSParticleEmitter* pgsFXParticleGetEmitterAt(GSC.GSGeoFXParticle* p, int nIndex)
    {
        return p == null ? null : (GSC.GSParticleEmitter*)GSC.gsPtrListGet(&p->m_emitters, nIndex);
    }

    internal static int pgsFXParticleGetEmitterCount(GSC.GSGeoFXParticle* p)
    {
        return p == null ? 0 : p->m_emitters.m_nCount;
    }
}
