/*
 * Provides equality and inequality tests, forwarding wrappers and small copy helpers that work on
 * raw native memory through pointers. Each equality method first passes both operands, viewed as
 * std._Iterator_base_aux*, to bcz and bda. If either returns false, the process aborts through
 * _invalid_parameter_noinfo. Otherwise it compares only the 32-bit int at byte offset 4 of each
 * operand, and dgs and dgt negate two of these tests. One group of wrappers hands self,
 * reinterpreted as another type, to a Module1 routine with _Ptr and _Pvector and returns self;
 * another forwards a _First/_Last/_Ptr triple plus the address at byte offset 8 of self and
 * returns the callee's pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    /// <summary>
    /// Bound to abort in libc with the C calling convention, so any call ends the process
    /// abnormally and never returns. Each equality method below depends on this: its comparison
    /// line assumes the checks before it passed, because a failed check never reaches that line.
    /// </summary>
    [DllImport("libc", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Answers the inverse of dio: true when the 32-bit ints at byte offset 4 of the two operands
    /// differ. The checks inside dio still run first, so an operand that fails bcz or bda aborts
    /// the process here too rather than yielding a result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dgs(std.ep* self, std.ep* _Right)
    {
        return !Module1.dio(self, _Right);
    }

    /// <summary>
    /// Same as dgs but built on dip. For example, offset-4 ints 12 and 12 make dip return true and
    /// this method false; 12 and 16 make it return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dgt(std.eq* self, std.eq* _Right)
    {
        return !Module1.dip(self, _Right);
    }

    /// <summary>
    /// Passes self, reinterpreted as std.cn*, with _Ptr and _Pvector to daa, then returns the same
    /// self pointer so a caller can use the result in an expression. The cast converts nothing: daa
    /// reads and writes self's memory under the other type's layout, so both layouts must agree
    /// over every byte daa touches.
    /// </summary>
    internal static unsafe std.uf* dgu(std.uf* self, byte* _Ptr, std._Container_base_aux* _Pvector)
    {
        // This wrapper adds no check of _Ptr or _Pvector before the call, so how those values are
        // handled rests entirely with daa.
        Module1.daa((std.cn*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Same pattern for ushort data: dab works on self as std.co*, and the self pointer value comes
    /// back unchanged.
    /// </summary>
    internal static unsafe std.ug* dgv(std.ug* self, ushort* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dab((std.co*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// The element pointer of type GSC.GSGridLevelInfo* reaches dac as given; only self is
    /// reinterpreted.
    /// </summary>
    internal static unsafe std.uh* dgw(std.uh* self, GSC.GSGridLevelInfo* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dac((std.cp*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Follows the same contract with GSC.GSRoutePoint* elements and dah; the std.cw* view of self
    /// is the type that dhz compares.
    /// </summary>
    internal static unsafe std.um* dgx(std.um* self, GSC.GSRoutePoint* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dah((std.cw*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// GSC.GSVec4f* elements go to dai with self viewed as std.cx*, the operand type of dia.
    /// </summary>
    internal static unsafe std.un* dgy(std.un* self, GSC.GSVec4f* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dai((std.cx*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Here _Ptr is a pointer to pointers (byte**), passed to dap untouched; only the outer pointer
    /// value is handed on.
    /// </summary>
    internal static unsafe std.uu* dgz(std.uu* self, byte** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dap((std.di*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// This wrapper calls bli rather than a name like its neighbours' callees, but the contract is
    /// the same: self cast to std.dj*, both other arguments passed through, self returned.
    /// </summary>
    internal static unsafe std.uv* dha(std.uv* self, GSC.GSFieldAttr.GSFieldDef* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.bli((std.dj*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.uw* dhb(std.uw* self, GSC.GSFeature** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.daq((std.dk*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.uz* dhc(std.uz* self, GSC.GSSimpleMesh** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dat((std.dr*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.va* dhd(std.va* self, GSC.GSMaterial** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dau((std.ds*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Calls bqr, with self as std.dt*, the operand type that dih compares.
    /// </summary>
    internal static unsafe std.vb* dhe(std.vb* self, GSC.GSGeometry** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.bqr((std.dt*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vi* dhf(std.vi* self, GSC.GSGeoEntity** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbb((std.eg*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vj* dhg(std.vj* self, GSC.GSGeoPowerLineNode** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbc((std.eh*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vk* dhh(std.vk* self, GSC.GSGeoPowerLineLink** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbd((std.ei*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vl* dhi(std.vl* self, GSC.GSSFrameAnimationFrag** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbe((std.ej*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vo* dhj(std.vo* self, GSC.GSString* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbh((std.en*)self, _Ptr, _Pvector);
        return self;
    }

    internal static unsafe std.vp* dhk(std.vp* self, GSC.GSSPluginElem* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbi((std.eo*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// The std.ep* made by this cast has the same type that dio and dgs accept.
    /// </summary>
    internal static unsafe std.vq* dhl(std.vq* self, GSC.GSDataset** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbj((std.ep*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Likewise, the std.eq* view matches the operand type of dip and dgt.
    /// </summary>
    internal static unsafe std.vr* dhm(std.vr* self, GSC.GSDataSource** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dbk((std.eq*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// Equality for two operands of one type. bcz receives self alone, bda receives both, and if
    /// either returns false the process aborts before any comparison. Otherwise only the second
    /// 32-bit int, at byte offset 4, decides the result: 40 and 40 give true, 40 and 44 give false.
    /// Bytes 0 to 3 and anything past byte 7 play no part.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dhw(std.cn* self, std.cn* _Right)
    {
        // The || short-circuits: when bcz fails, bda is never called, and the abort follows either
        // way.
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        // Pointer arithmetic on int* steps in 4-byte units, so (int*)self + 1 addresses bytes 4 to
        // 7 of self, and the same for _Right.
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Uses the same steps for std.co operands. Because only bytes 4 to 7 decide the result, two
    /// operands that differ elsewhere still compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dhx(std.co* self, std.co* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dhy(std.cp* self, std.cp* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Uses the same checks and offset for std.cw. The operands must be readable for at least 8
    /// bytes, or the comparison reads past them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dhz(std.cw* self, std.cw* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dia(std.cx* self, std.cx* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dib(std.dh* self, std.dh* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dic(std.di* self, std.di* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Applies the std.dj version of the check-then-compare sequence; a false result from bda alone
    /// is enough to abort.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool did(std.dj* self, std.dj* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool die(std.dk* self, std.dk* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dif(std.dr* self, std.dr* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dig(std.ds* self, std.ds* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Works on std.dt operands; the result never depends on the operands' addresses, only on the
    /// int stored at offset 4 in each.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dih(std.dt* self, std.dt* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dii(std.eg* self, std.eg* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dij(std.eh* self, std.eh* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dik(std.ei* self, std.ei* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Compares std.ej operands with the same rule; 7 and 7 at offset 4 give true even when self
    /// and _Right are different pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dil(std.ej* self, std.ej* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dim(std.en* self, std.en* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool din(std.eo* self, std.eo* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// dgs is built on this method, so any change to its checks or its offset-4 comparison also
    /// changes what dgs returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dio(std.ep* self, std.ep* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// dgt negates this method, so its abort-on-failed-check behaviour carries over to dgt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dip(std.eq* self, std.eq* _Right)
    {
        if (!Module1.bcz((std._Iterator_base_aux*)self) || !Module1.bda((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();
        return *((int*)self + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Forwards _First, _Last, _Ptr and the address at byte offset 8 of self, typed std.ma*, to drj
    /// and returns drj's byte* result unchanged. Nothing at offset 8 is read here; only the address
    /// is computed, so self must point to a block large enough for whatever drj does there.
    /// </summary>
    internal static unsafe byte* diq(std.lj* self, std.cn _First, std.cn _Last, byte* _Ptr)
    {
        // Casting to byte* before adding 8 moves the address by exactly 8 bytes, not by 8 times
        // the size of std.lj.
        return Module1.drj(_First, _Last, _Ptr, (std.ma*)((byte*)self + 8));
    }

    /// <summary>
    /// Companion of diq for plain byte* bounds: it uses the same offset and std.ma* target type but
    /// calls dro instead of drj.
    /// </summary>
    internal static unsafe byte* dis(std.lj* self, byte* _First, byte* _Last, byte* _Ptr)
    {
        return Module1.dro(_First, _Last, _Ptr, (std.ma*)((byte*)self + 8));
    }

    /// <summary>
    /// For ushort data the offset is also 8, and the returned ushort* is whatever drp gives back.
    /// </summary>
    internal static unsafe ushort* dit(std.lk* self, std.co _First, std.co _Last, ushort* _Ptr)
    {
        return Module1.drp(_First, _Last, _Ptr, (std.me*)((byte*)self + 8));
    }

    internal static unsafe ushort* div(std.lk* self, ushort* _First, ushort* _Last, ushort* _Ptr)
    {
        return Module1.dru(_First, _Last, _Ptr, (std.me*)((byte*)self + 8));
    }

    /// <summary>
    /// For a given self, diw and diy pass the same std.mi* address to drv and dsa respectively. One
    /// form takes bounds of the std.cp type, the other raw GSC.GSGridLevelInfo* bounds.
    /// </summary>
    internal static unsafe GSC.GSGridLevelInfo* diw(std.ll* self, std.cp _First, std.cp _Last, GSC.GSGridLevelInfo* _Ptr)
    {
        return Module1.drv(_First, _Last, _Ptr, (std.mi*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGridLevelInfo* diy(std.ll* self, GSC.GSGridLevelInfo* _First, GSC.GSGridLevelInfo* _Last, GSC.GSGridLevelInfo* _Ptr)
    {
        return Module1.dsa(_First, _Last, _Ptr, (std.mi*)((byte*)self + 8));
    }

    /// <summary>
    /// Handles GSC.GSRoutePoint data. The std.cw bounds are the type that dhz checks, but no check
    /// is made here before dsh is called.
    /// </summary>
    internal static unsafe GSC.GSRoutePoint* djd(std.lm* self, std.cw _First, std.cw _Last, GSC.GSRoutePoint* _Ptr)
    {
        return Module1.dsh(_First, _Last, _Ptr, (std.my*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSRoutePoint* djf(std.lm* self, GSC.GSRoutePoint* _First, GSC.GSRoutePoint* _Last, GSC.GSRoutePoint* _Ptr)
    {
        return Module1.dsm(_First, _Last, _Ptr, (std.my*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSVec4f* djg(std.ln* self, std.cx _First, std.cx _Last, GSC.GSVec4f* _Ptr)
    {
        return Module1.dsn(_First, _Last, _Ptr, (std.nc*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSVec4f* dji(std.ln* self, GSC.GSVec4f* _First, GSC.GSVec4f* _Last, GSC.GSVec4f* _Ptr)
    {
        return Module1.dss(_First, _Last, _Ptr, (std.nc*)((byte*)self + 8));
    }

    /// <summary>
    /// Pairs the std.gz owner with a std.hb* at offset 8, and the result is dtc's return value.
    /// </summary>
    internal static unsafe GSC.GSFieldAttr* djp(std.gz* self, std.dh _First, std.dh _Last, GSC.GSFieldAttr* _Ptr)
    {
        return Module1.dtc(_First, _Last, _Ptr, (std.hb*)((byte*)self + 8));
    }

    /// <summary>
    /// Its raw-pointer companion goes to bnw with the same offset-8 address.
    /// </summary>
    internal static unsafe GSC.GSFieldAttr* djr(std.gz* self, GSC.GSFieldAttr* _First, GSC.GSFieldAttr* _Last, GSC.GSFieldAttr* _Ptr)
    {
        return Module1.bnw(_First, _Last, _Ptr, (std.hb*)((byte*)self + 8));
    }

    internal static unsafe byte** djs(std.lo* self, std.di _First, std.di _Last, byte** _Ptr)
    {
        return Module1.dte(_First, _Last, _Ptr, (std.nz*)((byte*)self + 8));
    }

    internal static unsafe byte** dju(std.lo* self, byte** _First, byte** _Last, byte** _Ptr)
    {
        return Module1.dtj(_First, _Last, _Ptr, (std.nz*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSFieldAttr.GSFieldDef* djv(std.gr* self, std.dj _First, std.dj _Last, GSC.GSFieldAttr.GSFieldDef* _Ptr)
    {
        return Module1.dtk(_First, _Last, _Ptr, (std.od*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSFieldAttr.GSFieldDef* djx(std.gr* self, GSC.GSFieldAttr.GSFieldDef* _First, GSC.GSFieldAttr.GSFieldDef* _Last, GSC.GSFieldAttr.GSFieldDef* _Ptr)
    {
        return Module1.dtp(_First, _Last, _Ptr, (std.od*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSFeature** djy(std.lp* self, std.dk _First, std.dk _Last, GSC.GSFeature** _Ptr)
    {
        return Module1.dtq(_First, _Last, _Ptr, (std.oh*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSFeature** dka(std.lp* self, GSC.GSFeature** _First, GSC.GSFeature** _Last, GSC.GSFeature** _Ptr)
    {
        return Module1.dtv(_First, _Last, _Ptr, (std.oh*)((byte*)self + 8));
    }

    /// <summary>
    /// Passes GSC.GSPoint3d data to dtz, with std.fg* as the offset-8 view of self.
    /// </summary>
    internal static unsafe GSC.GSPoint3d* dkd(std.ff* self, std.dp _First, std.dp _Last, GSC.GSPoint3d* _Ptr)
    {
        return Module1.dtz(_First, _Last, _Ptr, (std.fg*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSPoint3d* dke(std.ff* self, GSC.GSPoint3d* _First, GSC.GSPoint3d* _Last, GSC.GSPoint3d* _Ptr)
    {
        return Module1.bct(_First, _Last, _Ptr, (std.fg*)((byte*)self + 8));
    }

    /// <summary>
    /// Pointer example: when self sits at address 4096, dua receives 4104 as its std.he*, and the
    /// int* it returns is returned here.
    /// </summary>
    internal static unsafe int* dkf(std.ha* self, std.dq _First, std.dq _Last, int* _Ptr)
    {
        return Module1.dua(_First, _Last, _Ptr, (std.he*)((byte*)self + 8));
    }

    internal static unsafe int* dkg(std.ha* self, int* _First, int* _Last, int* _Ptr)
    {
        return Module1.bnu(_First, _Last, _Ptr, (std.he*)((byte*)self + 8));
    }

    /// <summary>
    /// GSC.GSSimpleMesh** bounds and _Ptr are passed through as pointer values; the meshes they
    /// lead to are not touched by this wrapper.
    /// </summary>
    internal static unsafe GSC.GSSimpleMesh** dkh(std.lq* self, std.dr _First, std.dr _Last, GSC.GSSimpleMesh** _Ptr)
    {
        return Module1.dub(_First, _Last, _Ptr, (std.op*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSSimpleMesh** dkj(std.lq* self, GSC.GSSimpleMesh** _First, GSC.GSSimpleMesh** _Last, GSC.GSSimpleMesh** _Ptr)
    {
        return Module1.dug(_First, _Last, _Ptr, (std.op*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSMaterial** dkk(std.lr* self, std.ds _First, std.ds _Last, GSC.GSMaterial** _Ptr)
    {
        return Module1.duh(_First, _Last, _Ptr, (std.ou*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSMaterial** dkm(std.lr* self, GSC.GSMaterial** _First, GSC.GSMaterial** _Last, GSC.GSMaterial** _Ptr)
    {
        return Module1.dum(_First, _Last, _Ptr, (std.ou*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeometry** dkn(std.ih* self, std.dt _First, std.dt _Last, GSC.GSGeometry** _Ptr)
    {
        return Module1.dun(_First, _Last, _Ptr, (std.oy*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeometry** dkp(std.ih* self, GSC.GSGeometry** _First, GSC.GSGeometry** _Last, GSC.GSGeometry** _Ptr)
    {
        return Module1.dus(_First, _Last, _Ptr, (std.oy*)((byte*)self + 8));
    }

    /// <summary>
    /// Applies the same offset-8 forwarding for GSC.GSGeoEntity**; dvc's return value passes
    /// straight back to the caller.
    /// </summary>
    internal static unsafe GSC.GSGeoEntity** dkw(std.ls* self, std.eg _First, std.eg _Last, GSC.GSGeoEntity** _Ptr)
    {
        return Module1.dvc(_First, _Last, _Ptr, (std.pc*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeoEntity** dky(std.ls* self, GSC.GSGeoEntity** _First, GSC.GSGeoEntity** _Last, GSC.GSGeoEntity** _Ptr)
    {
        return Module1.dvh(_First, _Last, _Ptr, (std.pc*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeoPowerLineNode** dkz(std.lt* self, std.eh _First, std.eh _Last, GSC.GSGeoPowerLineNode** _Ptr)
    {
        return Module1.dvi(_First, _Last, _Ptr, (std.px*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeoPowerLineNode** dlb(std.lt* self, GSC.GSGeoPowerLineNode** _First, GSC.GSGeoPowerLineNode** _Last, GSC.GSGeoPowerLineNode** _Ptr)
    {
        return Module1.dvn(_First, _Last, _Ptr, (std.px*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeoPowerLineLink** dlc(std.lu* self, std.ei _First, std.ei _Last, GSC.GSGeoPowerLineLink** _Ptr)
    {
        return Module1.dvo(_First, _Last, _Ptr, (std.qb*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSGeoPowerLineLink** dle(std.lu* self, GSC.GSGeoPowerLineLink** _First, GSC.GSGeoPowerLineLink** _Last, GSC.GSGeoPowerLineLink** _Ptr)
    {
        return Module1.dvt(_First, _Last, _Ptr, (std.qb*)((byte*)self + 8));
    }

    /// <summary>
    /// The owner type here is std.hz and the offset-8 view is std.qf*, shared with dlh below.
    /// </summary>
    internal static unsafe GSC.GSSFrameAnimationFrag** dlf(std.hz* self, std.ej _First, std.ej _Last, GSC.GSSFrameAnimationFrag** _Ptr)
    {
        return Module1.dvu(_First, _Last, _Ptr, (std.qf*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSSFrameAnimationFrag** dlh(std.hz* self, GSC.GSSFrameAnimationFrag** _First, GSC.GSSFrameAnimationFrag** _Last, GSC.GSSFrameAnimationFrag** _Ptr)
    {
        return Module1.dvz(_First, _Last, _Ptr, (std.qf*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSString* dlk(std.lv* self, std.en _First, std.en _Last, GSC.GSString* _Ptr)
    {
        return Module1.dwd(_First, _Last, _Ptr, (std.qp*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSString* dlm(std.lv* self, GSC.GSString* _First, GSC.GSString* _Last, GSC.GSString* _Ptr)
    {
        return Module1.dwi(_First, _Last, _Ptr, (std.qp*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSSPluginElem* dln(std.lw* self, std.eo _First, std.eo _Last, GSC.GSSPluginElem* _Ptr)
    {
        return Module1.dwj(_First, _Last, _Ptr, (std.qt*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSSPluginElem* dlp(std.lw* self, GSC.GSSPluginElem* _First, GSC.GSSPluginElem* _Last, GSC.GSSPluginElem* _Ptr)
    {
        return Module1.dwo(_First, _Last, _Ptr, (std.qt*)((byte*)self + 8));
    }

    /// <summary>
    /// Its bounds are std.ep values, the operand type of dio, and it forwards them with _Ptr and
    /// the std.qx* view to dwp.
    /// </summary>
    internal static unsafe GSC.GSDataset** dlq(std.lx* self, std.ep _First, std.ep _Last, GSC.GSDataset** _Ptr)
    {
        return Module1.dwp(_First, _Last, _Ptr, (std.qx*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSDataset** dls(std.lx* self, GSC.GSDataset** _First, GSC.GSDataset** _Last, GSC.GSDataset** _Ptr)
    {
        return Module1.dwu(_First, _Last, _Ptr, (std.qx*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSDataSource** dlt(std.ly* self, std.eq _First, std.eq _Last, GSC.GSDataSource** _Ptr)
    {
        return Module1.dwv(_First, _Last, _Ptr, (std.rb*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSDataSource** dlv(std.ly* self, GSC.GSDataSource** _First, GSC.GSDataSource** _Last, GSC.GSDataSource** _Ptr)
    {
        return Module1.dxa(_First, _Last, _Ptr, (std.rb*)((byte*)self + 8));
    }

    /// <summary>
    /// Last forwarding pair: GSC.GSTextureParam data, with std.gh* at offset 8, goes to dxe here
    /// and to bjl in dlz.
    /// </summary>
    internal static unsafe GSC.GSTextureParam* dly(std.gf* self, std.eu _First, std.eu _Last, GSC.GSTextureParam* _Ptr)
    {
        return Module1.dxe(_First, _Last, _Ptr, (std.gh*)((byte*)self + 8));
    }

    internal static unsafe GSC.GSTextureParam* dlz(std.gf* self, GSC.GSTextureParam* _First, GSC.GSTextureParam* _Last, GSC.GSTextureParam* _Ptr)
    {
        return Module1.bjl(_First, _Last, _Ptr, (std.gh*)((byte*)self + 8));
    }

    /// <summary>
    /// Returns self as given. other is neither read nor written, so the call has no effect beyond
    /// producing self.
    /// </summary>
    internal static unsafe std.fr* dmt(std.fr* self, std.ma* other)
    {
        return self;
    }

    internal static unsafe std.fr* dmv(std.fr* self, std.me* other)
    {
        return self;
    }

    internal static unsafe std.fr* dmx(std.fr* self, std.mi* other)
    {
        return self;
    }

    /// <summary>
    /// Like dmt, hands back self unchanged whatever std.mm* is passed as other, including null.
    /// </summary>
    internal static unsafe std.uj* dmz(std.uj* self, std.mm* other)
    {
        return self;
    }

    /// <summary>
    /// Obtains 4 bytes from Module1.@new with _Ptr as its second argument. When the returned
    /// pointer is not null, it stores there the int read from the first 4 bytes at _Val. A null
    /// result leaves nothing written and the method still returns normally, with no signal to the
    /// caller.
    /// </summary>
    internal static unsafe void dnb(std.rz._Node** _Ptr, std.rz._Node** _Val)
    {
        // The size 4U matches the single int written on the next line.
        int* slot = (int*)Module1.@new(4U, _Ptr);
        // _Val is read only when storage was obtained, so a null from @new also means _Val is
        // never touched.
        if (slot != null)
            *slot = *(int*)_Val;
    }

    internal static unsafe void dnc(std.rz._Node** _Ptr)
    {
    }

    /// <summary>
    /// Returns the std.ul* self unchanged; the std.ms* argument has no effect on the result.
    /// </summary>
    internal static unsafe std.ul* dnd(std.ul* self, std.ms* other)
    {
        return self;
    }
}
