// Stand-in for the native GSC 3D-globe engine (not rebuilt here; a plain store): the frame animation.
// It reads its MD2 file (Quake 2 format) for the header and frame names only: a fragment is a run of consecutive
// frames whose names share the prefix before their trailing digits (stand01..stand03, run01..run02: 2 fragments).
// A missing, unreadable or invalid file leaves it unloaded (flags 0, no fragments), without an exception.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

internal static unsafe partial class GSC
{
    internal static partial class MethodsAdapter
    {
        // Start and end fragment start at -1, the wrapper's null-handle value.
        internal static GSGeoFrameAnimation* gsGeoFrameAnimation_create(string strFilePath, string strTexturePath)
        {
            GSGeoFrameAnimation* p = gsNewEntity<GSGeoFrameAnimation>(GSEngineType.GeoFrameAnimation);
            gsStringAssign(&p->m_strFilePath, strFilePath);
            gsStringAssign(&p->m_strTexturePath, strTexturePath);
            p->m_nStartFrag = -1;
            p->m_nEndFrag = -1;
            return p;
        }
    }
}

internal unsafe partial class Module1
{
    private const int MD2_IDENT = 0x32504449; // "IDP2"
    private const int MD2_VERSION = 8;
    private const int MD2_HEADER_SIZE = 17 * 4;
    private const int MD2_FRAME_HEAD_SIZE = 6 * 4 + 16; // scale, translate, name

    internal static GSC.GSString* pgsGeoFrameAnimationGetFilePath(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? null : &p->m_strFilePath;
    }

    internal static GSC.GSString* pgsGeoFrameAnimationGetTexturePath(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? null : &p->m_strTexturePath;
    }

    internal static int pgsGeoFrameAnimationGetStartAnimationFrag(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? -1 : p->m_nStartFrag;
    }

    internal static void pgsGeoFrameAnimationSetStartAnimationFrag(GSC.GSGeoFrameAnimation* p, int nFrag)
    {
        if (p != null)
            p->m_nStartFrag = nFrag;
    }

    internal static int pgsGeoFrameAnimationGetEndAnimationFrag(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? -1 : p->m_nEndFrag;
    }

    internal static void pgsGeoFrameAnimationSetEndAnimationFrag(GSC.GSGeoFrameAnimation* p, int nFrag)
    {
        if (p != null)
            p->m_nEndFrag = nFrag;
    }

    internal static byte pgsGeoFrameAnimationGetIsMadSlerp(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? (byte)0 : p->m_bMadSlerp;
    }

    internal static void pgsGeoFrameAnimationSetIsMadSlerp(GSC.GSGeoFrameAnimation* p, byte bSlerp)
    {
        if (p != null)
            p->m_bMadSlerp = bSlerp;
    }

    // The fragment count, handed out as a pointer to the count the animation holds; read with pgsAnimationFragNumGetNum.
    internal static int* pgsGeoFrameAnimationGetAnimFragNum(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? null : &p->m_nFragCount;
    }

    internal static int pgsAnimationFragNumGetNum(int* pFragNum)
    {
        return pFragNum == null ? 0 : *pFragNum;
    }

    internal static void pgsGeoFrameAnimationSetAnimationFragSpeed(GSC.GSGeoFrameAnimation* p, byte nFragIndex, byte nFps)
    {
        if (p != null && p->m_pFrags != null && nFragIndex < p->m_nFragCount)
            p->m_pFrags[nFragIndex].m_nSpeed = nFps;
    }

    internal static byte pgsGeoFrameAnimationGetAnimationFragSpeed(GSC.GSGeoFrameAnimation* p, byte nFragIndex)
    {
        if (p != null && p->m_pFrags != null && nFragIndex < p->m_nFragCount)
            return p->m_pFrags[nFragIndex].m_nSpeed;
        return 0;
    }

    internal static byte pgsGeoFrameAnimationGetIsInfoLoaded(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? (byte)0 : p->m_bInfoLoaded;
    }

    internal static byte pgsGeoFrameAnimationGetCFAIsCoordInfoValid(GSC.GSGeoFrameAnimation* p)
    {
        return p == null ? (byte)0 : p->m_bCoordInfoValid;
    }

    internal static void pgsGeoFrameAnimationLoad(GSC.GSGeoFrameAnimation* p)
    {
        pgsGeoFrameAnimationLoadCFABaseInfo(p);
        pgsGeoFrameAnimationLoadCFACoordInfo(p);
    }

    // Reads the header and frame names into fragments (speeds start at 0) and sets InfoLoaded.
    internal static void pgsGeoFrameAnimationLoadCFABaseInfo(GSC.GSGeoFrameAnimation* p)
    {
        if (p == null)
            return;
        NativeMemory.Free(p->m_pFrags);
        p->m_pFrags = null;
        p->m_nFragCount = 0;
        p->m_bInfoLoaded = 0;
        byte[] data = gsMd2Read(p, out int[] header);
        if (data == null)
            return;
        int nFrameSize = header[4], nFrames = header[10], nOfsFrames = header[14];
        int[] firsts = new int[nFrames];
        int nFrags = 0;
        string strPrefix = null;
        for (int i = 0; i < nFrames; i++)
        {
            int nName = nOfsFrames + i * nFrameSize + 24;
            int nEnd = Array.IndexOf(data, (byte)0, nName, 16);
            int nLength = nEnd >= 0 ? nEnd - nName : 16;
            string strName = Encoding.Latin1.GetString(data, nName, nLength).TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
            if (i == 0 || !string.Equals(strName, strPrefix, StringComparison.Ordinal))
                firsts[nFrags++] = i;
            strPrefix = strName;
        }
        p->m_pFrags = (GSC.GSSFrameAnimationFrag*)NativeMemory.AllocZeroed((nuint)(nFrags * sizeof(GSC.GSSFrameAnimationFrag)));
        for (int k = 0; k < nFrags; k++)
        {
            p->m_pFrags[k].m_nFirstFrame = firsts[k];
            p->m_pFrags[k].m_nFrameCount = (k + 1 < nFrags ? firsts[k + 1] : nFrames) - firsts[k];
        }
        p->m_nFragCount = nFrags;
        p->m_bInfoLoaded = 1;
    }

    // The coordinate info is valid when every frame's vertices (num_xyz of 4 bytes after the frame head) lie in the file.
    internal static void pgsGeoFrameAnimationLoadCFACoordInfo(GSC.GSGeoFrameAnimation* p)
    {
        if (p == null)
            return;
        p->m_bCoordInfoValid = 0;
        byte[] data = gsMd2Read(p, out int[] header);
        if (data != null && header[6] > 0 && header[4] >= MD2_FRAME_HEAD_SIZE + 4L * header[6])
            p->m_bCoordInfoValid = 1;
    }

    // The file's bytes and header when it is an MD2 file whose frames lie within it; else null.
    private static byte[] gsMd2Read(GSC.GSGeoFrameAnimation* p, out int[] header)
    {
        header = null;
        byte[] data;
        try
        {
            string strPath = GSC.gsStringGet(&p->m_strFilePath);
            if (strPath.Length == 0 || !File.Exists(strPath))
                return null;
            data = File.ReadAllBytes(strPath);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            return null;
        }
        if (data.Length < MD2_HEADER_SIZE)
            return null;
        int[] h = new int[17];
        for (int k = 0; k < 17; k++)
            h[k] = BitConverter.ToInt32(data, k * 4);
        if (!BitConverter.IsLittleEndian)
        {
            for (int k = 0; k < 17; k++)
                h[k] = System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(h[k]);
        }
        int nFrameSize = h[4], nFrames = h[10], nOfsFrames = h[14];
        if (h[0] != MD2_IDENT || h[1] != MD2_VERSION || nFrames <= 0 || nFrameSize < MD2_FRAME_HEAD_SIZE
            || nOfsFrames < MD2_HEADER_SIZE || nOfsFrames + (long)nFrames * nFrameSize > data.Length)
            return null;
        header = h;
        return data;
    }
}
