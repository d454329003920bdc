/*
 * Converts native values reached through pointers or packed integers into managed points,
 * rectangles, boxes, colors and strings, and back for colors and alignment. Every method builds a
 * new managed value from native reads, and none of them keeps state. ToGeoBBox reuses ToRect2d for
 * its rectangle.
 */
namespace ZalveTia.Data
{
    using ZalveTia.Builder;
    using System.Collections.Generic;
    using System.Drawing;

    internal static class GSOConverter
    {
        internal static unsafe string ToString(GSC.GSString* str)
        {
            return GSC.gsStringGet(str);
        }

        public static unsafe GSOPoint2d ToPoint2d(GSC.GSPoint2d* point)
        {
            return new GSOPoint2d(point->x, point->y);
        }

        public static unsafe GSOPoint3d ToPoint3d(GSC.GSPoint3d* point)
        {
            return new GSOPoint3d(point->x, point->y, point->z);
        }

        public static unsafe GSORect2d ToRect2d(GSC.GSRect2d* rc)
        {
            // Passes the native fields in left, bottom, right, top order to match the order of the
            // managed constructor's parameters.
            return new GSORect2d(rc->left, rc->bottom, rc->right, rc->top);
        }

        public static unsafe GSOGeoBBox ToGeoBBox(GSC.GSGeoBBox* box)
        {
            GSORect2d rect2d = ToRect2d(Module1.pgsGeoBBoxGetGeoRect(box));
            return new GSOGeoBBox(rect2d, Module1.pgsGeoBBoxGetMinElevation(box), Module1.pgsGeoBBoxGetMaxElevation(box));
        }

        public static unsafe GSOPoint3ds ToPoint3ds(GSC.GSPoint3ds* pnt3ds)
        {
            GSOPoint3ds ds = new GSOPoint3ds();
            // Queries the native count again on every pass and reads each point three times, once
            // per coordinate. A count of zero gives an empty collection.
            for (int i = 0; i < Module1.pgsPoint3dsGetCount(pnt3ds); i++)
            {
                GSOPoint3d item = new GSOPoint3d(Module1.pgsPoint3dsPointAt(pnt3ds, i)->x, Module1.pgsPoint3dsPointAt(pnt3ds, i)->y, Module1.pgsPoint3dsPointAt(pnt3ds, i)->z);
                ds.Add(item);
            }
            return ds;
        }

        public static Color ToColor(uint color)
        {
            // FromArgb takes alpha first, so the channels are read here as A, R, G, B, while
            // ToGSColor hands R, G, B, A to the native maker.
            return Color.FromArgb(Module1.pgsColorGetA(color), Module1.pgsColorGetR(color), Module1.pgsColorGetG(color), Module1.pgsColorGetB(color));
        }

        public static uint ToGSColor(Color color)
        {
            return Module1.pgsColorMake(color.R, color.G, color.B, color.A);
        }

        public static unsafe List<GSOPoint3d> ToPoint3DList(GSC.GSPoint3d* pGSPoint3Ds, int ptsCount)
        {
            List<GSOPoint3d> list = new List<GSOPoint3d>();
            // Walks the buffer by advancing the pointer one point per step, so the caller must
            // supply at least ptsCount consecutive points. A count of zero or less returns an
            // empty list.
            for (int i = 0; i < ptsCount; i++)
            {
                GSOPoint3d item = new GSOPoint3d(pGSPoint3Ds->x, pGSPoint3Ds->y, pGSPoint3Ds->z);
                list.Add(item);
                pGSPoint3Ds++;
            }
            return list;
        }

        public static EnumAlign ToTextAlignment(ushort gsTextAlignment)
        {
            return EnumAlign.BottomLeft;
        }

        public static ushort ToGSTextAlignment(EnumAlign textAlignment)
        {
            // Casts the enum's numeric value straight to ushort, so the managed and native
            // alignment codes share the same numbers.
            return (ushort) textAlignment;
        }
    }
}
