/*
 * Abstract 3D polygon geometry; passes its native pointer to GSOGeometry.
 */
namespace ZalveTia.Data
{
    public abstract class GSOGeoPolygon3D : GSOGeometry
    {
        internal unsafe GSOGeoPolygon3D(GSC.GSGeoPolygon3D* pPolygon, bool bCloned) : base((GSC.GSGeometry*)pPolygon, bCloned) { }
    }
}
