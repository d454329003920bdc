/*
 * Wraps a family of native geometry entities as managed GSOGeometry objects that keep a pointer to
 * the native object in m_pGeometry. Each parameterless constructor creates a native object through
 * GSC.MethodsAdapter, passes it on with bCloned false and then sets m_bDisposable. The copy
 * constructors, which Clone calls, instead pass an existing wrapper's gscHandle with bCloned true.
 * Every property reads or writes one native value through Module1, returning zero when m_pGeometry
 * is null and ignoring writes in that case. The two range elliptical classes derive from the
 * elliptical ones, so one pointer also serves the inherited members.
 */
namespace ZalveTia.Data
{
    using ZalveTia.Builder;

    public partial class GSOGeoCylinderEntity : GSOGeoEntity
    {
        /// <summary>
        /// Creates a native cylinder and wraps it through the internal constructor with bCloned
        /// false. Only after that does it set m_bDisposable to true; the copy and internal
        /// constructors do not touch that flag, so it stays as the base sets it.
        /// </summary>
        public unsafe GSOGeoCylinderEntity() : this(GSC.MethodsAdapter.gsGeoCylinderEntity_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Passes the source's existing gscHandle with bCloned true instead of creating a native
        /// object. The source must not be null, because its handle is read before the base
        /// constructor runs.
        /// </summary>
        public unsafe GSOGeoCylinderEntity(GSOGeoCylinderEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        /// <summary>
        /// Upcasts the native cylinder pointer to a GSGeoEntity pointer for the base. Each property
        /// later casts m_pGeometry back to the cylinder type, so the pointer has to be a cylinder.
        /// </summary>
        internal unsafe GSOGeoCylinderEntity(GSC.GSGeoCylinderEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        public unsafe double Radius
        {
            get
            {
                // With no native object the getter returns 0.0 and the setter below does nothing.
                // A radius written to an empty wrapper is therefore dropped and later reads back
                // as 0.0.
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

        /// <summary>
        /// Length is backed by the native height getter and setter, so the two names refer to the
        /// same value.
        /// </summary>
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

        /// <summary>
        /// No range check is made here, so a zero or negative slice count is handed to the native
        /// setter as given. With no native object the getter reports 0.
        /// </summary>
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

        /// <summary>
        /// Builds the new wrapper through the copy constructor over this object's handle. The
        /// result is typed as GSOGeometry, so callers cast it back to GSOGeoCylinderEntity to reach
        /// Radius, Length and Slices.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoCylinderEntity(this);
        }
    }

    public partial class GSOGeoFrustumEntity : GSOGeoEntity
    {
        /// <summary>
        /// Follows the same creation order as the cylinder: a new native frustum, then the internal
        /// constructor with bCloned false, then m_bDisposable set to true.
        /// </summary>
        public unsafe GSOGeoFrustumEntity() : this(GSC.MethodsAdapter.gsGeoFrustumEntity_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Wraps the source frustum's handle with bCloned true; no native object is created.
        /// </summary>
        public unsafe GSOGeoFrustumEntity(GSOGeoFrustumEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoFrustumEntity(GSC.GSGeoFrustumEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// BottomRadius and TopRadius are separate native values. Nothing here keeps one larger
        /// than the other, so equal radii are passed through unchanged.
        /// </summary>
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

        /// <summary>
        /// As with the cylinder, Length reads and writes the native height; Slices below follows
        /// the same null guard, giving 0 on read and no effect on write.
        /// </summary>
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

        /// <summary>
        /// Returns a GSOGeoFrustumEntity over the same handle, built by the copy constructor.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoFrustumEntity(this);
        }
    }

    public partial class GSOGeoEllipCylinderEntity : GSOGeoEntity
    {
        /// <summary>
        /// Creates a native elliptical cylinder. GSOGeoRangeEllipCylinderEntity extends this class,
        /// so the members here also run on range objects.
        /// </summary>
        public unsafe GSOGeoEllipCylinderEntity() : this(GSC.MethodsAdapter.gsGeoEllipCylinderEntity_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoEllipCylinderEntity(GSOGeoEllipCylinderEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        /// <summary>
        /// Upcasts the pointer to a GSGeoEntity pointer for the base. The range subclass passes its
        /// own native pointer through here after casting it to the elliptical cylinder type.
        /// </summary>
        internal unsafe GSOGeoEllipCylinderEntity(GSC.GSGeoEllipCylinderEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// XRadius and YRadius map to the native X-axis and Y-axis radii. They are set
        /// independently, so changing one leaves the other as it was.
        /// </summary>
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

        /// <summary>
        /// Length is the native height, as in the round cylinder.
        /// </summary>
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

        /// <summary>
        /// The range subclass overrides Clone, so calling Clone on a GSOGeoRangeEllipCylinderEntity
        /// returns that type rather than this one.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoEllipCylinderEntity(this);
        }
    }

    public partial class GSOGeoEllipFrustumEntity : GSOGeoEntity
    {
        /// <summary>
        /// Creates a native elliptical frustum and marks the wrapper disposable.
        /// GSOGeoRangeEllipFrustumEntity builds on this class.
        /// </summary>
        public unsafe GSOGeoEllipFrustumEntity() : this(GSC.MethodsAdapter.gsGeoEllipFrustumEntity_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoEllipFrustumEntity(GSOGeoEllipFrustumEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoEllipFrustumEntity(GSC.GSGeoEllipFrustumEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// The four radii, bottom and top each on an X and a Y axis, are independent native values.
        /// Nothing here enforces any relation among them.
        /// </summary>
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

        /// <summary>
        /// Length goes to the native height and Slices below to the native slice count. Each
        /// returns 0 when there is no native object.
        /// </summary>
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

        /// <summary>
        /// Returns a GSOGeoEllipFrustumEntity over this object's handle, built by the copy
        /// constructor.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoEllipFrustumEntity(this);
        }
    }

    public partial class GSOGeoRangeEllipsoidEntity : GSOGeoEllipsoidEntity
    {
        /// <summary>
        /// Creates a native range ellipsoid and passes it up as a GSGeoEllipsoidEntity pointer, so
        /// the GSOGeoEllipsoidEntity base receives it through its own constructor.
        /// </summary>
        public unsafe GSOGeoRangeEllipsoidEntity() : this(GSC.MethodsAdapter.gsGeoRangeEllipsoidEntity_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Casts the source's gscHandle to an ellipsoid pointer and wraps it with bCloned true.
        /// </summary>
        public unsafe GSOGeoRangeEllipsoidEntity(GSOGeoRangeEllipsoidEntity entity) : base((GSC.GSGeoEllipsoidEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoRangeEllipsoidEntity(GSC.GSGeoRangeEllipsoidEntity* pEntity, bool bCloned) : base((GSC.GSGeoEllipsoidEntity*)pEntity, bCloned) { }

        /// <summary>
        /// StartLon, EndLon, StartLat and EndLat are four separate native values. No ordering
        /// between start and end and no range is enforced here, and the values pass through without
        /// unit conversion.
        /// </summary>
        public unsafe double StartLon
        {
            get
            {
                if (base.m_pGeometry == null)
                {
                    return 0.0;
                }
                // Casts m_pGeometry to the range ellipsoid type. That cast holds when the pointer
                // came from this class's constructors.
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

        /// <summary>
        /// Returns a new GSOGeoRangeEllipsoidEntity over the same handle.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoRangeEllipsoidEntity(this);
        }
    }

    public partial class GSOGeoRangeEllipCylinderEntity : GSOGeoEllipCylinderEntity
    {
        /// <summary>
        /// Creates a native range elliptical cylinder. Because the class derives from
        /// GSOGeoEllipCylinderEntity, the same pointer also serves the inherited XRadius, YRadius,
        /// Length and Slices, which cast it to the elliptical cylinder type.
        /// </summary>
        public unsafe GSOGeoRangeEllipCylinderEntity() : this(GSC.MethodsAdapter.gsGeoRangeEllipCylinderEntity_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoRangeEllipCylinderEntity(GSOGeoRangeEllipCylinderEntity entity) : base((GSC.GSGeoEllipCylinderEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoRangeEllipCylinderEntity(GSC.GSGeoRangeEllipCylinderEntity* pEntity, bool bCloned) : base((GSC.GSGeoEllipCylinderEntity*)pEntity, bCloned) { }

        /// <summary>
        /// StartAngle and EndAngle are read and written separately, with no ordering or range
        /// check. With no native object both read as 0.0.
        /// </summary>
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

        /// <summary>
        /// Clone keeps the range type: the copy constructor passes the handle on as an elliptical
        /// cylinder pointer with bCloned true.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoRangeEllipCylinderEntity(this);
        }
    }

    public partial class GSOGeoRangeEllipFrustumEntity : GSOGeoEllipFrustumEntity
    {
        /// <summary>
        /// Follows the same pattern as the range elliptical cylinder, but on top of
        /// GSOGeoEllipFrustumEntity, so the four inherited radii, Length and Slices apply to this
        /// object too.
        /// </summary>
        public unsafe GSOGeoRangeEllipFrustumEntity() : this(GSC.MethodsAdapter.gsGeoRangeEllipFrustumEntity_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoRangeEllipFrustumEntity(GSOGeoRangeEllipFrustumEntity entity) : base((GSC.GSGeoEllipFrustumEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoRangeEllipFrustumEntity(GSC.GSGeoRangeEllipFrustumEntity* pEntity, bool bCloned) : base((GSC.GSGeoEllipFrustumEntity*)pEntity, bCloned) { }

        /// <summary>
        /// The two angles are stored in native fields of the range frustum and are not checked
        /// against each other or against any range here.
        /// </summary>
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

        /// <summary>
        /// Returns a GSOGeoRangeEllipFrustumEntity, not the base frustum type, over the same
        /// handle.
        /// </summary>
        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoRangeEllipFrustumEntity(this);
        }
    }
}
