namespace ZalveTia.Data
{
    public partial class GSOGeoDynamicMarker : GSOGeoMarker
    {
        public override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoDynamicMarker(this);
            return geometry;
        }
    };
};
