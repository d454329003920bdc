/*
 * Read-only 3D point holding X, Y and Z doubles fixed at construction. No member changes them
 * afterwards, so one holder can't alter another's coordinates.
 */
namespace ZalveTia.Data
{
    public class GSOPoint3d
    {
        private double m_dX;
        private double m_dY;
        private double m_dZ;

        public GSOPoint3d(double x, double y, double z)
        {
            this.m_dX = x;
            this.m_dY = y;
            this.m_dZ = z;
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

        public double Z
        {
            get
            {
                return this.m_dZ;
            }
        }
    }
}
