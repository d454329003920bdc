namespace ZalveTia.Data
{
    public class GSOElecLineStyle3D : GSOPipeLineStyle3D
    {
        /// <summary>
        /// Copy constructor: it clones the source's native style so each wrapper can be disposed on
        /// its own. The implicit base call creates no pipe style here, because the runtime type is
        /// not GSOPipeLineStyle3D.
        /// </summary>
        public GSOElecLineStyle3D(GSOElecLineStyle3D style3D)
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
                    // If the clone call throws, this disposes the half-built wrapper before the
                    // exception leaves the constructor.
                    if (!bSucceeded)
                        base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// With bCloned false, the wrapper only borrows pStyle. m_bDisposable stays false, so
        /// disposal leaves the native style to its owner, and property writes change that shared
        /// style directly.
        /// </summary>
        internal unsafe GSOElecLineStyle3D(GSC.GSElecLineStyle3D* pStyle, bool bCloned)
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
        /// Reads 0 when there is no native style, and the setter then does nothing.
        /// </summary>
        public double CurveFactor
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsElecLineStyle3D_getCurveFactor(
                            (GSC.GSElecLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsElecLineStyle3D_setCurveFactor(
                            (GSC.GSElecLineStyle3D*)m_pStyle, value);
                }
            }
        }

        public int Segments
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                        return GSC.MethodsAdapter.gsElecLineStyle3D_getSegments(
                            (GSC.GSElecLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        GSC.MethodsAdapter.gsElecLineStyle3D_setSegments(
                            (GSC.GSElecLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>
        /// Builds a new wrapper through the copy constructor, so the result owns an independent
        /// native copy.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOElecLineStyle3D(this);
        }
    }
}
