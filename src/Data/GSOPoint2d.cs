/*
 * Read-only 2D point: the constructor sets X and Y once, and afterwards they are only exposed
 * through getters.
 */
namespace ZalveTia.Data
{
    public class GSOPoint2d
    {
        private double m_dX;
        private double m_dY;

        public GSOPoint2d(double x, double y)
        {
            this.m_dX = x;
            this.m_dY = y;
        }

        public double X
        {
            get
            {
                return this.m_dX;
            }
        }

        public double Y
        {
            get
            {
                return this.m_dY;
            }
        }
    }
}
