/*
 * Read-only 2D rectangle stored as left, bottom, right and top edges, fixed at construction.
 */
namespace ZalveTia.Data
{
    public class GSORect2d
    {
        private double m_dLeft;
        private double m_dBottom;
        private double m_dRight;
        private double m_dTop;

        /// <summary>
        /// Arguments are stored in this order without checks, so left may exceed right. For
        /// example, (0, 0, 10, 5) gives a rectangle 10 wide and 5 high.
        /// </summary>
        public GSORect2d(double left, double bottom, double right, double top)
        {
            this.m_dLeft = left;
            this.m_dBottom = bottom;
            this.m_dRight = right;
            this.m_dTop = top;
        }

        public double Left
        {
            get
            {
                return this.m_dLeft;
            }
        }

        public double Bottom
        {
            get
            {
                return this.m_dBottom;
            }
        }

        public double Right
        {
            get
            {
                return this.m_dRight;
            }
        }

        public double Top
        {
            get
            {
                return this.m_dTop;
            }
        }
    }
}
