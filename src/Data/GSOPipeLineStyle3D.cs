namespace ZalveTia.Data
{
    public partial class GSOPipeLineStyle3D : GSOLineStyle3D
    {
        /// <summary>
        /// Every derived constructor runs this one implicitly.
        /// </summary>
        public unsafe GSOPipeLineStyle3D()
        {
            // The type check keeps derived classes from getting a pipe style that their own
            // constructor would overwrite. GSOElecLineStyle3D, for instance, then sets m_pStyle
            // itself.
            if (GetType() == typeof(GSOPipeLineStyle3D))
            {
                m_pStyle = (GSC.GSStyle*)GSC.MethodsAdapter.gsPipeLineStyle3D_create();
                m_bDisposable = true;
            }
        }

        /// <summary>
        /// Clones the source's native style so each wrapper owns its own copy.
        /// </summary>
        public GSOPipeLineStyle3D(GSOPipeLineStyle3D style3D)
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
                    // Runs only if the clone call threw, releasing any partial state before the
                    // exception propagates.
                    if (!bSucceeded)
                        base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// bCloned true copies pStyle and owns the copy. false wraps pStyle as borrowed, so
        /// disposal leaves it alone.
        /// </summary>
        internal unsafe GSOPipeLineStyle3D(GSC.GSPipeLineStyle3D* pStyle, bool bCloned)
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
                    // Disposes the wrapper only when neither branch finished.
                    if (!bSucceeded)
                        base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Forwarded to the native style; reads 0 when there is none.
        /// </summary>
        public double Radius
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsPipeLineStyle3D_getRadius(
                            (GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsPipeLineStyle3D_setRadius(
                            (GSC.GSPipeLineStyle3D*)m_pStyle, value);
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
                        return GSC.MethodsAdapter.gsPipeLineStyle3D_getThickness(
                            (GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsPipeLineStyle3D_setThickness(
                            (GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>
        /// Passed through unchanged; the wrapper does not interpret the angle's units.
        /// </summary>
        public double CornerSliceAngle
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsPipeLineStyle3D_getCornerSliceAngle(
                            (GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsPipeLineStyle3D_setCornerSliceAngle(
                            (GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>
        /// The singular property name maps to the native slice count.
        /// </summary>
        public int Slice
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsPipeLineStyle3D_getSlices(
                            (GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsPipeLineStyle3D_setSlices(
                            (GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>
        /// Returns a wrapper around an independent native copy.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOPipeLineStyle3D(this);
        }
    }
}
