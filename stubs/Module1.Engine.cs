// Stand-in for the native GSC engine's Module1 entry points (not rebuilt: a plain store, no rendering).
// Each getter reads the field of the engine object (stubs/GSC.cs) that its setter writes.
using static GSC;

internal unsafe partial class Module1
{
    // Entity placement: position, offset in metres, scale, rotation.
    internal static double pgsGeoEntityGetPositionX(GSGeoEntity* p) { return p->m_position.x; }
    internal static double pgsGeoEntityGetPositionY(GSGeoEntity* p) { return p->m_position.y; }
    internal static double pgsGeoEntityGetPositionZ(GSGeoEntity* p) { return p->m_position.z; }
    internal static double pgsGeoEntityGetOffsetMetersX(GSGeoEntity* p) { return p->m_offsetMeters.x; }
    internal static double pgsGeoEntityGetOffsetMetersY(GSGeoEntity* p) { return p->m_offsetMeters.y; }
    internal static double pgsGeoEntityGetOffsetMetersZ(GSGeoEntity* p) { return p->m_offsetMeters.z; }
    internal static double pgsGeoEntityGetScaleX(GSGeoEntity* p) { return p->m_scale.x; }
    internal static double pgsGeoEntityGetScaleY(GSGeoEntity* p) { return p->m_scale.y; }
    internal static double pgsGeoEntityGetScaleZ(GSGeoEntity* p) { return p->m_scale.z; }
    internal static double pgsGeoEntityGetRotateX(GSGeoEntity* p) { return p->m_rotate.x; }
    internal static double pgsGeoEntityGetRotateY(GSGeoEntity* p) { return p->m_rotate.y; }
    internal static double pgsGeoEntityGetRotateZ(GSGeoEntity* p) { return p->m_rotate.z; }

    internal static GSString* pgsGeoMarkerGetText(GSGeoMarker* p) { return &p->m_strText; }

    // Water
    internal static float pgsGeoWaterGetWaveSpeedX(GSGeoWater* p) { return p->m_fWaveSpeedX; }
    internal static void pgsGeoWaterSetWaveSpeedX(GSGeoWater* p, float value) { p->m_fWaveSpeedX = value; }
    internal static float pgsGeoWaterGetWaveSpeedY(GSGeoWater* p) { return p->m_fWaveSpeedY; }
    internal static void pgsGeoWaterSetWaveSpeedY(GSGeoWater* p, float value) { p->m_fWaveSpeedY = value; }
    internal static float pgsGeoWaterGetWaveWidth(GSGeoWater* p) { return p->m_fWaveWidth; }
    internal static void pgsGeoWaterSetWaveWidth(GSGeoWater* p, float value) { p->m_fWaveWidth = value; }
    internal static int pgsGeoWaterGetLightType(GSGeoWater* p) { return p->m_nLightType; }
    internal static void pgsGeoWaterSetLightType(GSGeoWater* p, int value) { p->m_nLightType = value; }
    internal static byte pgsGeoWaterGetReflectSky(GSGeoWater* p) { return p->m_bReflectSky; }
    internal static void pgsGeoWaterSetReflectSky(GSGeoWater* p, byte value) { p->m_bReflectSky = value; }
    internal static byte pgsGeoWaterGetUseWaveLOD(GSGeoWater* p) { return p->m_bUseWaveLOD; }
    internal static void pgsGeoWaterSetUseWaveLOD(GSGeoWater* p, byte value) { p->m_bUseWaveLOD = value; }

    // Styles
    internal static byte pgsStyle3DGetUsingDepthTest(GSStyle3D* p) { return p->m_bDepthTest; }
    internal static void pgsStyle3DSetUsingDepthTest(GSStyle3D* p, byte value) { p->m_bDepthTest = value; }
    internal static byte pgsStyle3DGetUsingTexture(GSStyle3D* p) { return p->m_bTexture; }
    internal static void pgsStyle3DSetUsingTexture(GSStyle3D* p, byte value) { p->m_bTexture = value; }
    internal static byte pgsStyle3DGetUsingLight(GSStyle3D* p) { return p->m_bLight; }
    internal static void pgsStyle3DSetUsingLight(GSStyle3D* p, byte value) { p->m_bLight = value; }
    internal static byte pgsStyle3DGetUsingSingleColor(GSStyle3D* p) { return p->m_bSingleColor; }
    internal static void pgsStyle3DSetUsingSingleColor(GSStyle3D* p, byte value) { p->m_bSingleColor = value; }
    internal static byte pgsStyle3DGetUsingBothFace(GSStyle3D* p) { return p->m_bBothFace; }
    internal static void pgsStyle3DSetUsingBothFace(GSStyle3D* p, byte value) { p->m_bBothFace = value; }
    internal static byte pgsLineStyle3DGetVertexVisible(GSLineStyle3D* p) { return p->m_bVertexVisible; }
    internal static void pgsLineStyle3DSetVertexVisible(GSLineStyle3D* p, byte value) { p->m_bVertexVisible = value; }
    internal static byte pgsLineStyle3DGetArrowVisible(GSLineStyle3D* p) { return p->m_bArrowVisible; }
    internal static void pgsLineStyle3DSetArrowVisible(GSLineStyle3D* p, byte value) { p->m_bArrowVisible = value; }

    // Colours: one uint packed as 0xAARRGGBB.
    internal static uint pgsColorMake(byte r, byte g, byte b, byte a) { return (uint)(a << 24 | r << 16 | g << 8 | b); }
    internal static byte pgsColorGetR(uint color) { return (byte)(color >> 16); }
    internal static byte pgsColorGetG(uint color) { return (byte)(color >> 8); }
    internal static byte pgsColorGetB(uint color) { return (byte)color; }
    internal static byte pgsColorGetA(uint color) { return (byte)(color >> 24); }

    internal static GSRect2d* pgsGeoBBoxGetGeoRect(GSGeoBBox* box) { return &box->m_rect; }
    internal static double pgsGeoBBoxGetMinElevation(GSGeoBBox* box) { return box->m_dMinElevation; }
    internal static double pgsGeoBBoxGetMaxElevation(GSGeoBBox* box) { return box->m_dMaxElevation; }

    // Primitive solids
    internal static double pgsGeoCylinderEntityGetRadius(GSGeoCylinderEntity* p) { return p->m_dRadius; }
    internal static void pgsGeoCylinderEntitySetRadius(GSGeoCylinderEntity* p, double value) { p->m_dRadius = value; }
    internal static double pgsGeoCylinderEntityGetHeight(GSGeoCylinderEntity* p) { return p->m_dHeight; }
    internal static void pgsGeoCylinderEntitySetHeight(GSGeoCylinderEntity* p, double value) { p->m_dHeight = value; }
    internal static int pgsGeoCylinderEntityGetSlices(GSGeoCylinderEntity* p) { return p->m_nSlices; }
    internal static void pgsGeoCylinderEntitySetSlices(GSGeoCylinderEntity* p, int value) { p->m_nSlices = value; }

    internal static double pgsGeoFrustumEntityGetBottomRadius(GSGeoFrustumEntity* p) { return p->m_dBottomRadius; }
    internal static void pgsGeoFrustumEntitySetBottomRadius(GSGeoFrustumEntity* p, double value) { p->m_dBottomRadius = value; }
    internal static double pgsGeoFrustumEntityGetTopRadius(GSGeoFrustumEntity* p) { return p->m_dTopRadius; }
    internal static void pgsGeoFrustumEntitySetTopRadius(GSGeoFrustumEntity* p, double value) { p->m_dTopRadius = value; }
    internal static double pgsGeoFrustumEntityGetHeight(GSGeoFrustumEntity* p) { return p->m_dHeight; }
    internal static void pgsGeoFrustumEntitySetHeight(GSGeoFrustumEntity* p, double value) { p->m_dHeight = value; }
    internal static int pgsGeoFrustumEntityGetSlices(GSGeoFrustumEntity* p) { return p->m_nSlices; }
    internal static void pgsGeoFrustumEntitySetSlices(GSGeoFrustumEntity* p, int value) { p->m_nSlices = value; }

    internal static double pgsGeoEllipCylinderEntityGetXAxisRadius(GSGeoEllipCylinderEntity* p) { return p->m_dXAxisRadius; }
    internal static void pgsGeoEllipCylinderEntitySetXAxisRadius(GSGeoEllipCylinderEntity* p, double value) { p->m_dXAxisRadius = value; }
    internal static double pgsGeoEllipCylinderEntityGetYAxisRadius(GSGeoEllipCylinderEntity* p) { return p->m_dYAxisRadius; }
    internal static void pgsGeoEllipCylinderEntitySetYAxisRadius(GSGeoEllipCylinderEntity* p, double value) { p->m_dYAxisRadius = value; }
    internal static double pgsGeoEllipCylinderEntityGetHeight(GSGeoEllipCylinderEntity* p) { return p->m_dHeight; }
    internal static void pgsGeoEllipCylinderEntitySetHeight(GSGeoEllipCylinderEntity* p, double value) { p->m_dHeight = value; }
    internal static int pgsGeoEllipCylinderEntityGetSlices(GSGeoEllipCylinderEntity* p) { return p->m_nSlices; }
    internal static void pgsGeoEllipCylinderEntitySetSlices(GSGeoEllipCylinderEntity* p, int value) { p->m_nSlices = value; }

    internal static double pgsGeoEllipFrustumEntityGetBottomXAxisRadius(GSGeoEllipFrustumEntity* p) { return p->m_dBottomXAxisRadius; }
    internal static void pgsGeoEllipFrustumEntitySetBottomXAxisRadius(GSGeoEllipFrustumEntity* p, double value) { p->m_dBottomXAxisRadius = value; }
    internal static double pgsGeoEllipFrustumEntityGetBottomYAxisRadius(GSGeoEllipFrustumEntity* p) { return p->m_dBottomYAxisRadius; }
    internal static void pgsGeoEllipFrustumEntitySetBottomYAxisRadius(GSGeoEllipFrustumEntity* p, double value) { p->m_dBottomYAxisRadius = value; }
    internal static double pgsGeoEllipFrustumEntityGetTopXAxisRadius(GSGeoEllipFrustumEntity* p) { return p->m_dTopXAxisRadius; }
    internal static void pgsGeoEllipFrustumEntitySetTopXAxisRadius(GSGeoEllipFrustumEntity* p, double value) { p->m_dTopXAxisRadius = value; }
    internal static double pgsGeoEllipFrustumEntityGetTopYAxisRadius(GSGeoEllipFrustumEntity* p) { return p->m_dTopYAxisRadius; }
    internal static void pgsGeoEllipFrustumEntitySetTopYAxisRadius(GSGeoEllipFrustumEntity* p, double value) { p->m_dTopYAxisRadius = value; }
    internal static double pgsGeoEllipFrustumEntityGetHeight(GSGeoEllipFrustumEntity* p) { return p->m_dHeight; }
    internal static void pgsGeoEllipFrustumEntitySetHeight(GSGeoEllipFrustumEntity* p, double value) { p->m_dHeight = value; }
    internal static int pgsGeoEllipFrustumEntityGetSlices(GSGeoEllipFrustumEntity* p) { return p->m_nSlices; }
    internal static void pgsGeoEllipFrustumEntitySetSlices(GSGeoEllipFrustumEntity* p, int value) { p->m_nSlices = value; }

    internal static double pgsGeoRangeEllipsoidEntityGetStartLon(GSGeoRangeEllipsoidEntity* p) { return p->m_dStartLon; }
    internal static void pgsGeoRangeEllipsoidEntitySetStartLon(GSGeoRangeEllipsoidEntity* p, double value) { p->m_dStartLon = value; }
    internal static double pgsGeoRangeEllipsoidEntityGetEndLon(GSGeoRangeEllipsoidEntity* p) { return p->m_dEndLon; }
    internal static void pgsGeoRangeEllipsoidEntitySetEndLon(GSGeoRangeEllipsoidEntity* p, double value) { p->m_dEndLon = value; }
    internal static double pgsGeoRangeEllipsoidEntityGetStartLat(GSGeoRangeEllipsoidEntity* p) { return p->m_dStartLat; }
    internal static void pgsGeoRangeEllipsoidEntitySetStartLat(GSGeoRangeEllipsoidEntity* p, double value) { p->m_dStartLat = value; }
    internal static double pgsGeoRangeEllipsoidEntityGetEndLat(GSGeoRangeEllipsoidEntity* p) { return p->m_dEndLat; }
    internal static void pgsGeoRangeEllipsoidEntitySetEndLat(GSGeoRangeEllipsoidEntity* p, double value) { p->m_dEndLat = value; }

    internal static double pgsGeoRangeEllipCylinderEntityGetStartAngle(GSGeoRangeEllipCylinderEntity* p) { return p->m_dStartAngle; }
    internal static void pgsGeoRangeEllipCylinderEntitySetStartAngle(GSGeoRangeEllipCylinderEntity* p, double value) { p->m_dStartAngle = value; }
    internal static double pgsGeoRangeEllipCylinderEntityGetEndAngle(GSGeoRangeEllipCylinderEntity* p) { return p->m_dEndAngle; }
    internal static void pgsGeoRangeEllipCylinderEntitySetEndAngle(GSGeoRangeEllipCylinderEntity* p, double value) { p->m_dEndAngle = value; }

    internal static double pgsGeoRangeEllipFrustumEntityGetStartAngle(GSGeoRangeEllipFrustumEntity* p) { return p->m_dStartAngle; }
    internal static void pgsGeoRangeEllipFrustumEntitySetStartAngle(GSGeoRangeEllipFrustumEntity* p, double value) { p->m_dStartAngle = value; }
    internal static double pgsGeoRangeEllipFrustumEntityGetEndAngle(GSGeoRangeEllipFrustumEntity* p) { return p->m_dEndAngle; }
    internal static void pgsGeoRangeEllipFrustumEntitySetEndAngle(GSGeoRangeEllipFrustumEntity* p, double value) { p->m_dEndAngle = value; }
}
