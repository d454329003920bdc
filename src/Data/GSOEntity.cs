namespace ZalveTia.Data
{
    using ZalveTia.Builder;

    public partial class GSOGeoCylinderEntity : GSOGeoEntity
    {
        public unsafe double Radius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoCylinderEntityGetRadius((GSC.GSGeoCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoCylinderEntitySetRadius((GSC.GSGeoCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double Length
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoCylinderEntityGetHeight((GSC.GSGeoCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoCylinderEntitySetHeight((GSC.GSGeoCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe int Slices
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0;
                }
                return Module1.pgsGeoCylinderEntityGetSlices((GSC.GSGeoCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoCylinderEntitySetSlices((GSC.GSGeoCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoCylinderEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoFrustumEntity : GSOGeoEntity
    {
        public unsafe double BottomRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoFrustumEntityGetBottomRadius((GSC.GSGeoFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrustumEntitySetBottomRadius((GSC.GSGeoFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double TopRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoFrustumEntityGetTopRadius((GSC.GSGeoFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrustumEntitySetTopRadius((GSC.GSGeoFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double Length
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoFrustumEntityGetHeight((GSC.GSGeoFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrustumEntitySetHeight((GSC.GSGeoFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe int Slices
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0;
                }
                return Module1.pgsGeoFrustumEntityGetSlices((GSC.GSGeoFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrustumEntitySetSlices((GSC.GSGeoFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoFrustumEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoEllipCylinderEntity : GSOGeoEntity
    {
        public unsafe double XRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipCylinderEntityGetXAxisRadius((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipCylinderEntitySetXAxisRadius((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double YRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipCylinderEntityGetYAxisRadius((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipCylinderEntitySetYAxisRadius((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double Length
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipCylinderEntityGetHeight((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipCylinderEntitySetHeight((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe int Slices
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0;
                }
                return Module1.pgsGeoEllipCylinderEntityGetSlices((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipCylinderEntitySetSlices((GSC.GSGeoEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoEllipCylinderEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoEllipFrustumEntity : GSOGeoEntity
    {
        public unsafe double BottomXRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetBottomXAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetBottomXAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double BottomYRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetBottomYAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetBottomYAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double TopXRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetTopXAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetTopXAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double TopYRadius
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetTopYAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetTopYAxisRadius((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double Length
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetHeight((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetHeight((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe int Slices
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0;
                }
                return Module1.pgsGeoEllipFrustumEntityGetSlices((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoEllipFrustumEntitySetSlices((GSC.GSGeoEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoEllipFrustumEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoRangeEllipsoidEntity : GSOGeoEllipsoidEntity
    {
        public unsafe double StartLon
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipsoidEntityGetStartLon((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipsoidEntitySetStartLon((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double EndLon
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipsoidEntityGetEndLon((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipsoidEntitySetEndLon((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double StartLat
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipsoidEntityGetStartLat((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipsoidEntitySetStartLat((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double EndLat
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipsoidEntityGetEndLat((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipsoidEntitySetEndLat((GSC.GSGeoRangeEllipsoidEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoRangeEllipsoidEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoRangeEllipCylinderEntity : GSOGeoEllipCylinderEntity
    {
        public unsafe double StartAngle
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipCylinderEntityGetStartAngle((GSC.GSGeoRangeEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipCylinderEntitySetStartAngle((GSC.GSGeoRangeEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double EndAngle
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipCylinderEntityGetEndAngle((GSC.GSGeoRangeEllipCylinderEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipCylinderEntitySetEndAngle((GSC.GSGeoRangeEllipCylinderEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoRangeEllipCylinderEntity(this);
            return geometry;
        }
    }

    public partial class GSOGeoRangeEllipFrustumEntity : GSOGeoEllipFrustumEntity
    {
        public unsafe double StartAngle
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipFrustumEntityGetStartAngle((GSC.GSGeoRangeEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipFrustumEntitySetStartAngle((GSC.GSGeoRangeEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe double EndAngle
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                return Module1.pgsGeoRangeEllipFrustumEntityGetEndAngle((GSC.GSGeoRangeEllipFrustumEntity*) base.m_pGeometry);
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoRangeEllipFrustumEntitySetEndAngle((GSC.GSGeoRangeEllipFrustumEntity*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoRangeEllipFrustumEntity(this);
            return geometry;
        }
    }
}
