// Replacement for the Microsoft C++ standard library (std::vector and std::list internals) that Module1's vector code calls;
// not the real library. The containers keep the 32-bit module's layout (Std.cs), their pointers held as int as in
// Module1.cs. Their elements are plain data: a copy is a byte copy and destroying one runs nothing.
// Per-name helpers forward to the shared ones at the top; pointer elements are counted as nint (a C# pointer's size).
using System;
using System.Runtime.InteropServices;
using static GSC;

internal unsafe partial class Module1
{
    // size(): elements from first (+12) to last (+16).
    internal static unsafe uint VecSize<T>(void* v) where T : unmanaged
    {
        return (uint)((*(int*)((byte*)v + 16) - *(int*)((byte*)v + 12)) / sizeof(T));
    }

    // capacity(): elements from first (+12) to end (+20); none without storage.
    internal static unsafe uint VecCapacity<T>(void* v) where T : unmanaged
    {
        if (*(int*)((byte*)v + 12) == 0)
            return 0u;
        return (uint)((*(int*)((byte*)v + 20) - *(int*)((byte*)v + 12)) / sizeof(T));
    }

    // max_size(): the most elements a 32-bit size can count.
    internal static unsafe uint VecMaxSize<T>() where T : unmanaged
    {
        return uint.MaxValue / (uint)sizeof(T);
    }

    // _Xlen(): the length error.
    internal static unsafe void VecLengthError()
    {
        // The length error is raised as an ArgumentOutOfRangeException carrying std::vector's
        // message, whereas the C++ library throws std::length_error.
        throw new ArgumentOutOfRangeException(null, "vector<T> too long");
    }

    // allocate(): storage for count elements, freed by delete (libc free).
    internal static unsafe T* VecAllocate<T>(uint count) where T : unmanaged
    {
        // A byte count that would overflow 32 bits raises OutOfMemoryException here, where the C++
        // allocator throws std::bad_alloc.
        if (count != 0u && uint.MaxValue / count < sizeof(T))
            throw new OutOfMemoryException();
        return (T*)NativeMemory.Alloc((nuint)count * (nuint)sizeof(T));
    }

    // _Buy(): fresh storage for capacity elements, none in use; false for none.
    internal static unsafe bool VecBuy<T>(void* v, uint capacity) where T : unmanaged
    {
        *(int*)((byte*)v + 12) = 0;
        *(int*)((byte*)v + 16) = 0;
        *(int*)((byte*)v + 20) = 0;
        if (capacity == 0u)
            return false;
        if (VecMaxSize<T>() < capacity)
            VecLengthError();
        int first = (int)VecAllocate<T>(capacity);
        *(int*)((byte*)v + 12) = first;
        *(int*)((byte*)v + 16) = first;
        *(int*)((byte*)v + 20) = first + (int)capacity * sizeof(T);
        return true;
    }

    // clear(): destroys the elements in use; the storage stays.
    internal static unsafe void VecClear(void* v)
    {
        // RangeDestroy has an empty body, so no element destructor runs and only the last pointer
        // moves back to first; std::vector's clear destroys each element it removes.
        RangeDestroy((void*)*(int*)((byte*)v + 12), (void*)*(int*)((byte*)v + 16));
        *(int*)((byte*)v + 16) = *(int*)((byte*)v + 12);
    }

    // _Tidy(): destroys the elements, frees the storage, leaves the vector empty.
    internal static unsafe void VecTidy(void* v)
    {
        if (*(int*)((byte*)v + 12) != 0)
        {
            RangeDestroy((void*)*(int*)((byte*)v + 12), (void*)*(int*)((byte*)v + 16));
            delete((void*)*(int*)((byte*)v + 12));
        }
        *(int*)((byte*)v + 12) = 0;
        *(int*)((byte*)v + 16) = 0;
        *(int*)((byte*)v + 20) = 0;
    }

    // _Destroy_range(): plain data, no destructor to run.
    internal static unsafe void RangeDestroy(void* first, void* last)
    {
    }

    // std::copy, std::uninitialized_copy: the bytes of [first, last) to dest (as memmove); returns dest's end.
    internal static unsafe void* RangeCopy(void* first, void* last, void* dest)
    {
        // Copies raw bytes with memmove semantics; std::copy assigns element by element and
        // std::uninitialized_copy copy-constructs each one, so the two differ for any element
        // whose copy does more than move its bytes.
        long count = (byte*)last - (byte*)first;
        Buffer.MemoryCopy(first, dest, count, count);
        return (byte*)dest + count;
    }

    // The pointer (+4) of an iterator passed by value.
    internal static unsafe void* IterPtr<I>(I it) where I : unmanaged
    {
        return (void*)*((int*)&it + 1);
    }

    // An iterator's constructor: its container at +0, its pointer at +4.
    internal static unsafe void IterSet(void* it, void* ptr, std._Container_base_aux* cont)
    {
        *(int*)it = (int)cont;
        *((int*)it + 1) = (int)ptr;
    }

    // _Has_container() and _Same_container() of an iterator.
    internal static unsafe bool bcz(std._Iterator_base_aux* it) => *(int*)it != 0;
    internal static unsafe bool bda(std._Iterator_base_aux* it, std._Iterator_base_aux* right) => *(int*)it == *(int*)right;

    // Placement new.
    internal static unsafe void* @new(uint size, void* where) => where;

    // bc's assignment (bc holds no data).
    internal static unsafe std.bc* bbh(std.bc* self, std.bc* other)
    {
        *self = *other;
        return self;
    }

    // The container base's destructor (~_Container_base_aux_alloc_real). Iterators hold their container itself, so
    // a container owns no auxiliary object here: the destructor only clears its slot (+0).
    internal static unsafe void ContainerRelease(void* cont)
    {
        *(int*)cont = 0;
    }

    // The container bases' destructors, one per vector and list.
    internal static unsafe void chm(std.sv* a) => ContainerRelease(a);
    internal static unsafe void chy(std.sw* a) => ContainerRelease(a);
    internal static unsafe void cik(std.sx* a) => ContainerRelease(a);
    internal static unsafe void cis(std.sy* a) => ContainerRelease(a);
    internal static unsafe void ciz(std.ta* a) => ContainerRelease(a);
    internal static unsafe void cjk(std.tb* a) => ContainerRelease(a);
    internal static unsafe void cjw(std.tc* a) => ContainerRelease(a);
    internal static unsafe void cke(std.td* a) => ContainerRelease(a);
    internal static unsafe void ckl(std.te* a) => ContainerRelease(a);
    internal static unsafe void cks(std.tf* a) => ContainerRelease(a);
    internal static unsafe void cky(std.tg* a) => ContainerRelease(a);
    internal static unsafe void clj(std.th* a) => ContainerRelease(a);
    internal static unsafe void clt(std.ti* a) => ContainerRelease(a);
    internal static unsafe void cmf(std.tj* a) => ContainerRelease(a);
    internal static unsafe void cmy(std.tk* a) => ContainerRelease(a);
    internal static unsafe void cnk(std.tl* a) => ContainerRelease(a);
    internal static unsafe void cnu(std.tn* a) => ContainerRelease(a);
    internal static unsafe void coc(std.to* a) => ContainerRelease(a);
    internal static unsafe void cok(std.tp* a) => ContainerRelease(a);
    internal static unsafe void cor(std.tq* a) => ContainerRelease(a);
    internal static unsafe void cpl(std.tr* a) => ContainerRelease(a);
    internal static unsafe void cpx(std.ts* a) => ContainerRelease(a);
    internal static unsafe void cqi(std.tt* a) => ContainerRelease(a);
    internal static unsafe void cqq(std.tu* a) => ContainerRelease(a);
    internal static unsafe void crb(std.tv* a) => ContainerRelease(a);
    internal static unsafe void crn(std.tw* a) => ContainerRelease(a);
    internal static unsafe void crz(std.tx* a) => ContainerRelease(a);
    internal static unsafe void csl(std.ty* a) => ContainerRelease(a);
    internal static unsafe void cst(std.tz* a) => ContainerRelease(a);

    // max_size(), the length error, allocate() and _Destroy_range() of the first three vectors.
    internal static unsafe uint csx(std.lj* a) => VecMaxSize<byte>();
    internal static unsafe uint ctc(std.lk* a) => VecMaxSize<ushort>();
    internal static unsafe uint cth(std.ll* a) => VecMaxSize<GSGridLevelInfo>();
    internal static unsafe void csz() => VecLengthError();
    internal static unsafe void cte() => VecLengthError();
    internal static unsafe void ctj() => VecLengthError();
    internal static unsafe byte* ctb(std.ma* a, uint count) => VecAllocate<byte>(count);
    internal static unsafe ushort* ctg(std.me* a, uint count) => VecAllocate<ushort>(count);
    internal static unsafe GSGridLevelInfo* ctl(std.mi* a, uint count) => VecAllocate<GSGridLevelInfo>(count);
    internal static unsafe void dma(byte* first, byte* last, std.ma* al) => RangeDestroy(first, last);
    internal static unsafe void dmb(ushort* first, ushort* last, std.me* al) => RangeDestroy(first, last);
    internal static unsafe void dmc(GSGridLevelInfo* first, GSGridLevelInfo* last, std.mi* al) => RangeDestroy(first, last);

    // vector<unsigned char> (lj): allocator ma, iterator cn
    internal static unsafe void chh(std.lj* a) => VecClear(a);
    internal static unsafe byte* dir(byte* first, byte* last, byte* dest) => (byte*)RangeCopy(first, last, dest);
    internal static unsafe byte* dro(byte* first, byte* last, byte* dest, std.ma* al) => dir(first, last, dest);
    internal static unsafe byte* drj(std.cn first, std.cn last, byte* dest, std.ma* al) => (byte*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void daa(std.cn* self, byte* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cbl(std.lj* a)
    {
        chk(a);
        cfc((std.md*)a);
    }

    // vector<unsigned short> (lk): allocator me, iterator co
    internal static unsafe void cht(std.lk* a) => VecClear(a);
    internal static unsafe ushort* diu(ushort* first, ushort* last, ushort* dest) => (ushort*)RangeCopy(first, last, dest);
    internal static unsafe ushort* dru(ushort* first, ushort* last, ushort* dest, std.me* al) => diu(first, last, dest);
    internal static unsafe ushort* drp(std.co first, std.co last, ushort* dest, std.me* al) => (ushort*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dab(std.co* self, ushort* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cbo(std.lk* a)
    {
        chw(a);
        cfd((std.mh*)a);
    }

    // vector<GSGridLevelInfo> (ll): allocator mi, iterator cp
    internal static unsafe void cif(std.ll* a) => VecClear(a);
    internal static unsafe void cim(std.mi* a, GSGridLevelInfo* ptr, uint count) => delete(ptr);
    internal static unsafe GSGridLevelInfo* dix(GSGridLevelInfo* first, GSGridLevelInfo* last, GSGridLevelInfo* dest) => (GSGridLevelInfo*)RangeCopy(first, last, dest);
    internal static unsafe GSGridLevelInfo* dsa(GSGridLevelInfo* first, GSGridLevelInfo* last, GSGridLevelInfo* dest, std.mi* al) => dix(first, last, dest);
    internal static unsafe GSGridLevelInfo* drv(std.cp first, std.cp last, GSGridLevelInfo* dest, std.mi* al) => (GSGridLevelInfo*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dac(std.cp* self, GSGridLevelInfo* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cbr(std.ll* a)
    {
        cii(a);
        cfe((std.ml*)a);
    }

    // vector<GSRoutePoint> (lm): allocator my, iterator cw
    internal static unsafe uint cje(std.lm* a) => VecSize<GSRoutePoint>(a);
    internal static unsafe uint cjb(std.lm* a) => VecCapacity<GSRoutePoint>(a);
    internal static unsafe bool cjg(std.lm* a, uint capacity) => VecBuy<GSRoutePoint>(a, capacity);
    internal static unsafe void cjf(std.lm* a) => VecClear(a);
    internal static unsafe void cjh(std.lm* a, GSRoutePoint* first, GSRoutePoint* last) => RangeDestroy(first, last);
    internal static unsafe void cjm(std.my* a, GSRoutePoint* ptr, uint count) => delete(ptr);
    internal static unsafe GSRoutePoint* dje(GSRoutePoint* first, GSRoutePoint* last, GSRoutePoint* dest) => (GSRoutePoint*)RangeCopy(first, last, dest);
    internal static unsafe GSRoutePoint* dsm(GSRoutePoint* first, GSRoutePoint* last, GSRoutePoint* dest, std.my* al) => dje(first, last, dest);
    internal static unsafe GSRoutePoint* dsh(std.cw first, std.cw last, GSRoutePoint* dest, std.my* al) => (GSRoutePoint*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dah(std.cw* self, GSRoutePoint* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cca(std.lm* a)
    {
        VecTidy(a);
        cfh((std.nb*)a);
    }

    // vector<GSVec4f> (ln): allocator nc, iterator cx
    internal static unsafe uint cjq(std.ln* a) => VecSize<GSVec4f>(a);
    internal static unsafe uint cjn(std.ln* a) => VecCapacity<GSVec4f>(a);
    internal static unsafe bool cjs(std.ln* a, uint capacity) => VecBuy<GSVec4f>(a, capacity);
    internal static unsafe void cjr(std.ln* a) => VecClear(a);
    internal static unsafe void cjt(std.ln* a, GSVec4f* first, GSVec4f* last) => RangeDestroy(first, last);
    internal static unsafe void cjy(std.nc* a, GSVec4f* ptr, uint count) => delete(ptr);
    internal static unsafe GSVec4f* djh(GSVec4f* first, GSVec4f* last, GSVec4f* dest) => (GSVec4f*)RangeCopy(first, last, dest);
    internal static unsafe GSVec4f* dss(GSVec4f* first, GSVec4f* last, GSVec4f* dest, std.nc* al) => djh(first, last, dest);
    internal static unsafe GSVec4f* dsn(std.cx first, std.cx last, GSVec4f* dest, std.nc* al) => (GSVec4f*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dai(std.cx* self, GSVec4f* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ccd(std.ln* a)
    {
        VecTidy(a);
        cfi((std.nf*)a);
    }

    // vector<GSFieldAttr> (gz): allocator hb, iterator dh
    internal static unsafe uint bpk(std.gz* a) => VecSize<GSFieldAttr>(a);
    internal static unsafe uint bpj(std.gz* a) => VecCapacity<GSFieldAttr>(a);
    internal static unsafe bool ckv(std.gz* a, uint capacity) => VecBuy<GSFieldAttr>(a, capacity);
    internal static unsafe void cku(std.gz* a) => VecClear(a);
    internal static unsafe void bou(std.gz* a, GSFieldAttr* first, GSFieldAttr* last) => RangeDestroy(first, last);
    internal static unsafe void bov(std.hb* a, GSFieldAttr* ptr, uint count) => delete(ptr);
    internal static unsafe GSFieldAttr* djq(GSFieldAttr* first, GSFieldAttr* last, GSFieldAttr* dest) => (GSFieldAttr*)RangeCopy(first, last, dest);
    internal static unsafe GSFieldAttr* bnw(GSFieldAttr* first, GSFieldAttr* last, GSFieldAttr* dest, std.hb* al) => djq(first, last, dest);
    internal static unsafe GSFieldAttr* dtc(std.dh first, std.dh last, GSFieldAttr* dest, std.hb* al) => (GSFieldAttr*)RangeCopy(IterPtr(first), IterPtr(last), dest);

    internal static unsafe void ccp(std.gz* a)
    {
        VecTidy(a);
        cfm((std.ny*)a);
    }

    // vector<char*> (lo): allocator nz, iterator di
    internal static unsafe uint cld(std.lo* a) => VecSize<nint>(a);
    internal static unsafe uint cla(std.lo* a) => VecCapacity<nint>(a);
    internal static unsafe bool clf(std.lo* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cle(std.lo* a) => VecClear(a);
    internal static unsafe void clg(std.lo* a, byte** first, byte** last) => RangeDestroy(first, last);
    internal static unsafe void cll(std.nz* a, byte** ptr, uint count) => delete(ptr);
    internal static unsafe byte** djt(byte** first, byte** last, byte** dest) => (byte**)RangeCopy(first, last, dest);
    internal static unsafe byte** dtj(byte** first, byte** last, byte** dest, std.nz* al) => djt(first, last, dest);
    internal static unsafe byte** dte(std.di first, std.di last, byte** dest, std.nz* al) => (byte**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dap(std.di* self, byte** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ccs(std.lo* a)
    {
        VecTidy(a);
        cfn((std.oc*)a);
    }

    // vector<GSFieldAttr::GSFieldDef> (gr): allocator od, iterator dj
    internal static unsafe uint blk(std.gr* a) => VecSize<GSFieldAttr.GSFieldDef>(a);
    internal static unsafe uint clm(std.gr* a) => VecCapacity<GSFieldAttr.GSFieldDef>(a);
    internal static unsafe bool clp(std.gr* a, uint capacity) => VecBuy<GSFieldAttr.GSFieldDef>(a, capacity);
    internal static unsafe void clo(std.gr* a) => VecClear(a);
    internal static unsafe void clq(std.gr* a, GSFieldAttr.GSFieldDef* first, GSFieldAttr.GSFieldDef* last) => RangeDestroy(first, last);
    internal static unsafe void clv(std.od* a, GSFieldAttr.GSFieldDef* ptr, uint count) => delete(ptr);
    internal static unsafe GSFieldAttr.GSFieldDef* djw(GSFieldAttr.GSFieldDef* first, GSFieldAttr.GSFieldDef* last, GSFieldAttr.GSFieldDef* dest) => (GSFieldAttr.GSFieldDef*)RangeCopy(first, last, dest);
    internal static unsafe GSFieldAttr.GSFieldDef* dtp(GSFieldAttr.GSFieldDef* first, GSFieldAttr.GSFieldDef* last, GSFieldAttr.GSFieldDef* dest, std.od* al) => djw(first, last, dest);
    internal static unsafe GSFieldAttr.GSFieldDef* dtk(std.dj first, std.dj last, GSFieldAttr.GSFieldDef* dest, std.od* al) => (GSFieldAttr.GSFieldDef*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void bli(std.dj* self, GSFieldAttr.GSFieldDef* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ccv(std.gr* a)
    {
        VecTidy(a);
        cfo((std.og*)a);
    }

    // vector<GSFeature*> (lp): allocator oh, iterator dk
    internal static unsafe uint clz(std.lp* a) => VecSize<nint>(a);
    internal static unsafe uint clw(std.lp* a) => VecCapacity<nint>(a);
    internal static unsafe bool cmb(std.lp* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cma(std.lp* a) => VecClear(a);
    internal static unsafe void cmc(std.lp* a, GSFeature** first, GSFeature** last) => RangeDestroy(first, last);
    internal static unsafe void cmh(std.oh* a, GSFeature** ptr, uint count) => delete(ptr);
    internal static unsafe GSFeature** djz(GSFeature** first, GSFeature** last, GSFeature** dest) => (GSFeature**)RangeCopy(first, last, dest);
    internal static unsafe GSFeature** dtv(GSFeature** first, GSFeature** last, GSFeature** dest, std.oh* al) => djz(first, last, dest);
    internal static unsafe GSFeature** dtq(std.dk first, std.dk last, GSFeature** dest, std.oh* al) => (GSFeature**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void daq(std.dk* self, GSFeature** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ccy(std.lp* a)
    {
        VecTidy(a);
        cfp((std.om*)a);
    }

    // vector<GSPoint3d> (ff): allocator fg, iterator dp
    internal static unsafe uint beh(std.ff* a) => VecSize<GSPoint3d>(a);
    internal static unsafe uint beg(std.ff* a) => VecCapacity<GSPoint3d>(a);
    internal static unsafe bool beq(std.ff* a, uint capacity) => VecBuy<GSPoint3d>(a, capacity);
    internal static unsafe void cmn(std.ff* a) => VecClear(a);
    internal static unsafe void bdp(std.ff* a, GSPoint3d* first, GSPoint3d* last) => RangeDestroy(first, last);
    internal static unsafe void bdq(std.fg* a, GSPoint3d* ptr, uint count) => delete(ptr);
    internal static unsafe GSPoint3d* bdh(GSPoint3d* first, GSPoint3d* last, GSPoint3d* dest) => (GSPoint3d*)RangeCopy(first, last, dest);
    internal static unsafe GSPoint3d* bct(GSPoint3d* first, GSPoint3d* last, GSPoint3d* dest, std.fg* al) => bdh(first, last, dest);
    internal static unsafe GSPoint3d* dtz(std.dp first, std.dp last, GSPoint3d* dest, std.fg* al) => (GSPoint3d*)RangeCopy(IterPtr(first), IterPtr(last), dest);

    // vector<int> (ha): allocator he, iterator dq
    internal static unsafe uint boj(std.ha* a) => VecSize<int>(a);
    internal static unsafe uint bpi(std.ha* a) => VecCapacity<int>(a);
    internal static unsafe bool bpv(std.ha* a, uint capacity) => VecBuy<int>(a, capacity);
    internal static unsafe void cmo(std.ha* a) => VecClear(a);
    internal static unsafe void bqb(std.ha* a, int* first, int* last) => RangeDestroy(first, last);
    internal static unsafe void bqc(std.he* a, int* ptr, uint count) => delete(ptr);
    internal static unsafe int* boh(int* first, int* last, int* dest) => (int*)RangeCopy(first, last, dest);
    internal static unsafe int* bnu(int* first, int* last, int* dest, std.he* al) => boh(first, last, dest);
    internal static unsafe int* dua(std.dq first, std.dq last, int* dest, std.he* al) => (int*)RangeCopy(IterPtr(first), IterPtr(last), dest);

    // vector<GSSimpleMesh*> (lq): allocator op, iterator dr
    internal static unsafe uint cms(std.lq* a) => VecSize<nint>(a);
    internal static unsafe uint cmp(std.lq* a) => VecCapacity<nint>(a);
    internal static unsafe bool cmu(std.lq* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cmt(std.lq* a) => VecClear(a);
    internal static unsafe void cmv(std.lq* a, GSSimpleMesh** first, GSSimpleMesh** last) => RangeDestroy(first, last);
    internal static unsafe void cna(std.op* a, GSSimpleMesh** ptr, uint count) => delete(ptr);
    internal static unsafe GSSimpleMesh** dki(GSSimpleMesh** first, GSSimpleMesh** last, GSSimpleMesh** dest) => (GSSimpleMesh**)RangeCopy(first, last, dest);
    internal static unsafe GSSimpleMesh** dug(GSSimpleMesh** first, GSSimpleMesh** last, GSSimpleMesh** dest, std.op* al) => dki(first, last, dest);
    internal static unsafe GSSimpleMesh** dub(std.dr first, std.dr last, GSSimpleMesh** dest, std.op* al) => (GSSimpleMesh**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dat(std.dr* self, GSSimpleMesh** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cdg(std.lq* a)
    {
        VecTidy(a);
        cfr((std.ot*)a);
    }

    // vector<GSMaterial*> (lr): allocator ou, iterator ds
    internal static unsafe uint cne(std.lr* a) => VecSize<nint>(a);
    internal static unsafe uint cnb(std.lr* a) => VecCapacity<nint>(a);
    internal static unsafe bool cng(std.lr* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cnf(std.lr* a) => VecClear(a);
    internal static unsafe void cnh(std.lr* a, GSMaterial** first, GSMaterial** last) => RangeDestroy(first, last);
    internal static unsafe void cnm(std.ou* a, GSMaterial** ptr, uint count) => delete(ptr);
    internal static unsafe GSMaterial** dkl(GSMaterial** first, GSMaterial** last, GSMaterial** dest) => (GSMaterial**)RangeCopy(first, last, dest);
    internal static unsafe GSMaterial** dum(GSMaterial** first, GSMaterial** last, GSMaterial** dest, std.ou* al) => dkl(first, last, dest);
    internal static unsafe GSMaterial** duh(std.ds first, std.ds last, GSMaterial** dest, std.ou* al) => (GSMaterial**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dau(std.ds* self, GSMaterial** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cdj(std.lr* a)
    {
        VecTidy(a);
        cfs((std.ox*)a);
    }

    // vector<GSGeometry*> (ih): allocator oy, iterator dt
    internal static unsafe uint bqt(std.ih* a) => VecSize<nint>(a);
    internal static unsafe uint cnn(std.ih* a) => VecCapacity<nint>(a);
    internal static unsafe bool cnq(std.ih* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cnp(std.ih* a) => VecClear(a);
    internal static unsafe void cnr(std.ih* a, GSGeometry** first, GSGeometry** last) => RangeDestroy(first, last);
    internal static unsafe void cnw(std.oy* a, GSGeometry** ptr, uint count) => delete(ptr);
    internal static unsafe GSGeometry** dko(GSGeometry** first, GSGeometry** last, GSGeometry** dest) => (GSGeometry**)RangeCopy(first, last, dest);
    internal static unsafe GSGeometry** dus(GSGeometry** first, GSGeometry** last, GSGeometry** dest, std.oy* al) => dko(first, last, dest);
    internal static unsafe GSGeometry** dun(std.dt first, std.dt last, GSGeometry** dest, std.oy* al) => (GSGeometry**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void bqr(std.dt* self, GSGeometry** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cdm(std.ih* a)
    {
        VecTidy(a);
        cft((std.pb*)a);
    }

    // vector<GSGeoEntity*> (ls): allocator pc, iterator eg
    internal static unsafe uint cow(std.ls* a) => VecSize<nint>(a);
    internal static unsafe uint cot(std.ls* a) => VecCapacity<nint>(a);
    internal static unsafe bool coy(std.ls* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cox(std.ls* a) => VecClear(a);
    internal static unsafe void coz(std.ls* a, GSGeoEntity** first, GSGeoEntity** last) => RangeDestroy(first, last);
    internal static unsafe void coe(std.pc* a, GSGeoEntity** ptr, uint count) => delete(ptr);
    internal static unsafe GSGeoEntity** dkx(GSGeoEntity** first, GSGeoEntity** last, GSGeoEntity** dest) => (GSGeoEntity**)RangeCopy(first, last, dest);
    internal static unsafe GSGeoEntity** dvh(GSGeoEntity** first, GSGeoEntity** last, GSGeoEntity** dest, std.pc* al) => dkx(first, last, dest);
    internal static unsafe GSGeoEntity** dvc(std.eg first, std.eg last, GSGeoEntity** dest, std.pc* al) => (GSGeoEntity**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbb(std.eg* self, GSGeoEntity** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cdy(std.ls* a)
    {
        VecTidy(a);
        cfx((std.pw*)a);
    }

    // vector<GSGeoPowerLineNode*> (lt): allocator px, iterator eh
    internal static unsafe uint cpf(std.lt* a) => VecSize<nint>(a);
    internal static unsafe uint cpc(std.lt* a) => VecCapacity<nint>(a);
    internal static unsafe bool cph(std.lt* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cpg(std.lt* a) => VecClear(a);
    internal static unsafe void cpi(std.lt* a, GSGeoPowerLineNode** first, GSGeoPowerLineNode** last) => RangeDestroy(first, last);
    internal static unsafe void cpn(std.px* a, GSGeoPowerLineNode** ptr, uint count) => delete(ptr);
    internal static unsafe GSGeoPowerLineNode** dla(GSGeoPowerLineNode** first, GSGeoPowerLineNode** last, GSGeoPowerLineNode** dest) => (GSGeoPowerLineNode**)RangeCopy(first, last, dest);
    internal static unsafe GSGeoPowerLineNode** dvn(GSGeoPowerLineNode** first, GSGeoPowerLineNode** last, GSGeoPowerLineNode** dest, std.px* al) => dla(first, last, dest);
    internal static unsafe GSGeoPowerLineNode** dvi(std.eh first, std.eh last, GSGeoPowerLineNode** dest, std.px* al) => (GSGeoPowerLineNode**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbc(std.eh* self, GSGeoPowerLineNode** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ceb(std.lt* a)
    {
        VecTidy(a);
        cfy((std.qa*)a);
    }

    // vector<GSGeoPowerLineLink*> (lu): allocator qb, iterator ei
    internal static unsafe uint cpr(std.lu* a) => VecSize<nint>(a);
    internal static unsafe uint cpo(std.lu* a) => VecCapacity<nint>(a);
    internal static unsafe bool cpt(std.lu* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cps(std.lu* a) => VecClear(a);
    internal static unsafe void cpu(std.lu* a, GSGeoPowerLineLink** first, GSGeoPowerLineLink** last) => RangeDestroy(first, last);
    internal static unsafe void cpz(std.qb* a, GSGeoPowerLineLink** ptr, uint count) => delete(ptr);
    internal static unsafe GSGeoPowerLineLink** dld(GSGeoPowerLineLink** first, GSGeoPowerLineLink** last, GSGeoPowerLineLink** dest) => (GSGeoPowerLineLink**)RangeCopy(first, last, dest);
    internal static unsafe GSGeoPowerLineLink** dvt(GSGeoPowerLineLink** first, GSGeoPowerLineLink** last, GSGeoPowerLineLink** dest, std.qb* al) => dld(first, last, dest);
    internal static unsafe GSGeoPowerLineLink** dvo(std.ei first, std.ei last, GSGeoPowerLineLink** dest, std.qb* al) => (GSGeoPowerLineLink**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbd(std.ei* self, GSGeoPowerLineLink** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cee(std.lu* a)
    {
        VecTidy(a);
        cfz((std.qe*)a);
    }

    // vector<GSSFrameAnimationFrag*> (hz): allocator qf, iterator ej
    internal static unsafe uint bqh(std.hz* a) => VecSize<nint>(a);
    internal static unsafe uint cqa(std.hz* a) => VecCapacity<nint>(a);
    internal static unsafe bool cqe(std.hz* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cqd(std.hz* a) => VecClear(a);
    internal static unsafe void cqf(std.hz* a, GSSFrameAnimationFrag** first, GSSFrameAnimationFrag** last) => RangeDestroy(first, last);
    internal static unsafe void cqk(std.qf* a, GSSFrameAnimationFrag** ptr, uint count) => delete(ptr);
    internal static unsafe GSSFrameAnimationFrag** dlg(GSSFrameAnimationFrag** first, GSSFrameAnimationFrag** last, GSSFrameAnimationFrag** dest) => (GSSFrameAnimationFrag**)RangeCopy(first, last, dest);
    internal static unsafe GSSFrameAnimationFrag** dvz(GSSFrameAnimationFrag** first, GSSFrameAnimationFrag** last, GSSFrameAnimationFrag** dest, std.qf* al) => dlg(first, last, dest);
    internal static unsafe GSSFrameAnimationFrag** dvu(std.ej first, std.ej last, GSSFrameAnimationFrag** dest, std.qf* al) => (GSSFrameAnimationFrag**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbe(std.ej* self, GSSFrameAnimationFrag** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ceh(std.hz* a)
    {
        VecTidy(a);
        cga((std.qi*)a);
    }

    // vector<GSString> (lv): allocator qp, iterator en
    internal static unsafe uint cqv(std.lv* a) => VecSize<GSString>(a);
    internal static unsafe uint cqs(std.lv* a) => VecCapacity<GSString>(a);
    internal static unsafe bool cqx(std.lv* a, uint capacity) => VecBuy<GSString>(a, capacity);
    internal static unsafe void cqw(std.lv* a) => VecClear(a);
    internal static unsafe void cqy(std.lv* a, GSString* first, GSString* last) => RangeDestroy(first, last);
    internal static unsafe void crd(std.qp* a, GSString* ptr, uint count) => delete(ptr);
    internal static unsafe GSString* dll(GSString* first, GSString* last, GSString* dest) => (GSString*)RangeCopy(first, last, dest);
    internal static unsafe GSString* dwi(GSString* first, GSString* last, GSString* dest, std.qp* al) => dll(first, last, dest);
    internal static unsafe GSString* dwd(std.en first, std.en last, GSString* dest, std.qp* al) => (GSString*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbh(std.en* self, GSString* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cen(std.lv* a)
    {
        VecTidy(a);
        cgc((std.qs*)a);
    }

    // vector<GSSPluginElem> (lw): allocator qt, iterator eo
    internal static unsafe uint crh(std.lw* a) => VecSize<GSSPluginElem>(a);
    internal static unsafe uint cre(std.lw* a) => VecCapacity<GSSPluginElem>(a);
    internal static unsafe bool crj(std.lw* a, uint capacity) => VecBuy<GSSPluginElem>(a, capacity);
    internal static unsafe void cri(std.lw* a) => VecClear(a);
    internal static unsafe void crk(std.lw* a, GSSPluginElem* first, GSSPluginElem* last) => RangeDestroy(first, last);
    internal static unsafe void crp(std.qt* a, GSSPluginElem* ptr, uint count) => delete(ptr);
    internal static unsafe GSSPluginElem* dlo(GSSPluginElem* first, GSSPluginElem* last, GSSPluginElem* dest) => (GSSPluginElem*)RangeCopy(first, last, dest);
    internal static unsafe GSSPluginElem* dwo(GSSPluginElem* first, GSSPluginElem* last, GSSPluginElem* dest, std.qt* al) => dlo(first, last, dest);
    internal static unsafe GSSPluginElem* dwj(std.eo first, std.eo last, GSSPluginElem* dest, std.qt* al) => (GSSPluginElem*)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbi(std.eo* self, GSSPluginElem* ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void ceq(std.lw* a)
    {
        VecTidy(a);
        cgd((std.qw*)a);
    }

    // vector<GSDataset*> (lx): allocator qx, iterator ep
    internal static unsafe uint crt(std.lx* a) => VecSize<nint>(a);
    internal static unsafe uint crq(std.lx* a) => VecCapacity<nint>(a);
    internal static unsafe bool crv(std.lx* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void cru(std.lx* a) => VecClear(a);
    internal static unsafe void crw(std.lx* a, GSDataset** first, GSDataset** last) => RangeDestroy(first, last);
    internal static unsafe void csb(std.qx* a, GSDataset** ptr, uint count) => delete(ptr);
    internal static unsafe GSDataset** dlr(GSDataset** first, GSDataset** last, GSDataset** dest) => (GSDataset**)RangeCopy(first, last, dest);
    internal static unsafe GSDataset** dwu(GSDataset** first, GSDataset** last, GSDataset** dest, std.qx* al) => dlr(first, last, dest);
    internal static unsafe GSDataset** dwp(std.ep first, std.ep last, GSDataset** dest, std.qx* al) => (GSDataset**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbj(std.ep* self, GSDataset** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cet(std.lx* a)
    {
        VecTidy(a);
        cge((std.ra*)a);
    }

    // vector<GSDataSource*> (ly): allocator rb, iterator eq
    internal static unsafe uint csf(std.ly* a) => VecSize<nint>(a);
    internal static unsafe uint csc(std.ly* a) => VecCapacity<nint>(a);
    internal static unsafe bool csh(std.ly* a, uint capacity) => VecBuy<nint>(a, capacity);
    internal static unsafe void csg(std.ly* a) => VecClear(a);
    internal static unsafe void csi(std.ly* a, GSDataSource** first, GSDataSource** last) => RangeDestroy(first, last);
    internal static unsafe void csn(std.rb* a, GSDataSource** ptr, uint count) => delete(ptr);
    internal static unsafe GSDataSource** dlu(GSDataSource** first, GSDataSource** last, GSDataSource** dest) => (GSDataSource**)RangeCopy(first, last, dest);
    internal static unsafe GSDataSource** dxa(GSDataSource** first, GSDataSource** last, GSDataSource** dest, std.rb* al) => dlu(first, last, dest);
    internal static unsafe GSDataSource** dwv(std.eq first, std.eq last, GSDataSource** dest, std.rb* al) => (GSDataSource**)RangeCopy(IterPtr(first), IterPtr(last), dest);
    internal static unsafe void dbk(std.eq* self, GSDataSource** ptr, std._Container_base_aux* cont) => IterSet(self, ptr, cont);

    internal static unsafe void cew(std.ly* a)
    {
        VecTidy(a);
        cgf((std.rf*)a);
    }

    // vector<GSTextureParam> (gf): allocator gh, iterator eu
    internal static unsafe uint bjx(std.gf* a) => VecSize<GSTextureParam>(a);
    internal static unsafe uint bkn(std.gf* a) => VecCapacity<GSTextureParam>(a);
    internal static unsafe bool bkj(std.gf* a, uint capacity) => VecBuy<GSTextureParam>(a, capacity);
    internal static unsafe void csv(std.gf* a) => VecClear(a);
    internal static unsafe void bku(std.gf* a, GSTextureParam* first, GSTextureParam* last) => RangeDestroy(first, last);
    internal static unsafe void bkv(std.gh* a, GSTextureParam* ptr, uint count) => delete(ptr);
    internal static unsafe GSTextureParam* bjv(GSTextureParam* first, GSTextureParam* last, GSTextureParam* dest) => (GSTextureParam*)RangeCopy(first, last, dest);
    internal static unsafe GSTextureParam* bjl(GSTextureParam* first, GSTextureParam* last, GSTextureParam* dest, std.gh* al) => bjv(first, last, dest);
    internal static unsafe GSTextureParam* dxe(std.eu first, std.eu last, GSTextureParam* dest, std.gh* al) => (GSTextureParam*)RangeCopy(IterPtr(first), IterPtr(last), dest);

    // list: +20 head node, +24 size; a node: +0 next, +4 previous, +8 the value. The module's code does not show the
    // element types but for dl (GSFeature*) and du (GSGeoEntity*): each value is taken as 4 bytes, a module pointer.
    // The list's copy constructor: a head node linked to itself, then the copies of right's values.
    internal static unsafe void* ListCopy(void* l, void* right)
    {
        int* head = (int*)NativeMemory.Alloc(12u);
        head[0] = (int)head;
        head[1] = (int)head;
        *(int*)l = 0;
        *(int*)((byte*)l + 20) = (int)head;
        *(int*)((byte*)l + 24) = 0;
        return ListAssign(l, right);
    }

    // operator=: the list ends up holding copies of right's values, in order.
    internal static unsafe void* ListAssign(void* l, void* right)
    {
        if (l != right)
        {
            ListClear(l);
            int* head = (int*)*(int*)((byte*)right + 20);
            for (int* node = (int*)head[0]; node != head; node = (int*)node[0])
                ListAppend(l, node[2]);
        }
        return l;
    }

    // push_back()
    internal static unsafe void ListAppend(void* l, int value)
    {
        // The size at +24 is incremented with no length check, whereas std::list's push_back
        // throws std::length_error once the size would pass max_size.
        int* head = (int*)*(int*)((byte*)l + 20);
        int* node = (int*)NativeMemory.Alloc(12u);
        node[0] = (int)head;
        node[1] = head[1];
        node[2] = value;
        *(int*)head[1] = (int)node;
        head[1] = (int)node;
        *(int*)((byte*)l + 24) += 1;
    }

    // clear(): frees every node but the head.
    internal static unsafe void ListClear(void* l)
    {
        int* head = (int*)*(int*)((byte*)l + 20);
        int* node = (int*)head[0];
        while (node != head)
        {
            int* next = (int*)node[0];
            delete(node);
            node = next;
        }
        head[0] = (int)head;
        head[1] = (int)head;
        *(int*)((byte*)l + 24) = 0;
    }

    // _Tidy() of the destructor: clear, then free the head node.
    internal static unsafe void ListDestroy(void* l)
    {
        if (*(int*)((byte*)l + 20) != 0)
        {
            ListClear(l);
            delete((void*)*(int*)((byte*)l + 20));
        }
        *(int*)((byte*)l + 20) = 0;
    }

    // The lists behind GSC.kb … ky: copy constructor, operator=, destructor (then the base destructors).
    internal static unsafe std.cq* cbt(std.cq* a, std.cq* right) => (std.cq*)ListCopy(a, right);
    internal static unsafe std.cq* cbv(std.cq* a, std.cq* right) => (std.cq*)ListAssign(a, right);

    internal static unsafe void cbu(std.cq* a)
    {
        ListDestroy(a);
        cff((std.mr*)a);
    }

    internal static unsafe std.ct* cbw(std.ct* a, std.ct* right) => (std.ct*)ListCopy(a, right);
    internal static unsafe std.ct* cby(std.ct* a, std.ct* right) => (std.ct*)ListAssign(a, right);

    internal static unsafe void cbx(std.ct* a)
    {
        ListDestroy(a);
        cfg((std.mx*)a);
    }

    internal static unsafe std.cy* ccf(std.cy* a, std.cy* right) => (std.cy*)ListCopy(a, right);
    internal static unsafe std.cy* cch(std.cy* a, std.cy* right) => (std.cy*)ListAssign(a, right);

    internal static unsafe void ccg(std.cy* a)
    {
        ListDestroy(a);
        cfj((std.nl*)a);
    }

    internal static unsafe std.db* cci(std.db* a, std.db* right) => (std.db*)ListCopy(a, right);
    internal static unsafe std.db* cck(std.db* a, std.db* right) => (std.db*)ListAssign(a, right);

    internal static unsafe void ccj(std.db* a)
    {
        ListDestroy(a);
        cfk((std.nr*)a);
    }

    internal static unsafe std.de* ccl(std.de* a, std.de* right) => (std.de*)ListCopy(a, right);
    internal static unsafe std.de* ccn(std.de* a, std.de* right) => (std.de*)ListAssign(a, right);

    internal static unsafe void ccm(std.de* a)
    {
        ListDestroy(a);
        cfl((std.nx*)a);
    }

    internal static unsafe std.dl* cda(std.dl* a, std.dl* right) => (std.dl*)ListCopy(a, right);
    internal static unsafe std.dl* cdc(std.dl* a, std.dl* right) => (std.dl*)ListAssign(a, right);

    internal static unsafe void cdb(std.dl* a)
    {
        ListDestroy(a);
        cfq((std.oo*)a);
    }

    internal static unsafe std.du* cdo(std.du* a, std.du* right) => (std.du*)ListCopy(a, right);
    internal static unsafe std.du* cdq(std.du* a, std.du* right) => (std.du*)ListAssign(a, right);

    internal static unsafe void cdp(std.du* a)
    {
        ListDestroy(a);
        cfu((std.pi*)a);
    }

    internal static unsafe std.ea* cdr(std.ea* a, std.ea* right) => (std.ea*)ListCopy(a, right);
    internal static unsafe std.ea* cdt(std.ea* a, std.ea* right) => (std.ea*)ListAssign(a, right);

    internal static unsafe void cds(std.ea* a)
    {
        ListDestroy(a);
        cfv((std.po*)a);
    }

    internal static unsafe std.ed* cdu(std.ed* a, std.ed* right) => (std.ed*)ListCopy(a, right);
    internal static unsafe std.ed* cdw(std.ed* a, std.ed* right) => (std.ed*)ListAssign(a, right);

    internal static unsafe void cdv(std.ed* a)
    {
        ListDestroy(a);
        cfw((std.pv*)a);
    }

    internal static unsafe std.ek* cej(std.ek* a, std.ek* right) => (std.ek*)ListCopy(a, right);
    internal static unsafe std.ek* cel(std.ek* a, std.ek* right) => (std.ek*)ListAssign(a, right);

    internal static unsafe void cek(std.ek* a)
    {
        ListDestroy(a);
        cgb((std.qo*)a);
    }

    internal static unsafe std.er* cey(std.er* a, std.er* right) => (std.er*)ListCopy(a, right);
    internal static unsafe std.er* cfa(std.er* a, std.er* right) => (std.er*)ListAssign(a, right);

    internal static unsafe void cez(std.er* a)
    {
        ListDestroy(a);
        cgg((std.rl*)a);
    }
}
