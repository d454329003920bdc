namespace ZalveTia.Data
{
    using System.Reflection;

    [DefaultMember("Item")]
    public partial class GSOGeoDynamicImagePolygon3D : GSOGeoPolygon3D
    {
        public unsafe override GSOGeometry Clone()
        {
            GSOGeometry geometry = new GSOGeoDynamicImagePolygon3D(this);
            return geometry;
        }
    }
}
