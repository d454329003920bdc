/*
 * Wraps a native geo-entity so its placement can be read from managed code: position, offset in
 * meters, scale and rotation, each split into X, Y and Z. Every getter checks m_pGeometry first,
 * casts it to GSGeoEntity* and forwards to the matching Module1 function. When no native geometry
 * is bound, the getter returns a fixed default instead. All members here are read-only, and Clone
 * goes through the copy constructor, which builds a second wrapper over the handle it is given.
 */
using static GSC;

namespace ZalveTia.Data
{
	public partial class GSOGeoEntity : GSOGeometry
	{
		/// <summary>
		/// Wraps the other entity's gscHandle with bCloned set to true; Clone relies on this
		/// constructor.
		/// </summary>
		public unsafe GSOGeoEntity(GSOGeoEntity entity) : base(entity.gscHandle, true) { }

		/// <summary>
		/// Takes a raw native pointer, widens the GSGeoEntity* to GSGeometry* for the base, and
		/// passes bCloned through unchanged.
		/// </summary>
		internal unsafe GSOGeoEntity(GSGeoEntity* pEntity, bool bCloned) : base((GSGeometry*)pEntity, bCloned) { }

		/// <summary>
		/// Each X, Y and Z getter in this class uses the same guard: with m_pGeometry null the
		/// native call is skipped and a default is returned, which is 0.0 for position, offset and
		/// rotation.
		/// </summary>
		public unsafe double PositionX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetPositionX((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double PositionY
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetPositionY((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double PositionZ
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetPositionZ((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double OffsetMetersX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetOffsetMetersX((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double OffsetMetersY
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetOffsetMetersY((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double OffsetMetersZ
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetOffsetMetersZ((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		/// <summary>
		/// Unlike the other getters, the scale getters default to 1.0, so an unbound object reports
		/// a neutral factor on each axis rather than zero.
		/// </summary>
		public unsafe double ScaleX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetScaleX((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 1.0;
				}
				return result;
			}
		}

		public unsafe double ScaleY
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetScaleY((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 1.0;
				}
				return result;
			}
		}

		public unsafe double ScaleZ
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetScaleZ((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 1.0;
				}
				return result;
			}
		}

		public unsafe double RotateX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetRotateX((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double RotateY
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetRotateY((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double RotateZ
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoEntityGetRotateZ((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoEntity(this);
		}
	}
}
