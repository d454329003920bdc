using GSC;

namespace ZalveTia.Data
{
	public partial class GSOGeoMarker : GSOGeoPoint3D
	{
		public unsafe string Text
		{
			get
			{
				string result;
				if (this.m_pGeometry != null)
				{
					result = GSOConverter.ToString(Module1.fpy((GSGeoMarker*)this.m_pGeometry));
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
