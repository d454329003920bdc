/*
 * Wraps a native marker, a GSOGeoPoint3D with read-only Text. Only the parameterless constructor
 * creates a native object and sets m_bDisposable.
 */
using static GSC;

namespace ZalveTia.Data
{
	public partial class GSOGeoMarker : GSOGeoPoint3D
	{
		public unsafe GSOGeoMarker() : this(GSC.MethodsAdapter.gsGeoMarker_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOGeoMarker(GSOGeoMarker marker) : base((GSGeoPoint3D*)marker.gscHandle, true) { }

		internal unsafe GSOGeoMarker(GSGeoMarker* pMarker, bool bCloned) : base((GSGeoPoint3D*)pMarker, bCloned) { }

		public unsafe string Text
		{
			get
			{
				string result;
				if (this.m_pGeometry != null)
				{
					// The native text is converted through GSOConverter.ToString, and an unbound
					// marker yields an empty string.
					result = GSOConverter.ToString(Module1.pgsGeoMarkerGetText((GSGeoMarker*)this.m_pGeometry));
				}
				else
				{
					result = "";
				}
				return result;
			}
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoMarker(this);
		}
	}
}
