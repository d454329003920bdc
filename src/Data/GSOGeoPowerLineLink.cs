/*
 * Wraps a native link of a power line. The link holds its own electric-line style and a set of
 * link lines, reachable by ID or by index. A link template can be applied to it. Returned styles
 * and link lines are borrowed wrappers, so edits through them act on the native objects held by
 * this link.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoPowerLineLink : GSOGeometry
    {
        public unsafe GSOGeoPowerLineLink(GSOGeoPowerLineLink link) : base(link.gscHandle, true) { }

        internal unsafe GSOGeoPowerLineLink(GSC.GSGeoPowerLineLink* pLink, bool bCloned) : base((GSC.GSGeometry*)pLink, bCloned) { }

        /// <summary>
        /// The getter wraps the native style with bCloned false and returns null when none is set.
        /// Assigning null clears it.
        /// </summary>
        public GSOElecLineStyle3D LinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSC.GSElecLineStyle3D* p = GSC.MethodsAdapter.gsGeoPowerLineLink_getLinkLineStyle(
                            (GSC.GSGeoPowerLineLink*)m_pGeometry);

                        if (p != null)
                        {
                            return new GSOElecLineStyle3D(p, false);
                        }
                    }
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pGeometry == null) { return; }

                    if (value == null)
                        GSC.MethodsAdapter.gsGeoPowerLineLink_setLinkLineStyle(
                            (GSC.GSGeoPowerLineLink*)m_pGeometry, null);
                    else
                        GSC.MethodsAdapter.gsGeoPowerLineLink_setLinkLineStyle(
                            (GSC.GSGeoPowerLineLink*)m_pGeometry,
                            (GSC.GSElecLineStyle3D*)value.gscHandle);
                }
            }
        }

        /// <summary>
        /// Reads the number of link lines straight from the native link.
        /// </summary>
        public int LinkLineCount
        {
            get
            {
                unsafe
                {
                    return GSC.MethodsAdapter.gsGeoPowerLineLink_getLinkLineCount(
                        (GSC.GSGeoPowerLineLink*)m_pGeometry);
                }
            }
        }

        /// <summary>
        /// Looks up by identifier rather than position, so nID need not fall in the range 0 to
        /// LinkLineCount minus 1. The result is null when nothing matches.
        /// </summary>
        public GSOGeoLinkLine GetLinkLineByID(int nID)
        {
            unsafe
            {
                GSC.GSGeoLinkLine* p = GSC.MethodsAdapter.gsGeoPowerLineLink_getLinkLineByID(
                    (GSC.GSGeoPowerLineLink*)m_pGeometry, nID);

                if (p != null)
                {
                    return new GSOGeoLinkLine(p, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Positional lookup; the result is a borrowed wrapper, or null when the native call
        /// returns no line.
        /// </summary>
        public GSOGeoLinkLine GetLinkLine(int index)
        {
            unsafe
            {
                GSC.GSGeoLinkLine* p = GSC.MethodsAdapter.gsGeoPowerLineLink_getLinkLine(
                    (GSC.GSGeoPowerLineLink*)m_pGeometry, index);

                if (p != null)
                {
                    return new GSOGeoLinkLine(p, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Ignored unless the link, the template and the template's handle all exist. The
        /// template's handle is passed to the native link as a link template.
        /// </summary>
        public void SetLinkTemplate(GSOPowerLineTemplate linkTemplate)
        {
            unsafe
            {
                if (m_pGeometry != null && linkTemplate != null && linkTemplate.gscHandle != null)
                    GSC.MethodsAdapter.gsGeoPowerLineLink_setLinkTemplate(
                        (GSC.GSGeoPowerLineLink*)this.m_pGeometry,
                        (GSC.GSPowerLineLinkTemplate*)linkTemplate.gscHandle);
            }
        }

        /// <summary>
        /// Returns an owned native copy of this link.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLineLink(this);
        }
    };
};
