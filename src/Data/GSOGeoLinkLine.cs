/*
 * Wraps a native link-line entity, which can only be built by copying another wrapper or from an
 * internal pointer, with optional cloning.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoLinkLine : GSOGeoEntity
    { 
        public unsafe GSOGeoLinkLine(GSOGeoLinkLine line) : base((GSC.GSGeoEntity*)line.gscHandle, true) { }

        internal unsafe GSOGeoLinkLine(GSC.GSGeoLinkLine* pLine, bool bCloned) : base((GSC.GSGeoEntity*)pLine, bCloned) { }

        public override GSOGeometry Clone()
        {
            return new GSOGeoLinkLine(this);
        }
    };
};
