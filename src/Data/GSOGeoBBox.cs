/*
 * A read-only geographic bounding box: a 2D rectangle for the horizontal extent plus a minimum and
 * a maximum elevation, all fixed at construction.
 */
namespace ZalveTia.Data
{
    public class GSOGeoBBox
    {
        private GSORect2d m_rect;
        private double m_dMinElevation;
        private double m_dMaxElevation;

        /// <summary>
        /// Values are stored as given, with no check that minElevation is at most maxElevation.
        /// </summary>
        public GSOGeoBBox(GSORect2d rect, double minElevation, double maxElevation)
        {
            this.m_rect = rect;
            this.m_dMinElevation = minElevation;
            this.m_dMaxElevation = maxElevation;
        }

        public GSORect2d GeoRect
        {
            get
            {
                return this.m_rect;
            }
        }

        public double MinElevation
        {
            get
            {
                return this.m_dMinElevation;
            }
        }

        public double MaxElevation
        {
            get
            {
                return this.m_dMaxElevation;
            }
        }
    }
}
