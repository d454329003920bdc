/*
 * Wraps a native power-line node: an entity that holds a set of node entities, reachable by ID or
 * by index. A node template can be applied to it. Entities come back as borrowed GSOGeoEntity
 * wrappers, so changes through them act on the node's own native entities.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoPowerLineNode : GSOGeoEntity
    {
        /// <summary>
        /// Chains with bCloned false, then takes ownership of the natively created node.
        /// </summary>
        public unsafe GSOGeoPowerLineNode() : this(GSC.MethodsAdapter.gsGeoPowerLineNode_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoPowerLineNode(GSOGeoPowerLineNode node) : base((GSC.GSGeoEntity*)node.gscHandle, true) { }

        internal unsafe GSOGeoPowerLineNode(GSC.GSGeoPowerLineNode* pNode, bool bCloned) : base((GSC.GSGeoEntity*)pNode, bCloned) { }


        /// <summary>
        /// Number of entities reported by the native node.
        /// </summary>
        public int NodeEntityCount
        {
            get
            {
                unsafe
                {
                    return GSC.MethodsAdapter.gsGeoPowerLineNode_getNodeEntityCount(
                        (GSC.GSGeoPowerLineNode*)m_pGeometry);
                }
            }
        }

        /// <summary>
        /// Lookup by identifier, not position; the result is null when the native node has no
        /// match.
        /// </summary>
        public GSOGeoEntity GetNodeEntityByID(int nID)
        {
            unsafe
            {
                GSC.GSGeoEntity* p = GSC.MethodsAdapter.gsGeoPowerLineNode_getNodeEntityByID(
                    (GSC.GSGeoPowerLineNode*)m_pGeometry, nID);

                if (p != null)
                {
                    return new GSOGeoEntity(p, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Positional lookup, returned as a borrowed base-entity wrapper or null.
        /// </summary>
        public GSOGeoEntity GetNodeEntity(int index)
        {
            unsafe
            {
                GSC.GSGeoEntity* p = GSC.MethodsAdapter.gsGeoPowerLineNode_getNodeEntity(
                    (GSC.GSGeoPowerLineNode*)m_pGeometry, index);

                if (p != null)
                {
                    return new GSOGeoEntity(p, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Applied only when the node, the template and its handle are all present. The template's
        /// handle is passed to the native node as a node template.
        /// </summary>
        public void SetNodeTemplate(GSOPowerLineTemplate nodeTemplate)
        {
            unsafe
            {
                if (m_pGeometry != null && nodeTemplate != null && nodeTemplate.gscHandle != null)
                    GSC.MethodsAdapter.gsGeoPowerLineNode_setNodeTemplate(
                        (GSC.GSGeoPowerLineNode*)this.m_pGeometry,
                        (GSC.GSPowerLineNodeTemplate*)nodeTemplate.gscHandle);
            }
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLineNode(this);
        }
    };
};
