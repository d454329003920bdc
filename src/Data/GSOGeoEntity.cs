using static GSC;

namespace ZalveTia.Data
{
	public partial class GSOGeoEntity : GSOGeometry
	{
		public unsafe GSOGeoEntity(GSOGeoEntity entity) : base(entity.gscHandle, true) { }

		internal unsafe GSOGeoEntity(GSGeoEntity* pEntity, bool bCloned) : base((GSGeometry*)pEntity, bCloned) { }

		public unsafe double PositionX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.flj((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.fli((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flh((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flq((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flp((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flo((GSGeoEntity*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
		}

		public unsafe double ScaleX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.flg((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flf((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.fle((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.fld((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flc((GSGeoEntity*)this.m_pGeometry);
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
					result = Module1.flb((GSGeoEntity*)this.m_pGeometry);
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
