/*
 * Wraps a native group entity. Only the parameterless constructor creates a native object, through
 * MethodsAdapter, and sets m_bDisposable, while the others wrap an existing handle.
 */
namespace ZalveTia.Data
{
	public partial class GSOGeoGroupEntity : GSOGeoEntity
	{
		public unsafe GSOGeoGroupEntity() : this(GSC.MethodsAdapter.gsGeoGroupEntity_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOGeoGroupEntity(GSOGeoGroupEntity entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

		internal unsafe GSOGeoGroupEntity(GSC.GSGeoGroupEntity* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

		public override GSOGeometry Clone()
		{
			return new GSOGeoGroupEntity(this);
		}
	}
}
