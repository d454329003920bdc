/*
 * Wraps a native 3D line style that sweeps a section outline along a line, with managed access to
 * its closing, smoothing, corner and thickness settings. The section outline can be built from
 * radii, taken from a geometry, rotated, or read back as a point list. Ownership follows the same
 * pattern as the other style wrappers: cloned or newly created native styles are disposed by the
 * wrapper, and borrowed pointers are not. Every member checks the handle first. Boolean reads
 * report true and numeric reads report 0 when the handle is null.
 */
namespace ZalveTia.Data
{
    public class GSOExtendSectionLineStyle3D : GSOLineStyle3D
    {
        /// <summary>
        /// Chains to the internal constructor with bCloned false, which marks the new pointer as
        /// borrowed. The body then sets m_bDisposable to true, because the wrapper itself created
        /// this native style and must release it.
        /// </summary>
        public unsafe GSOExtendSectionLineStyle3D() : this(GSC.MethodsAdapter.gsExtendSectionLineStyle3D_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Clones the source's native style, so disposing either wrapper leaves the other intact.
        /// </summary>
        public GSOExtendSectionLineStyle3D(GSOExtendSectionLineStyle3D style3D)
        {
            bool bSucceeded = false;
            unsafe
            {
                try
                {
                    m_pStyle = GSC.MethodsAdapter.gsStyle_clone(style3D.gscHandle);
                    m_bDisposable = true;
                    bSucceeded = true;
                }
                finally
                {
                    // Releases whatever the failed constructor already holds before the exception
                    // propagates.
                    if (!bSucceeded)
                        base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// bCloned true makes an owned copy. bCloned false wraps pStyle as is, so edits through
        /// this wrapper reach whoever else holds that native style.
        /// </summary>
        internal unsafe GSOExtendSectionLineStyle3D(GSC.GSExtendSectionLineStyle3D* pStyle, bool bCloned)
        {
            bool bSucceeded = false;
            unsafe
            {
                try
                {
                    if (bCloned)
                    {
                        m_pStyle = GSC.MethodsAdapter.gsStyle_clone((GSC.GSStyle*)pStyle);
                        m_bDisposable = true;
                        bSucceeded = true;
                    }

                    else
                    {
                        m_pStyle = (GSC.GSStyle*)pStyle;
                        m_bDisposable = false;
                        bSucceeded = true;
                    }
                }
                finally
                {
                    if (!bSucceeded)
                        base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The native flag is a byte, where any non-zero value reads as true. With a null handle
        /// the getter returns true, unlike the numeric properties, which return 0.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        if (GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_isClosed(
                                (GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0)
                            return true;
                        return false;
                    }
                    return true;
                }

            }
            set
            {
                unsafe
                {
                    // Encodes the flag as 1 or 0 for the native call.
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setClosed(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// Same byte encoding and null-handle default of true as IsClosed.
        /// </summary>
        public bool IsNormalSmooth
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        if (GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_isNormalSmooth(
                                (GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0)
                            return true;
                        return false;
                    }
                    return true;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setNormalSmooth(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// Same byte encoding and null-handle default of true as IsClosed.
        /// </summary>
        public bool IsConerSmooth
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        if (GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_isConerSmooth(
                                (GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0)
                            return true;
                        return false;
                    }
                    return true;
                }

            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setConerSmooth(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// Forwarded as is to the native style; reads 0 without a handle.
        /// </summary>
        public double CornerAxisOffset
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_getCornerAxisOffset(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setCornerAxisOffset(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                }
            }
        }

        public double Thickness
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_getThickness(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setThickness(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                }
            }
        }

        public double CornerSliceAngle
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_getCornerSliceAngle(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setCornerSliceAngle(
                            (GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>
        /// Casts EnumAlign straight to the native enum, so the two enums must keep matching numeric
        /// values.
        /// </summary>
        public void SetAnchorByAlign(EnumAlign eAlign)
        {
            unsafe
            {
                if (m_pStyle != null)
                    GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setAnchorByAlign(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle, (GSC.GSEnumAlign)eAlign);
            }
        }

        /// <summary>
        /// A null geometry or missing handle makes this a no-op, so the current section points stay
        /// unchanged.
        /// </summary>
        public void SetSectionPointsByGeometry(GSOGeometry geometry)
        {
            unsafe
            {
                if (m_pStyle != null && geometry != null)
                    GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_setSectionPointsByGeometry(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle, geometry.gscHandle);
            }
        }

        /// <summary>
        /// The angle is passed in degrees, not radians.
        /// </summary>
        public void RotateSectionPoints(double dAngleDegree)
        {
            unsafe
            {
                if (m_pStyle != null)
                    GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_rotateSectionPoints(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle, dAngleDegree);
            }
        }

        /// <summary>
        /// nSlices arrives as a double and is truncated toward zero by the int cast. For example,
        /// 12.9 becomes 12 and -3.7 becomes -3.
        /// </summary>
        public void CreateSectionPoints(double dRadiusX, double dRadiusY, double nSlices)
        {
            unsafe
            {
                if (m_pStyle != null)
                    GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_createSectionPoints(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle, dRadiusX, dRadiusY, (int)nSlices);
            }
        }

        /// <summary>
        /// Single-radius overload; it passes one radius plus an integer slice count to the same
        /// native name.
        /// </summary>
        public void CreateSectionPoints(double dRadius, int nSlices)
        {
            unsafe
            {
                if (m_pStyle != null)
                    GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_createSectionPoints(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle, dRadius, nSlices);
            }
        }

        /// <summary>
        /// Converts the native point list into a managed GSOPoint3ds through GSOConverter. It
        /// returns null when there is no native style.
        /// </summary>
        public GSOPoint3ds GetSectionPoints()
        {
            unsafe
            {
                if (m_pStyle != null)
                {
                    GSC.GSPoint3ds* point = GSC.MethodsAdapter.gsGeoExtendSectionLineStyle3D_getSectionPoints(
                        (GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return GSOConverter.ToPoint3ds(point);

                }
                return null;

            }
        }



        /// <summary>
        /// Builds a new wrapper through the copy constructor, giving the caller its own native
        /// copy.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOExtendSectionLineStyle3D(this);
        }
    }
}
