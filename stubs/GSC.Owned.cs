// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): what engine objects own.
// The clone and release hooks of GSC.cs, and the small list, string and point-array helpers they and the
// containers (power line, particle FX, dynamic route, section line style) use.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class GSC
{
    // A list owns one reference on each item it holds: an item put in is not add-ref'd here (the caller
    // hands its reference over), an item dropped (removed, replaced, cleared) is released.
    internal static GSObjectHeader* gsPtrListGet(GSPtrList* l, int i)
    {
        if (l == null || i < 0 || i >= l->m_nCount)
            return null;
        return l->m_pItems[i];
    }

    internal static bool gsPtrListInsert(GSPtrList* l, int i, GSObjectHeader* p)
    {
        if (l == null || i < 0 || i > l->m_nCount)
            return false;
        if (l->m_nCount == l->m_nCapacity)
        {
            int nCapacity = l->m_nCapacity == 0 ? 4 : l->m_nCapacity * 2;
            l->m_pItems = (GSObjectHeader**)NativeMemory.Realloc(l->m_pItems, (nuint)(nCapacity * sizeof(GSObjectHeader*)));
            l->m_nCapacity = nCapacity;
        }
        for (int k = l->m_nCount; k > i; k--)
            l->m_pItems[k] = l->m_pItems[k - 1];
        l->m_pItems[i] = p;
        l->m_nCount++;
        return true;
    }

    internal static bool gsPtrListAppend(GSPtrList* l, GSObjectHeader* p)
    {
        return l != null && gsPtrListInsert(l, l->m_nCount, p);
    }

    // Replaces item i, releasing the one it held.
    internal static bool gsPtrListSet(GSPtrList* l, int i, GSObjectHeader* p)
    {
        if (l == null || i < 0 || i >= l->m_nCount)
            return false;
        GSObjectHeader* pOld = l->m_pItems[i];
        l->m_pItems[i] = p;
        gsRelease(pOld);
        return true;
    }

    internal static bool gsPtrListRemoveAt(GSPtrList* l, int i)
    {
        if (l == null || i < 0 || i >= l->m_nCount)
            return false;
        GSObjectHeader* pOld = l->m_pItems[i];
        for (int k = i; k < l->m_nCount - 1; k++)
            l->m_pItems[k] = l->m_pItems[k + 1];
        l->m_nCount--;
        gsRelease(pOld);
        return true;
    }

    // Releases every item and frees the array.
    internal static void gsPtrListClear(GSPtrList* l)
    {
        if (l == null)
            return;
        GSObjectHeader** pItems = l->m_pItems;
        int nCount = l->m_nCount;
        l->m_pItems = null;
        l->m_nCount = l->m_nCapacity = 0;
        for (int k = 0; k < nCount; k++)
            gsRelease(pItems[k]);
        NativeMemory.Free(pItems);
    }

    // In a fresh (memcpy'd) copy: gives the list its own array holding a clone of each item.
    private static void gsPtrListCloneItems(GSPtrList* l)
    {
        GSObjectHeader** pSource = l->m_pItems;
        l->m_pItems = null;
        l->m_nCapacity = 0;
        if (l->m_nCount == 0)
            return;
        l->m_pItems = (GSObjectHeader**)NativeMemory.Alloc((nuint)(l->m_nCount * sizeof(GSObjectHeader*)));
        l->m_nCapacity = l->m_nCount;
        for (int k = 0; k < l->m_nCount; k++)
            l->m_pItems[k] = gsClone(pSource[k]);
    }

    // Points a holder's slot at p (null allowed): takes a reference on p, releases what the slot held.
    internal static void gsHold(GSObjectHeader** pSlot, GSObjectHeader* p)
    {
        gsAddRef(p);
        GSObjectHeader* pOld = *pSlot;
        *pSlot = p;
        gsRelease(pOld);
    }

    internal static void gsPoint3dsResize(GSPoint3ds* pts, int nCount)
    {
        if (nCount < 0)
            nCount = 0;
        if (nCount > pts->m_nCapacity)
        {
            pts->m_pPoints = (GSPoint3d*)NativeMemory.Realloc(pts->m_pPoints, (nuint)(nCount * sizeof(GSPoint3d)));
            pts->m_nCapacity = nCount;
        }
        pts->m_nCount = nCount;
    }

    internal static void gsPoint3dsFree(GSPoint3ds* pts)
    {
        NativeMemory.Free(pts->m_pPoints);
        pts->m_pPoints = null;
        pts->m_nCount = pts->m_nCapacity = 0;
    }

    // In a fresh copy: gives the string its own characters.
    private static void gsStringCloneOwned(GSString* s)
    {
        string value = gsStringGet(s);
        s->m_pData = null;
        s->m_nLength = 0;
        gsStringAssign(s, value);
    }

    static partial void gsCloneOwned(GSObjectHeader* p)
    {
        switch (p->m_eType)
        {
            case GSEngineType.GeoFrameAnimation:
            {
                GSGeoFrameAnimation* a = (GSGeoFrameAnimation*)p;
                gsStringCloneOwned(&a->m_strFilePath);
                gsStringCloneOwned(&a->m_strTexturePath);
                GSSFrameAnimationFrag* pFrags = a->m_pFrags;
                a->m_pFrags = null;
                if (a->m_nFragCount > 0 && pFrags != null)
                {
                    nuint nBytes = (nuint)(a->m_nFragCount * sizeof(GSSFrameAnimationFrag));
                    a->m_pFrags = (GSSFrameAnimationFrag*)NativeMemory.Alloc(nBytes);
                    Buffer.MemoryCopy(pFrags, a->m_pFrags, (long)nBytes, (long)nBytes);
                }
                break;
            }
            case GSEngineType.GeoFXParticle:
                gsPtrListCloneItems(&((GSGeoFXParticle*)p)->m_emitters);
                break;
            case GSEngineType.GeoPowerLine:
            {
                GSGeoPowerLine* l = (GSGeoPowerLine*)p;
                gsPtrListCloneItems(&l->m_nodes);
                gsPtrListCloneItems(&l->m_links);
                gsPtrListCloneItems(&l->m_innerLinks);
                l->m_pLinkLineStyle = (GSElecLineStyle3D*)gsClone((GSObjectHeader*)l->m_pLinkLineStyle);
                l->m_pInnerLinkLineStyle = (GSElecLineStyle3D*)gsClone((GSObjectHeader*)l->m_pInnerLinkLineStyle);
                break;
            }
            case GSEngineType.GeoPowerLineNode:
            {
                GSGeoPowerLineNode* n = (GSGeoPowerLineNode*)p;
                gsAddRef((GSObjectHeader*)n->m_pTemplate);
                gsPtrListCloneItems(&n->m_entities);
                break;
            }
            case GSEngineType.GeoPowerLineLink:
            {
                GSGeoPowerLineLink* k = (GSGeoPowerLineLink*)p;
                gsAddRef((GSObjectHeader*)k->m_pLinkLineStyle);
                gsAddRef((GSObjectHeader*)k->m_pTemplate);
                gsPtrListCloneItems(&k->m_linkLines);
                break;
            }
            case GSEngineType.GeoDynamicRoute:
            {
                GSGeoDynamicRoute* r = (GSGeoDynamicRoute*)p;
                r->m_pActor = (GSGeometry*)gsClone((GSObjectHeader*)r->m_pActor);
                r->m_pRoute = (GSRoute*)gsClone((GSObjectHeader*)r->m_pRoute);
                break;
            }
            case GSEngineType.ExtendSectionLineStyle3D:
            {
                GSPoint3ds* pts = &((GSExtendSectionLineStyle3D*)p)->m_sectionPoints;
                GSPoint3d* pSource = pts->m_pPoints;
                int nCount = pts->m_nCount;
                pts->m_pPoints = null;
                pts->m_nCount = pts->m_nCapacity = 0;
                gsPoint3dsResize(pts, nCount);
                for (int k = 0; k < nCount; k++)
                    pts->m_pPoints[k] = pSource[k];
                break;
            }
            case GSEngineType.GeoMarker:
            case GSEngineType.GeoDynamicMarker:
                gsStringCloneOwned(&((GSGeoMarker*)p)->m_strText);
                break;
            case GSEngineType.PowerLineTemplate:
                gsPtrListCloneItems(&((GSPowerLineTemplate*)p)->m_models);
                break;
        }
    }

    static partial void gsReleaseOwned(GSObjectHeader* p)
    {
        switch (p->m_eType)
        {
            case GSEngineType.GeoFrameAnimation:
            {
                GSGeoFrameAnimation* a = (GSGeoFrameAnimation*)p;
                gsStringFree(&a->m_strFilePath);
                gsStringFree(&a->m_strTexturePath);
                NativeMemory.Free(a->m_pFrags);
                a->m_pFrags = null;
                a->m_nFragCount = 0;
                break;
            }
            case GSEngineType.GeoFXParticle:
                gsPtrListClear(&((GSGeoFXParticle*)p)->m_emitters);
                break;
            case GSEngineType.GeoPowerLine:
            {
                GSGeoPowerLine* l = (GSGeoPowerLine*)p;
                gsPtrListClear(&l->m_nodes);
                gsPtrListClear(&l->m_links);
                gsPtrListClear(&l->m_innerLinks);
                gsRelease((GSObjectHeader*)l->m_pLinkLineStyle);
                gsRelease((GSObjectHeader*)l->m_pInnerLinkLineStyle);
                l->m_pLinkLineStyle = l->m_pInnerLinkLineStyle = null;
                break;
            }
            case GSEngineType.GeoPowerLineNode:
            {
                GSGeoPowerLineNode* n = (GSGeoPowerLineNode*)p;
                gsRelease((GSObjectHeader*)n->m_pTemplate);
                n->m_pTemplate = null;
                gsPtrListClear(&n->m_entities);
                break;
            }
            case GSEngineType.GeoPowerLineLink:
            {
                GSGeoPowerLineLink* k = (GSGeoPowerLineLink*)p;
                gsRelease((GSObjectHeader*)k->m_pLinkLineStyle);
                gsRelease((GSObjectHeader*)k->m_pTemplate);
                k->m_pLinkLineStyle = null;
                k->m_pTemplate = null;
                gsPtrListClear(&k->m_linkLines);
                break;
            }
            case GSEngineType.GeoDynamicRoute:
            {
                GSGeoDynamicRoute* r = (GSGeoDynamicRoute*)p;
                gsRelease((GSObjectHeader*)r->m_pActor);
                gsRelease((GSObjectHeader*)r->m_pRoute);
                r->m_pActor = null;
                r->m_pRoute = null;
                break;
            }
            case GSEngineType.ExtendSectionLineStyle3D:
                gsPoint3dsFree(&((GSExtendSectionLineStyle3D*)p)->m_sectionPoints);
                break;
            case GSEngineType.GeoMarker:
            case GSEngineType.GeoDynamicMarker:
                gsStringFree(&((GSGeoMarker*)p)->m_strText);
                break;
            case GSEngineType.PowerLineTemplate:
                gsPtrListClear(&((GSPowerLineTemplate*)p)->m_models);
                break;
        }
    }
}
