namespace ZalveTia.Data
{
	public partial class GSOGeoGroupEntity : GSOGeoEntity
	{
		public override GSOGeometry Clone()
		{
			return new GSOGeoGroupEntity(this);
		}
	}
}
