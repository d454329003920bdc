// Stand-in for the native GSC engine's accessors (not rebuilt: a plain store, no rendering).
// Each getter reads the field of the engine object (stubs/GSC.cs) that its setter writes.
internal static unsafe partial class GSC
{
    // Particle emitters
    internal static void SetPointEmitter_Position(GSPointParticleEmitter* p, double x, double y, double z) { p->m_position = new GSPoint3d { x = x, y = y, z = z }; }
    internal static float GetRectEmitter_Length(GSRectParticleEmitter* p) { return p->m_fLength; }
    internal static void SetRectEmitter_Length(GSRectParticleEmitter* p, float value) { p->m_fLength = value; }
    internal static float GetRectEmitter_Width(GSRectParticleEmitter* p) { return p->m_fWidth; }
    internal static void SetRectEmitter_Width(GSRectParticleEmitter* p, float value) { p->m_fWidth = value; }
    internal static float GetBoxEmitter_Height(GSBoxParticleEmitter* p) { return p->m_fHeight; }
    internal static void SetBoxEmitter_Height(GSBoxParticleEmitter* p, float value) { p->m_fHeight = value; }

    internal static class GSORingParticleEmitterNative
    {
        internal static float get_OuterRadius(GSRingParticleEmitter* p) { return p->m_fOuterRadius; }
        internal static void set_OuterRadius(GSRingParticleEmitter* p, float value) { p->m_fOuterRadius = value; }
        internal static float get_InnerRadius(GSRingParticleEmitter* p) { return p->m_fInnerRadius; }
        internal static void set_InnerRadius(GSRingParticleEmitter* p, float value) { p->m_fInnerRadius = value; }
        internal static float get_StartAngle(GSRingParticleEmitter* p) { return p->m_fStartAngle; }
        internal static void set_StartAngle(GSRingParticleEmitter* p, float value) { p->m_fStartAngle = value; }
        internal static float get_EndAngle(GSRingParticleEmitter* p) { return p->m_fEndAngle; }
        internal static void set_EndAngle(GSRingParticleEmitter* p, float value) { p->m_fEndAngle = value; }
    }

    // Particle effectors
    internal static float GetMoveEP_StartAcceleration(GSMoveParticleEffector* p) { return p->m_fStartAcceleration; }
    internal static float GetMoveEP_EndAcceleration(GSMoveParticleEffector* p) { return p->m_fEndAcceleration; }
    internal static void SetMoveEP_Acceleration(GSMoveParticleEffector* p, float fStart, float fEnd) { p->m_fStartAcceleration = fStart; p->m_fEndAcceleration = fEnd; }
    internal static void SetMoveEP_Acceleration(GSMoveParticleEffector* p, float value) { SetMoveEP_Acceleration(p, value, value); }
    internal static float GetMoveEP_AngleXZ(GSMoveParticleEffector* p) { return p->m_fAngleXZ; }
    internal static void SetMoveEP_XZ(GSMoveParticleEffector* p, float value) { p->m_fAngleXZ = value; }
    internal static float GetMoveEP_AngleXY(GSMoveParticleEffector* p) { return p->m_fAngleXY; }
    internal static void SetMoveEP_XY(GSMoveParticleEffector* p, float value) { p->m_fAngleXY = value; }
    internal static float GetRotEP_Rotation(GSRotParticleEffector* p) { return p->m_fRotation; }
    internal static void SetRotEP_Rotation(GSRotParticleEffector* p, float value) { p->m_fRotation = value; }
    internal static void SetScaleEP_Scale(GSScaleParticleEffector* p, float x, float y) { p->m_fX = x; p->m_fY = y; }
    internal static void SetIncreaseSizeEP_IncreasePerSecond(GSIncreseSizeParticleEffector* p, float x, float y) { p->m_fX = x; p->m_fY = y; }
    internal static void SetColorEP_ColorChanged(GSColorParticleEffector* p, float r, float g, float b, float a) { p->m_fR = r; p->m_fG = g; p->m_fB = b; p->m_fA = a; }

    internal static partial class MethodsAdapter
    {
        internal static double gsGeoBoxEntity_getLength(GSGeoBoxEntity* p) { return p->m_dLength; }
        internal static void gsGeoBoxEntity_setLength(GSGeoBoxEntity* p, double value) { p->m_dLength = value; }
        internal static double gsGeoBoxEntity_getWidth(GSGeoBoxEntity* p) { return p->m_dWidth; }
        internal static void gsGeoBoxEntity_setWidth(GSGeoBoxEntity* p, double value) { p->m_dWidth = value; }
        internal static double gsGeoBoxEntity_getHeight(GSGeoBoxEntity* p) { return p->m_dHeight; }
        internal static void gsGeoBoxEntity_setHeight(GSGeoBoxEntity* p, double value) { p->m_dHeight = value; }

        internal static double gsGeoSphereEntity_getRadius(GSGeoSphereEntity* p) { return p->m_dRadius; }
        internal static void gsGeoSphereEntity_setRadius(GSGeoSphereEntity* p, double value) { p->m_dRadius = value; }
        internal static int gsGeoSphereEntity_getStacks(GSGeoSphereEntity* p) { return p->m_nStacks; }
        internal static void gsGeoSphereEntity_setStacks(GSGeoSphereEntity* p, int value) { p->m_nStacks = value; }
        internal static int gsGeoSphereEntity_getSlices(GSGeoSphereEntity* p) { return p->m_nSlices; }
        internal static void gsGeoSphereEntity_setSlices(GSGeoSphereEntity* p, int value) { p->m_nSlices = value; }

        internal static double gsGeoEllipsoidEntity_getXRadius(GSGeoEllipsoidEntity* p) { return p->m_dXRadius; }
        internal static void gsGeoEllipsoidEntity_setXRadius(GSGeoEllipsoidEntity* p, double value) { p->m_dXRadius = value; }
        internal static double gsGeoEllipsoidEntity_getYRadius(GSGeoEllipsoidEntity* p) { return p->m_dYRadius; }
        internal static void gsGeoEllipsoidEntity_setYRadius(GSGeoEllipsoidEntity* p, double value) { p->m_dYRadius = value; }
        internal static double gsGeoEllipsoidEntity_getZRadius(GSGeoEllipsoidEntity* p) { return p->m_dZRadius; }
        internal static void gsGeoEllipsoidEntity_setZRadius(GSGeoEllipsoidEntity* p, double value) { p->m_dZRadius = value; }
        internal static int gsGeoEllipsoidEntity_getStacks(GSGeoEllipsoidEntity* p) { return p->m_nStacks; }
        internal static void gsGeoEllipsoidEntity_setStacks(GSGeoEllipsoidEntity* p, int value) { p->m_nStacks = value; }
        internal static int gsGeoEllipsoidEntity_getSlices(GSGeoEllipsoidEntity* p) { return p->m_nSlices; }
        internal static void gsGeoEllipsoidEntity_setSlices(GSGeoEllipsoidEntity* p, int value) { p->m_nSlices = value; }

        internal static double gsPipeLineStyle3D_getRadius(GSPipeLineStyle3D* p) { return p->m_dRadius; }
        internal static void gsPipeLineStyle3D_setRadius(GSPipeLineStyle3D* p, double value) { p->m_dRadius = value; }
        internal static double gsPipeLineStyle3D_getThickness(GSPipeLineStyle3D* p) { return p->m_dThickness; }
        internal static void gsPipeLineStyle3D_setThickness(GSPipeLineStyle3D* p, double value) { p->m_dThickness = value; }
        internal static double gsPipeLineStyle3D_getCornerSliceAngle(GSPipeLineStyle3D* p) { return p->m_dCornerSliceAngle; }
        internal static void gsPipeLineStyle3D_setCornerSliceAngle(GSPipeLineStyle3D* p, double value) { p->m_dCornerSliceAngle = value; }
        internal static int gsPipeLineStyle3D_getSlices(GSPipeLineStyle3D* p) { return p->m_nSlices; }
        internal static void gsPipeLineStyle3D_setSlices(GSPipeLineStyle3D* p, int value) { p->m_nSlices = value; }

        internal static double gsElecLineStyle3D_getCurveFactor(GSElecLineStyle3D* p) { return p->m_dCurveFactor; }
        internal static void gsElecLineStyle3D_setCurveFactor(GSElecLineStyle3D* p, double value) { p->m_dCurveFactor = value; }
        internal static int gsElecLineStyle3D_getSegments(GSElecLineStyle3D* p) { return p->m_nSegments; }
        internal static void gsElecLineStyle3D_setSegments(GSElecLineStyle3D* p, int value) { p->m_nSegments = value; }
    }
}
