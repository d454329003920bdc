/*
 * Wraps a native power line made of indexed nodes and links, plus two electric-line styles for
 * links and inner links. Callers add, insert, replace or remove nodes by index. They read links
 * and a node's inner link as borrowed wrappers, and can write links back. Getters return null and
 * counts return 0 when the native geometry is missing. Index checks are left to the native side.
 */
namespace ZalveTia.Data
{
    public partial class GSOGeoPowerLine : GSOGeometry
    {
        /// <summary>
        /// Chains with bCloned false, then owns the natively created power line.
        /// </summary>
        public unsafe GSOGeoPowerLine() : this(GSC.MethodsAdapter.gsGeoPowerLine_create(), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoPowerLine(GSOGeoPowerLine line) : base(line.gscHandle, true) { }

        internal unsafe GSOGeoPowerLine(GSC.GSGeoPowerLine* pLine, bool bCloned) : base((GSC.GSGeometry*)pLine, bCloned) { }

        /// <summary>
        /// Count of nodes as reported by the native line; 0 without a native geometry.
        /// </summary>
        public int NodeCount
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        return GSC.MethodsAdapter.gsGeoPowerLine_getNodeCount(
                            (GSC.GSGeoPowerLine*)m_pGeometry);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Count of links as reported by the native line; 0 without a native geometry.
        /// </summary>
        public int LinkCount
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        return GSC.MethodsAdapter.gsGeoPowerLine_getLinkCount(
                            (GSC.GSGeoPowerLine*)m_pGeometry);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns a borrowed style wrapper (bCloned false), so edits to it change the style held
        /// by this power line.
        /// </summary>
        public GSOElecLineStyle3D LinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSC.GSElecLineStyle3D* p =
                            GSC.MethodsAdapter.gsGeoPowerLine_getLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry);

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

                    // null is forwarded as a null pointer, which clears the link style instead of
                    // leaving it unchanged.
                    if (value == null)
                        GSC.MethodsAdapter.gsGeoPowerLine_setLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry, null);
                    else
                        GSC.MethodsAdapter.gsGeoPowerLine_setLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry,
                            (GSC.GSElecLineStyle3D*)value.gscHandle);
                }
            }
        }

        /// <summary>
        /// Same borrowing rule as LinkLineStyle, applied to the style used for inner links.
        /// </summary>
        public GSOElecLineStyle3D InnerLinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSC.GSElecLineStyle3D* p =
                            GSC.MethodsAdapter.gsGeoPowerLine_getInnerLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry);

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

                    // Assigning null forwards a null pointer, the same way LinkLineStyle does.
                    if (value == null)
                        GSC.MethodsAdapter.gsGeoPowerLine_setInnerLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry, null);
                    else
                        GSC.MethodsAdapter.gsGeoPowerLine_setInnerLinkLineStyle(
                            (GSC.GSGeoPowerLine*)m_pGeometry, (GSC.GSElecLineStyle3D*)value.gscHandle);
                }
            }
        }

        /// <summary>
        /// pNode must be non-null, because its handle is read before the call. A node whose handle
        /// is null is skipped silently.
        /// </summary>
        public void AddNode(GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.gscHandle != null)
                {
                    GSC.MethodsAdapter.gsGeoPowerLine_addNode(
                        (GSC.GSGeoPowerLine*)m_pGeometry, (GSC.GSGeoPowerLineNode*)pNode.gscHandle);
                }
            }
        }

        /// <summary>
        /// The index goes straight to the native line with no managed bounds check.
        /// </summary>
        public void RemoveNode(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                    GSC.MethodsAdapter.gsGeoPowerLine_removeNode(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index);
            }
        }

        /// <summary>
        /// Same node precondition as AddNode; index handling is left to the native call.
        /// </summary>
        public void InsertNode(int index, GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.gscHandle != null)
                    GSC.MethodsAdapter.gsGeoPowerLine_insertNode(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index, (GSC.GSGeoPowerLineNode*)pNode.gscHandle);
            }
        }

        /// <summary>
        /// Returns a borrowed wrapper around the native node, or null when there is no node at that
        /// index.
        /// </summary>
        public GSOGeoPowerLineNode GetNode(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSC.GSGeoPowerLineNode* p = GSC.MethodsAdapter.gsGeoPowerLine_getNode(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index);
                    if (p != null)
                    {
                        return new GSOGeoPowerLineNode(p, false);
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Replaces the node at index with pNode's native object. A pNode with a null handle is
        /// ignored.
        /// </summary>
        public void SetNode(int index, GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.gscHandle != null)
                {
                    GSC.MethodsAdapter.gsGeoPowerLine_setNode(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index, (GSC.GSGeoPowerLineNode*)pNode.gscHandle);
                }
            }
        }

        /// <summary>
        /// Reads the inner link attached to the node at index, wrapped without ownership.
        /// </summary>
        public GSOGeoPowerLineLink GetNodeInnerLink(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSC.GSGeoPowerLineLink* p = GSC.MethodsAdapter.gsGeoPowerLine_getInnerLink(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index);

                    if (p != null)
                    {
                        return new GSOGeoPowerLineLink(p, false);
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// pLink must be non-null because its handle is read. Its native link is stored at index.
        /// </summary>
        public void SetNodeInnerLink(int index, GSOGeoPowerLineLink pLink)
        {
            unsafe
            {
                if (m_pGeometry != null)
                    GSC.MethodsAdapter.gsGeoPowerLine_setInnerLink(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index, (GSC.GSGeoPowerLineLink*)pLink.gscHandle);
            }
        }

        /// <summary>
        /// Returns a borrowed wrapper over the link at index, or null when the native call finds
        /// none.
        /// </summary>
        public GSOGeoPowerLineLink GetLink(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSC.GSGeoPowerLineLink* p = GSC.MethodsAdapter.gsGeoPowerLine_getLink(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index);

                    if (p != null)
                    {
                        return new GSOGeoPowerLineLink(p, false);
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// pLink must be non-null because its handle is read before the native call.
        /// </summary>
        public void SetLink(int index, GSOGeoPowerLineLink pLink)
        {
            unsafe
            {
                if (m_pGeometry != null)
                    GSC.MethodsAdapter.gsGeoPowerLine_setLink(
                        (GSC.GSGeoPowerLine*)m_pGeometry, index, (GSC.GSGeoPowerLineLink*)pLink.gscHandle);
            }
        }

        /// <summary>
        /// Builds a wrapper that owns a fresh native copy of the whole line.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLine(this);
        }

    };
};
