// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): the extended section line style
// and its section points, computed plainly (circle or ellipse, rotation about the origin, anchor by align).
using System;

internal static unsafe partial class GSC
{
    internal static partial class MethodsAdapter
    {
        internal static byte gsGeoExtendSectionLineStyle3D_isClosed(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? (byte)0 : p->m_bClosed;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setClosed(GSExtendSectionLineStyle3D* p, byte bClosed)
        {
            if (p != null)
                p->m_bClosed = bClosed;
        }

        internal static byte gsGeoExtendSectionLineStyle3D_isNormalSmooth(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? (byte)0 : p->m_bNormalSmooth;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setNormalSmooth(GSExtendSectionLineStyle3D* p, byte bSmooth)
        {
            if (p != null)
                p->m_bNormalSmooth = bSmooth;
        }

        internal static byte gsGeoExtendSectionLineStyle3D_isConerSmooth(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? (byte)0 : p->m_bCornerSmooth;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setConerSmooth(GSExtendSectionLineStyle3D* p, byte bSmooth)
        {
            if (p != null)
                p->m_bCornerSmooth = bSmooth;
        }

        internal static double gsGeoExtendSectionLineStyle3D_getCornerAxisOffset(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? 0 : p->m_dCornerAxisOffset;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setCornerAxisOffset(GSExtendSectionLineStyle3D* p, double dOffset)
        {
            if (p != null)
                p->m_dCornerAxisOffset = dOffset;
        }

        internal static double gsGeoExtendSectionLineStyle3D_getThickness(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? 0 : p->m_dThickness;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setThickness(GSExtendSectionLineStyle3D* p, double dThickness)
        {
            if (p != null)
                p->m_dThickness = dThickness;
        }

        internal static double gsGeoExtendSectionLineStyle3D_getCornerSliceAngle(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? 0 : p->m_dCornerSliceAngle;
        }

        internal static void gsGeoExtendSectionLineStyle3D_setCornerSliceAngle(GSExtendSectionLineStyle3D* p, double dAngle)
        {
            if (p != null)
                p->m_dCornerSliceAngle = dAngle;
        }

        // Point k of `slices` lies at angle 2πk/slices on the ellipse of radii rx, ry about the origin (z = 0).
        internal static void gsGeoExtendSectionLineStyle3D_createSectionPoints(GSExtendSectionLineStyle3D* p, double dRadiusX, double dRadiusY, int nSlices)
        {
            if (p == null)
                return;
            GSPoint3ds* pts = &p->m_sectionPoints;
            gsPoint3dsResize(pts, nSlices);
            for (int k = 0; k < pts->m_nCount; k++)
            {
                double dAngle = 2.0 * Math.PI * k / nSlices;
                pts->m_pPoints[k] = new GSPoint3d { x = dRadiusX * Math.Cos(dAngle), y = dRadiusY * Math.Sin(dAngle), z = 0.0 };
            }
        }

        internal static void gsGeoExtendSectionLineStyle3D_createSectionPoints(GSExtendSectionLineStyle3D* p, double dRadius, int nSlices)
        {
            gsGeoExtendSectionLineStyle3D_createSectionPoints(p, dRadius, dRadius, nSlices);
        }

        // Turns the points counter-clockwise in x/y about the origin.
        internal static void gsGeoExtendSectionLineStyle3D_rotateSectionPoints(GSExtendSectionLineStyle3D* p, double dAngleDegree)
        {
            if (p == null)
                return;
            double dAngle = dAngleDegree * Math.PI / 180.0;
            double dCos = Math.Cos(dAngle), dSin = Math.Sin(dAngle);
            GSPoint3ds* pts = &p->m_sectionPoints;
            for (int k = 0; k < pts->m_nCount; k++)
            {
                GSPoint3d* pt = &pts->m_pPoints[k];
                double x = pt->x, y = pt->y;
                pt->x = x * dCos - y * dSin;
                pt->y = x * dSin + y * dCos;
            }
        }

        // Moves the points so that the chosen corner or centre of their bounds (top = max y) is at the origin.
        internal static void gsGeoExtendSectionLineStyle3D_setAnchorByAlign(GSExtendSectionLineStyle3D* p, GSEnumAlign eAlign)
        {
            if (p == null || eAlign < GSEnumAlign.TopLeft || eAlign > GSEnumAlign.BottomRight || p->m_sectionPoints.m_nCount == 0)
                return;
            GSPoint3ds* pts = &p->m_sectionPoints;
            double dMinX = double.MaxValue, dMinY = double.MaxValue, dMaxX = double.MinValue, dMaxY = double.MinValue;
            for (int k = 0; k < pts->m_nCount; k++)
            {
                dMinX = Math.Min(dMinX, pts->m_pPoints[k].x);
                dMaxX = Math.Max(dMaxX, pts->m_pPoints[k].x);
                dMinY = Math.Min(dMinY, pts->m_pPoints[k].y);
                dMaxY = Math.Max(dMaxY, pts->m_pPoints[k].y);
            }
            int nRow = (int)eAlign / 3, nColumn = (int)eAlign % 3;
            double dAnchorX = nColumn == 0 ? dMinX : nColumn == 1 ? (dMinX + dMaxX) / 2.0 : dMaxX;
            double dAnchorY = nRow == 0 ? dMaxY : nRow == 1 ? (dMinY + dMaxY) / 2.0 : dMinY;
            for (int k = 0; k < pts->m_nCount; k++)
            {
                pts->m_pPoints[k].x -= dAnchorX;
                pts->m_pPoints[k].y -= dAnchorY;
            }
        }

        // Takes the points the geometry's engine object holds; no geometry of this store holds any, so the list empties.
        internal static void gsGeoExtendSectionLineStyle3D_setSectionPointsByGeometry(GSExtendSectionLineStyle3D* p, GSGeometry* pGeometry)
        {
            if (p != null && pGeometry != null)
                gsPoint3dsResize(&p->m_sectionPoints, 0);
        }

        internal static GSPoint3ds* gsGeoExtendSectionLineStyle3D_getSectionPoints(GSExtendSectionLineStyle3D* p)
        {
            return p == null ? null : &p->m_sectionPoints;
        }
    }
}

internal unsafe partial class Module1
{
    internal static int pgsPoint3dsGetCount(GSC.GSPoint3ds* pts)
    {
        return pts == null ? 0 : pts->m_nCount;
    }

    internal static GSC.GSPoint3d* pgsPoint3dsPointAt(GSC.GSPoint3ds* pts, int nIndex)
    {
        if (pts == null || nIndex < 0 || nIndex >= pts->m_nCount)
            return null;
        return &pts->m_pPoints[nIndex];
    }
}
