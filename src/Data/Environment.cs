/*
 * Keeps process-wide tolerances in static fields: a current upper and lower bound for treating a
 * value as zero, both starting at plus and minus 1E-10. Read-only copies of those starting values
 * are kept as defaults.
 */
namespace ZalveTia.Data
{
    using ZalveTia.Builder;
    using System;

    public static class Environment
    {
        private static double m_maxEqualZeroPrecision;
        private static double m_minEqualZeroPrecision;
        public static readonly double DefaultMaxEqualZeroPrecision;
        public static readonly double DefaultMinEqualZeroPrecision;

        static Environment()
        {
            m_maxEqualZeroPrecision = 1E-10;
            m_minEqualZeroPrecision = -1E-10;
            DefaultMaxEqualZeroPrecision = 1E-10;
            DefaultMinEqualZeroPrecision = -1E-10;
        }

        public static double MaxEqualZeroPrecision
        {
            get
            {
                return m_maxEqualZeroPrecision;
            }
            // Setting a bound changes only the current value. The Default fields stay at 1E-10 and
            // -1E-10, so assigning them back restores the starting tolerance.
            set
            {
                m_maxEqualZeroPrecision = value;
            }
        }

        public static double MinEqualZeroPrecision
        {
            get
            {
                return m_minEqualZeroPrecision;
            }
            set
            {
                m_minEqualZeroPrecision = value;
            }
        }

        public static EnumEngineType[] CurrentLoadedEngine
        {
            get
            {
                return null;
            }
        }
    }
}
