/*
 * Holds the settings for one pipe as a plain value: a name, a radius, a color and two integer
 * slice counts, all given together to the constructor and each readable and writable afterwards.
 * Because it is a struct, assigning or passing it copies all five values, so changing a property
 * on a copy leaves the original unchanged.
 */
namespace ZalveTia.Builder
{
    using System.Drawing;

    public struct GSOPipelineParam
    {
        private string m_strName;
        private double m_dRadius;
        private Color m_clrColor;
        private int m_nPipeSlice;
        private int m_nPipeCornerSlice;
        /// <summary>
        /// Stores each argument as given with no range check, so a zero or negative radius or slice
        /// count is kept, and a null name stays null.
        /// </summary>
        public GSOPipelineParam(string strName, double dRadius, Color clrPipe, int nPipeSlice, int nPipeCornerSlice)
        {
            this.m_strName = strName;
            this.m_dRadius = dRadius;
            this.m_clrColor = clrPipe;
            this.m_nPipeSlice = nPipeSlice;
            this.m_nPipeCornerSlice = nPipeCornerSlice;
        }

        public string PipeName
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }
        public Color PipeColor
        {
            get
            {
                return this.m_clrColor;
            }
            set
            {
                this.m_clrColor = value;
            }
        }
        public double PipeRadius
        {
            get
            {
                return this.m_dRadius;
            }
            set
            {
                this.m_dRadius = value;
            }
        }
        public int PipeSlice
        {
            get
            {
                return this.m_nPipeSlice;
            }
            set
            {
                this.m_nPipeSlice = value;
            }
        }
        public int PipeCornerSlice
        {
            get
            {
                return this.m_nPipeCornerSlice;
            }
            set
            {
                this.m_nPipeCornerSlice = value;
            }
        }
    }
}
