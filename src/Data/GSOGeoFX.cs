namespace ZalveTia.Data
{
    public partial class GSOGeoFX : GSOGeoEntity
    {
        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoFX(this);
            return geometry;
        }
    }
}
