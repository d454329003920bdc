// Stand-in for the native GSC 3D-globe engine (not rebuilt here: no rendering).
// A plain store: engine objects live in unmanaged memory as the structs below, each starting with one
// common header (engine type, reference count), so that a pointer cast between base and derived types holds.
// This file holds the object layouts, creation, clone and release; GSC.*.cs beside it hold the entry points.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class GSC
{
    internal enum GSEngineType
    {
        GeoEntity = 1, GeoCylinderEntity, GeoFrustumEntity, GeoEllipCylinderEntity, GeoEllipFrustumEntity,
        GeoEllipsoidEntity, GeoRangeEllipsoidEntity, GeoRangeEllipCylinderEntity, GeoRangeEllipFrustumEntity,
        GeoBoxEntity, GeoSphereEntity, GeoGroupEntity, GeoFrameAnimation, GeoFX, GeoSpark, GeoFXParticle,
        GeoLinkLine, GeoPowerLineNode, GeoPowerLineLink, GeoPowerLine, GeoDynamicRoute, Route,
        GeoMarker, GeoDynamicMarker, GeoDynamicPoint3D, GeoWater, GeoDynamicImagePolygon3D,
        Style3D, LineStyle3D, PipeLineStyle3D, ElecLineStyle3D, ExtendSectionLineStyle3D,
        PointParticleEmitter, RectParticleEmitter, BoxParticleEmitter, RingParticleEmitter, SphereParticleEmitter,
        MoveParticleEffector, CentripParticleEffector, PathParticleEffector, DeflectorPlaneParticleEffector,
        ColorParticleEffector, RotParticleEffector, ScaleParticleEffector, IncreseSizeParticleEffector,
        PowerLineTemplate, Count
    }

    internal enum GSEnumAlign
    {
        TopLeft, TopCenter, TopRight, CenterLeft, Center, CenterRight, BottomLeft, BottomCenter, BottomRight
    }

    internal struct GSObjectHeader { public GSEngineType m_eType; public int m_nRefCount; }

    internal struct GSPoint2d { public double x, y; }
    internal struct GSPoint3d { public double x, y, z; }
    internal struct GSRect2d { public double left, bottom, right, top; }
    internal struct GSGeoBBox { public GSRect2d m_rect; public double m_dMinElevation, m_dMaxElevation; }

    // A string of the engine: 32 bytes as in the module's vector code; the characters are unmanaged.
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct GSString { public char* m_pData; public int m_nLength; }

    // A growing array of points (section points).
    internal struct GSPoint3ds { public GSPoint3d* m_pPoints; public int m_nCount, m_nCapacity; }

    // A growing array of engine objects (nodes, links, emitters).
    internal struct GSPtrList { public GSObjectHeader** m_pItems; public int m_nCount, m_nCapacity; }

    // Geometries
    internal struct GSGeometry { public GSObjectHeader m_header; }
    internal struct GSGeoEntity { public GSGeometry m_base; public GSPoint3d m_position, m_offsetMeters, m_scale, m_rotate; }
    internal struct GSGeoCylinderEntity { public GSGeoEntity m_base; public double m_dRadius, m_dHeight; public int m_nSlices; }
    internal struct GSGeoFrustumEntity { public GSGeoEntity m_base; public double m_dBottomRadius, m_dTopRadius, m_dHeight; public int m_nSlices; }
    internal struct GSGeoEllipCylinderEntity { public GSGeoEntity m_base; public double m_dXAxisRadius, m_dYAxisRadius, m_dHeight; public int m_nSlices; }
    internal struct GSGeoEllipFrustumEntity { public GSGeoEntity m_base; public double m_dBottomXAxisRadius, m_dBottomYAxisRadius, m_dTopXAxisRadius, m_dTopYAxisRadius, m_dHeight; public int m_nSlices; }
    internal struct GSGeoEllipsoidEntity { public GSGeoEntity m_base; public double m_dXRadius, m_dYRadius, m_dZRadius; public int m_nStacks, m_nSlices; }
    internal struct GSGeoRangeEllipsoidEntity { public GSGeoEllipsoidEntity m_base; public double m_dStartLon, m_dEndLon, m_dStartLat, m_dEndLat; }
    internal struct GSGeoRangeEllipCylinderEntity { public GSGeoEllipCylinderEntity m_base; public double m_dStartAngle, m_dEndAngle; }
    internal struct GSGeoRangeEllipFrustumEntity { public GSGeoEllipFrustumEntity m_base; public double m_dStartAngle, m_dEndAngle; }
    internal struct GSGeoBoxEntity { public GSGeoEntity m_base; public double m_dLength, m_dWidth, m_dHeight; }
    internal struct GSGeoSphereEntity { public GSGeoEntity m_base; public double m_dRadius; public int m_nStacks, m_nSlices; }
    internal struct GSGeoGroupEntity { public GSGeoEntity m_base; }
    internal struct GSGeoFrameAnimation
    {
        public GSGeoEntity m_base;
        public GSString m_strFilePath, m_strTexturePath;
        public int m_nStartFrag, m_nEndFrag, m_nFragCount;
        public byte m_bMadSlerp, m_bInfoLoaded, m_bCoordInfoValid;
        public GSSFrameAnimationFrag* m_pFrags;
    }
    // One fragment of a frame animation: a run of frames whose names share a prefix.
    internal struct GSSFrameAnimationFrag { public int m_nFirstFrame, m_nFrameCount; public byte m_nSpeed; }
    internal struct GSGeoFX { public GSGeoEntity m_base; }
    internal struct GSGeoSpark { public GSGeoFX m_base; }
    internal struct GSGeoFXParticle { public GSGeoFX m_base; public GSPtrList m_emitters; }
    internal struct GSGeoLinkLine { public GSGeoEntity m_base; }
    internal struct GSGeoPowerLineNode { public GSGeoEntity m_base; public GSPowerLineTemplate* m_pTemplate; public GSPtrList m_entities; }
    internal struct GSGeoPowerLineLink { public GSGeometry m_base; public GSElecLineStyle3D* m_pLinkLineStyle; public GSPowerLineTemplate* m_pTemplate; public GSPtrList m_linkLines; }
    internal struct GSGeoPowerLine
    {
        public GSGeometry m_base;
        public GSPtrList m_nodes, m_links, m_innerLinks;
        public GSElecLineStyle3D* m_pLinkLineStyle, m_pInnerLinkLineStyle;
    }
    internal struct GSGeoDynamicRoute { public GSGeometry m_base; public GSGeometry* m_pActor; public GSRoute* m_pRoute; }
    internal struct GSRoute { public GSGeometry m_base; }
    internal struct GSGeoPoint3D { public GSGeometry m_base; }
    internal struct GSGeoMarker { public GSGeoPoint3D m_base; public GSString m_strText; }
    internal struct GSGeoDynamicMarker { public GSGeoMarker m_base; }
    internal struct GSGeoDynamicPoint3D { public GSGeoPoint3D m_base; }
    internal struct GSGeoPolygon3D { public GSGeometry m_base; }
    internal struct GSGeoWater
    {
        public GSGeoPolygon3D m_base;
        public float m_fWaveSpeedX, m_fWaveSpeedY, m_fWaveWidth;
        public int m_nLightType;
        public byte m_bReflectSky, m_bUseWaveLOD;
    }
    internal struct GSGeoDynamicImagePolygon3D { public GSGeoPolygon3D m_base; }

    // Styles
    internal struct GSStyle { public GSObjectHeader m_header; }
    internal struct GSStyle3D { public GSStyle m_base; public byte m_bDepthTest, m_bTexture, m_bLight, m_bSingleColor, m_bBothFace; }
    internal struct GSLineStyle3D { public GSStyle3D m_base; public byte m_bVertexVisible, m_bArrowVisible; }
    internal struct GSPipeLineStyle3D { public GSLineStyle3D m_base; public double m_dRadius, m_dThickness, m_dCornerSliceAngle; public int m_nSlices; }
    internal struct GSElecLineStyle3D { public GSPipeLineStyle3D m_base; public double m_dCurveFactor; public int m_nSegments; }
    internal struct GSExtendSectionLineStyle3D
    {
        public GSLineStyle3D m_base;
        public byte m_bClosed, m_bNormalSmooth, m_bCornerSmooth;
        public double m_dCornerAxisOffset, m_dThickness, m_dCornerSliceAngle;
        public GSPoint3ds m_sectionPoints;
    }

    // Particle emitters
    internal struct GSParticleEmitter { public GSObjectHeader m_header; }
    internal struct GSPointParticleEmitter { public GSParticleEmitter m_base; public GSPoint3d m_position; }
    internal struct GSRectParticleEmitter { public GSPointParticleEmitter m_base; public float m_fLength, m_fWidth; }
    internal struct GSBoxParticleEmitter { public GSRectParticleEmitter m_base; public float m_fHeight; }
    internal struct GSRingParticleEmitter { public GSPointParticleEmitter m_base; public float m_fOuterRadius, m_fInnerRadius, m_fStartAngle, m_fEndAngle; }
    internal struct GSSphereParticleEmitter { public GSRingParticleEmitter m_base; }

    // Particle effectors
    internal struct GSParticleEffector { public GSObjectHeader m_header; }
    internal struct GSMoveParticleEffector { public GSParticleEffector m_base; public float m_fStartAcceleration, m_fEndAcceleration, m_fAngleXZ, m_fAngleXY; }
    internal struct GSCentripParticleEffector { public GSParticleEffector m_base; }
    internal struct GSPathParticleEffector { public GSParticleEffector m_base; }
    internal struct GSDeflectorPlaneParticleEffector { public GSParticleEffector m_base; }
    internal struct GSColorParticleEffector { public GSParticleEffector m_base; public float m_fR, m_fG, m_fB, m_fA; }
    internal struct GSRotParticleEffector { public GSParticleEffector m_base; public float m_fRotation; }
    internal struct GSScaleParticleEffector { public GSParticleEffector m_base; public float m_fX, m_fY; }
    internal struct GSIncreseSizeParticleEffector { public GSParticleEffector m_base; public float m_fX, m_fY; }

    // Power line templates: one engine object, seen as a node or a link template.
    internal struct GSPowerLineTemplate { public GSObjectHeader m_header; public GSPtrList m_models; }
    internal struct GSPowerLineNodeTemplate { public GSPowerLineTemplate m_base; }
    internal struct GSPowerLineLinkTemplate { public GSPowerLineTemplate m_base; }

    private static readonly int[] s_nSizes = new int[(int)GSEngineType.Count];

    // Creates an engine object of the given type, zeroed, with a reference count of 1.
    internal static T* gsNew<T>(GSEngineType eType) where T : unmanaged
    {
        T* p = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
        s_nSizes[(int)eType] = sizeof(T);
        ((GSObjectHeader*)p)->m_eType = eType;
        ((GSObjectHeader*)p)->m_nRefCount = 1;
        return p;
    }

    internal static T* gsNewEntity<T>(GSEngineType eType) where T : unmanaged
    {
        T* p = gsNew<T>(eType);
        ((GSGeoEntity*)p)->m_scale = new GSPoint3d { x = 1.0, y = 1.0, z = 1.0 };
        return p;
    }

    internal static T* gsNewStyle3D<T>(GSEngineType eType) where T : unmanaged
    {
        T* p = gsNew<T>(eType);
        GSStyle3D* s = (GSStyle3D*)p;
        s->m_bTexture = s->m_bLight = s->m_bSingleColor = s->m_bBothFace = 1;
        return p;
    }

    internal static void gsAddRef(GSObjectHeader* p)
    {
        if (p != null)
            System.Threading.Interlocked.Increment(ref p->m_nRefCount);
    }

    // Gives an independent copy with a reference count of 1.
    internal static GSObjectHeader* gsClone(GSObjectHeader* p)
    {
        if (p == null)
            return null;
        int nSize = s_nSizes[(int)p->m_eType];
        GSObjectHeader* c = (GSObjectHeader*)NativeMemory.Alloc((nuint)nSize);
        Buffer.MemoryCopy(p, c, nSize, nSize);
        c->m_nRefCount = 1;
        gsCloneOwned(c);
        return c;
    }

    // Drops one reference; at zero, releases what the object holds and frees it.
    internal static void gsRelease(GSObjectHeader* p)
    {
        if (p == null || System.Threading.Interlocked.Decrement(ref p->m_nRefCount) > 0)
            return;
        gsReleaseOwned(p);
        NativeMemory.Free(p);
    }

    // Deep-copies, in a fresh copy, what the object owns (strings, lists) and takes references on what it holds.
    static partial void gsCloneOwned(GSObjectHeader* p);

    // Frees what the object owns and releases the references it holds.
    static partial void gsReleaseOwned(GSObjectHeader* p);

    internal static void gsStringAssign(GSString* s, string value)
    {
        gsStringFree(s);
        if (string.IsNullOrEmpty(value))
            return;
        s->m_pData = (char*)NativeMemory.Alloc((nuint)(value.Length * sizeof(char)));
        value.AsSpan().CopyTo(new Span<char>(s->m_pData, value.Length));
        s->m_nLength = value.Length;
    }

    internal static void gsStringFree(GSString* s)
    {
        NativeMemory.Free(s->m_pData);
        s->m_pData = null;
        s->m_nLength = 0;
    }

    internal static string gsStringGet(GSString* s)
    {
        return s->m_pData == null ? "" : new string(s->m_pData, 0, s->m_nLength);
    }

    internal static GSParticleEffector* DupGSParticleEffector(GSParticleEffector* p) { return (GSParticleEffector*)gsClone((GSObjectHeader*)p); }
    internal static void ReleaseGSParticleEffector(GSParticleEffector* p) { gsRelease((GSObjectHeader*)p); }
    internal static GSParticleEmitter* DupGSParticleEmitter(GSParticleEmitter* p) { return (GSParticleEmitter*)gsClone((GSObjectHeader*)p); }
    internal static void ReleaseGSParticleEmitter(GSParticleEmitter* p) { gsRelease((GSObjectHeader*)p); }

    internal static partial class MethodsAdapter
    {
        internal static GSGeometry* gsGeometry_clone(GSGeometry* p) { return (GSGeometry*)gsClone((GSObjectHeader*)p); }
        internal static void gsGeometry_release(GSGeometry* p) { gsRelease((GSObjectHeader*)p); }
        internal static GSStyle* gsStyle_clone(GSStyle* p) { return (GSStyle*)gsClone((GSObjectHeader*)p); }
        internal static void gsStyle_release(GSStyle* p) { gsRelease((GSObjectHeader*)p); }
        internal static GSPowerLineTemplate* gsPowerLineTemplate_clone(GSPowerLineTemplate* p) { return (GSPowerLineTemplate*)gsClone((GSObjectHeader*)p); }
        internal static void gsPowerLineTemplate_release(GSPowerLineTemplate* p) { gsRelease((GSObjectHeader*)p); }

        internal static GSGeoEntity* gsGeoEntity_create() { return gsNewEntity<GSGeoEntity>(GSEngineType.GeoEntity); }
        internal static GSGeoCylinderEntity* gsGeoCylinderEntity_create() { return gsNewEntity<GSGeoCylinderEntity>(GSEngineType.GeoCylinderEntity); }
        internal static GSGeoFrustumEntity* gsGeoFrustumEntity_create() { return gsNewEntity<GSGeoFrustumEntity>(GSEngineType.GeoFrustumEntity); }
        internal static GSGeoEllipCylinderEntity* gsGeoEllipCylinderEntity_create() { return gsNewEntity<GSGeoEllipCylinderEntity>(GSEngineType.GeoEllipCylinderEntity); }
        internal static GSGeoEllipFrustumEntity* gsGeoEllipFrustumEntity_create() { return gsNewEntity<GSGeoEllipFrustumEntity>(GSEngineType.GeoEllipFrustumEntity); }
        internal static GSGeoEllipsoidEntity* gsGeoEllipsoidEntity_create() { return gsNewEntity<GSGeoEllipsoidEntity>(GSEngineType.GeoEllipsoidEntity); }
        internal static GSGeoRangeEllipsoidEntity* gsGeoRangeEllipsoidEntity_create() { return gsNewEntity<GSGeoRangeEllipsoidEntity>(GSEngineType.GeoRangeEllipsoidEntity); }
        internal static GSGeoRangeEllipCylinderEntity* gsGeoRangeEllipCylinderEntity_create() { return gsNewEntity<GSGeoRangeEllipCylinderEntity>(GSEngineType.GeoRangeEllipCylinderEntity); }
        internal static GSGeoRangeEllipFrustumEntity* gsGeoRangeEllipFrustumEntity_create() { return gsNewEntity<GSGeoRangeEllipFrustumEntity>(GSEngineType.GeoRangeEllipFrustumEntity); }
        internal static GSGeoBoxEntity* gsGeoBoxEntity_create() { return gsNewEntity<GSGeoBoxEntity>(GSEngineType.GeoBoxEntity); }
        internal static GSGeoSphereEntity* gsGeoSphereEntity_create() { return gsNewEntity<GSGeoSphereEntity>(GSEngineType.GeoSphereEntity); }
        internal static GSGeoGroupEntity* gsGeoGroupEntity_create() { return gsNewEntity<GSGeoGroupEntity>(GSEngineType.GeoGroupEntity); }
        internal static GSGeoFX* gsGeoFX_create() { return gsNewEntity<GSGeoFX>(GSEngineType.GeoFX); }
        internal static GSGeoSpark* gsGeoSpark_create() { return gsNewEntity<GSGeoSpark>(GSEngineType.GeoSpark); }
        internal static GSGeoFXParticle* gsGeoFXParticle_create() { return gsNewEntity<GSGeoFXParticle>(GSEngineType.GeoFXParticle); }
        internal static GSGeoLinkLine* gsGeoLinkLine_create() { return gsNewEntity<GSGeoLinkLine>(GSEngineType.GeoLinkLine); }
        internal static GSGeoPowerLineNode* gsGeoPowerLineNode_create() { return gsNewEntity<GSGeoPowerLineNode>(GSEngineType.GeoPowerLineNode); }
        internal static GSGeoPowerLineLink* gsGeoPowerLineLink_create() { return gsNew<GSGeoPowerLineLink>(GSEngineType.GeoPowerLineLink); }
        internal static GSGeoDynamicRoute* gsGeoDynamicRoute_create() { return gsNew<GSGeoDynamicRoute>(GSEngineType.GeoDynamicRoute); }
        internal static GSRoute* gsRoute_create() { return gsNew<GSRoute>(GSEngineType.Route); }
        internal static GSGeoMarker* gsGeoMarker_create() { return gsNew<GSGeoMarker>(GSEngineType.GeoMarker); }
        internal static GSGeoDynamicMarker* gsGeoDynamicMarker_create() { return gsNew<GSGeoDynamicMarker>(GSEngineType.GeoDynamicMarker); }
        internal static GSGeoDynamicPoint3D* gsGeoDynamicPoint3D_create() { return gsNew<GSGeoDynamicPoint3D>(GSEngineType.GeoDynamicPoint3D); }
        internal static GSGeoWater* gsGeoWater_create() { return gsNew<GSGeoWater>(GSEngineType.GeoWater); }
        internal static GSGeoDynamicImagePolygon3D* gsGeoDynamicImagePolygon3D_create() { return gsNew<GSGeoDynamicImagePolygon3D>(GSEngineType.GeoDynamicImagePolygon3D); }

        internal static GSStyle3D* gsStyle3D_create() { return gsNewStyle3D<GSStyle3D>(GSEngineType.Style3D); }
        internal static GSLineStyle3D* gsLineStyle3D_create() { return gsNewStyle3D<GSLineStyle3D>(GSEngineType.LineStyle3D); }
        internal static GSPipeLineStyle3D* gsPipeLineStyle3D_create() { return gsNewStyle3D<GSPipeLineStyle3D>(GSEngineType.PipeLineStyle3D); }
        internal static GSElecLineStyle3D* gsElecLineStyle3D_create() { return gsNewStyle3D<GSElecLineStyle3D>(GSEngineType.ElecLineStyle3D); }
        internal static GSExtendSectionLineStyle3D* gsExtendSectionLineStyle3D_create()
        {
            GSExtendSectionLineStyle3D* p = gsNewStyle3D<GSExtendSectionLineStyle3D>(GSEngineType.ExtendSectionLineStyle3D);
            p->m_bClosed = p->m_bNormalSmooth = p->m_bCornerSmooth = 1;
            return p;
        }

        internal static GSPointParticleEmitter* gsPointParticleEmitter_create() { return gsNew<GSPointParticleEmitter>(GSEngineType.PointParticleEmitter); }
        internal static GSRectParticleEmitter* gsRectParticleEmitter_create() { return gsNew<GSRectParticleEmitter>(GSEngineType.RectParticleEmitter); }
        internal static GSBoxParticleEmitter* gsBoxParticleEmitter_create() { return gsNew<GSBoxParticleEmitter>(GSEngineType.BoxParticleEmitter); }
        internal static GSRingParticleEmitter* gsRingParticleEmitter_create() { return gsNew<GSRingParticleEmitter>(GSEngineType.RingParticleEmitter); }
        internal static GSSphereParticleEmitter* gsSphereParticleEmitter_create() { return gsNew<GSSphereParticleEmitter>(GSEngineType.SphereParticleEmitter); }

        internal static GSMoveParticleEffector* gsMoveParticleEffector_create() { return gsNew<GSMoveParticleEffector>(GSEngineType.MoveParticleEffector); }
        internal static GSCentripParticleEffector* gsCentripParticleEffector_create() { return gsNew<GSCentripParticleEffector>(GSEngineType.CentripParticleEffector); }
        internal static GSPathParticleEffector* gsPathParticleEffector_create() { return gsNew<GSPathParticleEffector>(GSEngineType.PathParticleEffector); }
        internal static GSDeflectorPlaneParticleEffector* gsDeflectorPlaneParticleEffector_create() { return gsNew<GSDeflectorPlaneParticleEffector>(GSEngineType.DeflectorPlaneParticleEffector); }
        internal static GSColorParticleEffector* gsColorParticleEffector_create() { return gsNew<GSColorParticleEffector>(GSEngineType.ColorParticleEffector); }
        internal static GSRotParticleEffector* gsRotParticleEffector_create() { return gsNew<GSRotParticleEffector>(GSEngineType.RotParticleEffector); }
        internal static GSScaleParticleEffector* gsScaleParticleEffector_create() { return gsNew<GSScaleParticleEffector>(GSEngineType.ScaleParticleEffector); }
        internal static GSIncreseSizeParticleEffector* gsIncreseSizeParticleEffector_create() { return gsNew<GSIncreseSizeParticleEffector>(GSEngineType.IncreseSizeParticleEffector); }

        internal static GSPowerLineTemplate* gsPowerLineTemplate_create() { return gsNew<GSPowerLineTemplate>(GSEngineType.PowerLineTemplate); }
    }
}
