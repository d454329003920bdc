/*
 * Abstract 3D point geometry; passes its native pointer to GSOGeometry.
 */
namespace ZalveTia.Data
{
    public abstract class GSOGeoPoint3D : GSOGeometry
    {
        internal unsafe GSOGeoPoint3D(GSC.GSGeoPoint3D* pPoint, bool bCloned) : base((GSC.GSGeometry*)pPoint, bCloned) { }
    }
}
