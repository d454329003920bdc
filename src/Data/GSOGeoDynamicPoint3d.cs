namespace ZalveTia.Data
{
    public partial class GSOGeoDynamicPoint3D : GSOGeoPoint3D
    {
        public override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoDynamicPoint3D(this);
            return geometry;
        }
    };
};
