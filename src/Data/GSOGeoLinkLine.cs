namespace ZalveTia.Data
{
    public partial class GSOGeoLinkLine : GSOGeoEntity
    { 
        public override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoLinkLine(this);
            return geometry;
        }
    };
};
