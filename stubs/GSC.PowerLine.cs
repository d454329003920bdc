// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): the power line, its nodes and links.
// A power line holds its nodes, one link between each two consecutive nodes (link i joins node i and node i + 1)
// and one inner-link slot per node (null until set); the three lists are kept in step as nodes change.
// A line, node or link takes a reference on what it is handed and releases it when it drops it.
// Out-of-range indexes do nothing and getters give null.
using System;

internal static unsafe partial class GSC
{
    internal static partial class MethodsAdapter
    {
        // The line's link and inner-link line styles are elec line styles made with it.
        internal static GSGeoPowerLine* gsGeoPowerLine_create()
        {
            GSGeoPowerLine* p = gsNew<GSGeoPowerLine>(GSEngineType.GeoPowerLine);
            p->m_pLinkLineStyle = gsElecLineStyle3D_create();
            p->m_pInnerLinkLineStyle = gsElecLineStyle3D_create();
            return p;
        }

        internal static int gsGeoPowerLine_getNodeCount(GSGeoPowerLine* p)
        {
            return p == null ? 0 : p->m_nodes.m_nCount;
        }

        internal static int gsGeoPowerLine_getLinkCount(GSGeoPowerLine* p)
        {
            return p == null ? 0 : p->m_links.m_nCount;
        }

        internal static GSElecLineStyle3D* gsGeoPowerLine_getLinkLineStyle(GSGeoPowerLine* p)
        {
            return p == null ? null : p->m_pLinkLineStyle;
        }

        internal static void gsGeoPowerLine_setLinkLineStyle(GSGeoPowerLine* p, GSElecLineStyle3D* pStyle)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pLinkLineStyle, (GSObjectHeader*)pStyle);
        }

        internal static GSElecLineStyle3D* gsGeoPowerLine_getInnerLinkLineStyle(GSGeoPowerLine* p)
        {
            return p == null ? null : p->m_pInnerLinkLineStyle;
        }

        internal static void gsGeoPowerLine_setInnerLinkLineStyle(GSGeoPowerLine* p, GSElecLineStyle3D* pStyle)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pInnerLinkLineStyle, (GSObjectHeader*)pStyle);
        }

        internal static void gsGeoPowerLine_addNode(GSGeoPowerLine* p, GSGeoPowerLineNode* pNode)
        {
            if (p != null)
                gsGeoPowerLine_insertNode(p, p->m_nodes.m_nCount, pNode);
        }

        // Inserting node i (0 <= i <= count) adds one link once there are two nodes: at i, or last when
        // appending; the link that joined nodes i - 1 and i now joins node i - 1 and the new node.
        internal static void gsGeoPowerLine_insertNode(GSGeoPowerLine* p, int index, GSGeoPowerLineNode* pNode)
        {
            if (p == null || pNode == null || index < 0 || index > p->m_nodes.m_nCount)
                return;
            gsAddRef((GSObjectHeader*)pNode);
            gsPtrListInsert(&p->m_nodes, index, (GSObjectHeader*)pNode);
            gsPtrListInsert(&p->m_innerLinks, index, null);
            if (p->m_nodes.m_nCount >= 2)
            {
                int nLink = Math.Min(index, p->m_links.m_nCount);
                gsPtrListInsert(&p->m_links, nLink, (GSObjectHeader*)gsGeoPowerLineLink_create());
            }
        }

        // Removing node i drops its inner link and one link: the one after it, or the last one for the last node.
        internal static void gsGeoPowerLine_removeNode(GSGeoPowerLine* p, int index)
        {
            if (p == null || index < 0 || index >= p->m_nodes.m_nCount)
                return;
            if (p->m_links.m_nCount > 0)
                gsPtrListRemoveAt(&p->m_links, Math.Min(index, p->m_links.m_nCount - 1));
            gsPtrListRemoveAt(&p->m_innerLinks, index);
            gsPtrListRemoveAt(&p->m_nodes, index);
        }

        internal static GSGeoPowerLineNode* gsGeoPowerLine_getNode(GSGeoPowerLine* p, int index)
        {
            return p == null ? null : (GSGeoPowerLineNode*)gsPtrListGet(&p->m_nodes, index);
        }

        // Replaces node i; its links and inner link stay.
        internal static void gsGeoPowerLine_setNode(GSGeoPowerLine* p, int index, GSGeoPowerLineNode* pNode)
        {
            if (p == null || pNode == null || index < 0 || index >= p->m_nodes.m_nCount)
                return;
            gsAddRef((GSObjectHeader*)pNode);
            gsPtrListSet(&p->m_nodes, index, (GSObjectHeader*)pNode);
        }

        internal static GSGeoPowerLineLink* gsGeoPowerLine_getInnerLink(GSGeoPowerLine* p, int index)
        {
            return p == null ? null : (GSGeoPowerLineLink*)gsPtrListGet(&p->m_innerLinks, index);
        }

        // Null clears node i's inner link.
        internal static void gsGeoPowerLine_setInnerLink(GSGeoPowerLine* p, int index, GSGeoPowerLineLink* pLink)
        {
            if (p == null || index < 0 || index >= p->m_innerLinks.m_nCount)
                return;
            gsAddRef((GSObjectHeader*)pLink);
            gsPtrListSet(&p->m_innerLinks, index, (GSObjectHeader*)pLink);
        }

        internal static GSGeoPowerLineLink* gsGeoPowerLine_getLink(GSGeoPowerLine* p, int index)
        {
            return p == null ? null : (GSGeoPowerLineLink*)gsPtrListGet(&p->m_links, index);
        }

        // Replaces link i; a line always has its links, so null does nothing.
        internal static void gsGeoPowerLine_setLink(GSGeoPowerLine* p, int index, GSGeoPowerLineLink* pLink)
        {
            if (p == null || pLink == null || index < 0 || index >= p->m_links.m_nCount)
                return;
            gsAddRef((GSObjectHeader*)pLink);
            gsPtrListSet(&p->m_links, index, (GSObjectHeader*)pLink);
        }

        // Nothing fills a node template here, so a node holds no entities: count 0, getters null.
        internal static int gsGeoPowerLineNode_getNodeEntityCount(GSGeoPowerLineNode* p)
        {
            return p == null ? 0 : p->m_entities.m_nCount;
        }

        // Entities carry no ID in this store: none is found.
        internal static GSGeoEntity* gsGeoPowerLineNode_getNodeEntityByID(GSGeoPowerLineNode* p, int nID)
        {
            return null;
        }

        internal static GSGeoEntity* gsGeoPowerLineNode_getNodeEntity(GSGeoPowerLineNode* p, int index)
        {
            return p == null ? null : (GSGeoEntity*)gsPtrListGet(&p->m_entities, index);
        }

        internal static void gsGeoPowerLineNode_setNodeTemplate(GSGeoPowerLineNode* p, GSPowerLineNodeTemplate* pTemplate)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pTemplate, (GSObjectHeader*)pTemplate);
        }

        // A link has no style of its own (null) until one is set on it; it does not read the line's style.
        internal static GSElecLineStyle3D* gsGeoPowerLineLink_getLinkLineStyle(GSGeoPowerLineLink* p)
        {
            return p == null ? null : p->m_pLinkLineStyle;
        }

        internal static void gsGeoPowerLineLink_setLinkLineStyle(GSGeoPowerLineLink* p, GSElecLineStyle3D* pStyle)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pLinkLineStyle, (GSObjectHeader*)pStyle);
        }

        // Nothing fills a link template here, so a link holds no link lines: count 0, getters null.
        internal static int gsGeoPowerLineLink_getLinkLineCount(GSGeoPowerLineLink* p)
        {
            return p == null ? 0 : p->m_linkLines.m_nCount;
        }

        // Link lines carry no ID in this store: none is found.
        internal static GSGeoLinkLine* gsGeoPowerLineLink_getLinkLineByID(GSGeoPowerLineLink* p, int nID)
        {
            return null;
        }

        internal static GSGeoLinkLine* gsGeoPowerLineLink_getLinkLine(GSGeoPowerLineLink* p, int index)
        {
            return p == null ? null : (GSGeoLinkLine*)gsPtrListGet(&p->m_linkLines, index);
        }

        internal static void gsGeoPowerLineLink_setLinkTemplate(GSGeoPowerLineLink* p, GSPowerLineLinkTemplate* pTemplate)
        {
            if (p != null)
                gsHold((GSObjectHeader**)&p->m_pTemplate, (GSObjectHeader*)pTemplate);
        }
    }
}
