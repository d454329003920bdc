/*
 * Exposes a native box entity's length, width and height as managed properties on top of the
 * shared entity base. A new box is created natively and owned by its wrapper. Copies clone the
 * native box, and internal wrappers may borrow a pointer instead. Each dimension reads 0 and
 * ignores writes when the native geometry is null.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoBoxEntity : GSOGeoEntity
    {
        /// <summary>
        /// Chains with bCloned false, then sets m_bDisposable to true because this wrapper created
        /// the native box and must release it.
        /// </summary>
        public unsafe GSOGeoBoxEntity() : this(GSC.MethodsAdapter.gsGeoBoxEntity_create(), false)
        {
            m_bDisposable = true;
        }

        /// <summary>
        /// Passes true so the base clones the source's native entity instead of sharing it.
        /// </summary>
        public unsafe GSOGeoBoxEntity(GSOGeoBoxEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        /// <summary>
        /// bCloned decides whether the base copies pEntity or wraps it without ownership.
        /// </summary>
        internal unsafe GSOGeoBoxEntity(GSC.GSGeoBoxEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        /// <summary>
        /// Forwarded to the native box; no range check is made here.
        /// </summary>
        public double Length
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoBoxEntity_getLength(
                            (GSC.GSGeoBoxEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoBoxEntity_setLength(
                            (GSC.GSGeoBoxEntity*)m_pGeometry, value);
                }
            }
        }

        public double Width
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoBoxEntity_getWidth(
                            (GSC.GSGeoBoxEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoBoxEntity_setWidth(
                            (GSC.GSGeoBoxEntity*)m_pGeometry, value);
                }
            }
        }

        public double Height
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        return GSC.MethodsAdapter.gsGeoBoxEntity_getHeight(
                            (GSC.GSGeoBoxEntity*)m_pGeometry);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                        GSC.MethodsAdapter.gsGeoBoxEntity_setHeight(
                            (GSC.GSGeoBoxEntity*)m_pGeometry, value);
                }
            }
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoBoxEntity(this);
        }
    };
};
