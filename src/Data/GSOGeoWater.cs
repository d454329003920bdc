/*
 * Wraps a native water polygon and exposes its wave and lighting settings as read-write
 * properties. Each getter and setter checks m_pGeometry before casting it to GSGeoWater* and
 * calling the matching Module1 function. When nothing is bound, getters fall back to 0, 0.0 or
 * false, and setters do nothing. Only the parameterless constructor creates a native object and
 * sets m_bDisposable; the other two wrap an existing pointer, and Clone goes through the copy
 * constructor.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using static GSC;

namespace ZalveTia.Data
{
	[DefaultMember("Item")]
	public partial class GSOGeoWater : GSOGeoPolygon3D
	{
		public unsafe GSOGeoWater() : this(GSC.MethodsAdapter.gsGeoWater_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOGeoWater(GSOGeoWater water) : base((GSGeoPolygon3D*)water.gscHandle, true) { }

		internal unsafe GSOGeoWater(GSGeoWater* pWater, bool bCloned) : base((GSGeoPolygon3D*)pWater, bCloned) { }

		public unsafe double WaveSpeedX
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoWaterGetWaveSpeedX((GSGeoWater*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					// The double is narrowed to float before the native call, so 0.1, for example,
					// is sent as roughly 0.100000001. The WaveSpeedY and WaveWidth setters narrow
					// their values the same way.
					Module1.pgsGeoWaterSetWaveSpeedX((GSGeoWater*)this.m_pGeometry, (float)value);
				}
			}
		}

		public unsafe double WaveSpeedY
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoWaterGetWaveSpeedY((GSGeoWater*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					Module1.pgsGeoWaterSetWaveSpeedY((GSGeoWater*)this.m_pGeometry, (float)value);
				}
			}
		}

		public unsafe double WaveWidth
		{
			get
			{
				double result;
				if (this.m_pGeometry != null)
				{
					result = Module1.pgsGeoWaterGetWaveWidth((GSGeoWater*)this.m_pGeometry);
				}
				else
				{
					result = 0.0;
				}
				return result;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					Module1.pgsGeoWaterSetWaveWidth((GSGeoWater*)this.m_pGeometry, (float)value);
				}
			}
		}

		public unsafe int LightType
		{
			get
			{
				int result;
				if (this.m_pGeometry != null)
				{
					// The value is passed to and from the native side as a plain int, with no
					// range check in this wrapper.
					result = Module1.pgsGeoWaterGetLightType((GSGeoWater*)this.m_pGeometry);
				}
				else
				{
					result = 0;
				}
				return result;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					Module1.pgsGeoWaterSetLightType((GSGeoWater*)this.m_pGeometry, value);
				}
			}
		}

		public unsafe bool ReflectSky
		{
			// The native getter returns a numeric flag, and any nonzero value reads as true; the
			// setter writes 1 or 0. UseWaveLOD works the same way.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (this.m_pGeometry != null)
				{
					result = (Module1.pgsGeoWaterGetReflectSky((GSGeoWater*)this.m_pGeometry) != 0);
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (this.m_pGeometry != null)
				{
					Module1.pgsGeoWaterSetReflectSky((GSGeoWater*)this.m_pGeometry, value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public unsafe bool UseWaveLOD
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (this.m_pGeometry != null)
				{
					result = (Module1.pgsGeoWaterGetUseWaveLOD((GSGeoWater*)this.m_pGeometry) != 0);
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (this.m_pGeometry != null)
				{
					Module1.pgsGeoWaterSetUseWaveLOD((GSGeoWater*)this.m_pGeometry, value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoWater(this);
		}
	}
}
