namespace ZalveTia.Data
{
    using ZalveTia.Builder;

    public partial class GSOGeoSpark : GSOGeoFX
    {
        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoSpark(this);
            return geometry;
        }
    }
}
