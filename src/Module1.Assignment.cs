/*
 * Forwards assignment of native structs through raw pointers: each GSC wrapper reinterprets its
 * struct as a std block and calls a helper with _this alone or with _this and _Right, and
 * assignments return _this. A type with one assignment wrapper also has the int at byte offset 24,
 * which lies past the helper's block, copied by hand. A type with two assignment wrappers only
 * forwards. The element-copy helpers below share one layout, a sub-object at 8 and pointers at 12,
 * 16 and 20, and one four-way plan for replacing the elements of _this with copies of _Right's.
 * Warnings 1591 and 0108 are disabled for the class.
 */
#pragma warning disable 1591
#pragma warning disable 0108


internal partial class Module1
{
	/// <summary>
	/// Forwards to cbl. The cast only holds if GSC.jy begins with the std.lj layout, which the
	/// offset 24 copy in bxq also relies on.
	/// </summary>
	internal static unsafe void bxo(GSC.jy* _this)
	{
		cbl((std.lj*)_this);
	}

	/// <summary>
	/// Copies _Right into _this in two steps. cbm replaces the element block in the first 24 bytes,
	/// then the int at offset 24 is copied separately because cbm never touches it. On
	/// self-assignment cbm returns at once and the int copy rewrites the same value, so nothing
	/// changes.
	/// </summary>
	internal static unsafe GSC.jy* bxq(GSC.jy* _this, GSC.jy* _Right)
	{
		cbm((std.lj*)_this, (std.lj*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bxr(GSC.jz* _this)
	{
		cbo((std.lk*)_this);
	}

	/// <summary>
	/// Same two steps as bxq, with cbp copying ushort elements before the int at offset 24 is
	/// copied.
	/// </summary>
	internal static unsafe GSC.jz* bxt(GSC.jz* _this, GSC.jz* _Right)
	{
		cbp((std.lk*)_this, (std.lk*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bxu(GSC.ka* _this)
	{
		cbr((std.ll*)_this);
	}

	/// <summary>
	/// Pairs cbs, which copies GSGridLevelInfo elements, with the separate copy of the int at
	/// offset 24.
	/// </summary>
	internal static unsafe GSC.ka* bxw(GSC.ka* _this, GSC.ka* _Right)
	{
		cbs((std.ll*)_this, (std.ll*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bxx(GSC.kb* _this)
	{
		cbu((std.cq*)_this);
	}

	/// <summary>
	/// GSC.kb has two assignment wrappers: this one goes through cbt, and bxz goes through cbv.
	/// Unlike bxq, neither copies a field of its own, so the caller's choice of wrapper alone
	/// decides which helper runs.
	/// </summary>
	internal static unsafe GSC.kb* bxy(GSC.kb* _this, GSC.kb* _Right)
	{
		cbt((std.cq*)_this, (std.cq*)_Right);
		return _this;
	}

	internal static unsafe GSC.kb* bxz(GSC.kb* _this, GSC.kb* _Right)
	{
		cbv((std.cq*)_this, (std.cq*)_Right);
		return _this;
	}

	internal static unsafe void bya(GSC.kc* _this)
	{
		cbx((std.ct*)_this);
	}

	/// <summary>
	/// Like bxy, this assignment only forwards, here to cbw, and GSC.kc gets no offset 24 copy.
	/// </summary>
	internal static unsafe GSC.kc* byb(GSC.kc* _this, GSC.kc* _Right)
	{
		cbw((std.ct*)_this, (std.ct*)_Right);
		return _this;
	}

	internal static unsafe GSC.kc* byc(GSC.kc* _this, GSC.kc* _Right)
	{
		cby((std.ct*)_this, (std.ct*)_Right);
		return _this;
	}

	internal static unsafe void byf(GSC.kd* _this)
	{
		cca((std.lm*)_this);
	}

	/// <summary>
	/// Assigns route point elements with ccb, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.kd* byh(GSC.kd* _this, GSC.kd* _Right)
	{
		ccb((std.lm*)_this, (std.lm*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void byi(GSC.ke* _this)
	{
		ccd((std.ln*)_this);
	}

	/// <summary>
	/// Assigns GSVec4f elements with cce, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.ke* byk(GSC.ke* _this, GSC.ke* _Right)
	{
		cce((std.ln*)_this, (std.ln*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void byl(GSC.kf* _this)
	{
		ccg((std.cy*)_this);
	}

	/// <summary>
	/// GSC.kf's two assignment wrappers forward to ccf and cch and copy nothing themselves.
	/// </summary>
	internal static unsafe GSC.kf* bym(GSC.kf* _this, GSC.kf* _Right)
	{
		ccf((std.cy*)_this, (std.cy*)_Right);
		return _this;
	}

	internal static unsafe GSC.kf* byn(GSC.kf* _this, GSC.kf* _Right)
	{
		cch((std.cy*)_this, (std.cy*)_Right);
		return _this;
	}

	internal static unsafe void byo(GSC.kg* _this)
	{
		ccj((std.db*)_this);
	}

	/// <summary>
	/// GSC.kg likewise splits assignment between cci here and cck in byq.
	/// </summary>
	internal static unsafe GSC.kg* byp(GSC.kg* _this, GSC.kg* _Right)
	{
		cci((std.db*)_this, (std.db*)_Right);
		return _this;
	}

	internal static unsafe GSC.kg* byq(GSC.kg* _this, GSC.kg* _Right)
	{
		cck((std.db*)_this, (std.db*)_Right);
		return _this;
	}

	internal static unsafe void byr(GSC.kh* _this)
	{
		ccm((std.de*)_this);
	}

	internal static unsafe GSC.kh* bys(GSC.kh* _this, GSC.kh* _Right)
	{
		ccl((std.de*)_this, (std.de*)_Right);
		return _this;
	}

	internal static unsafe GSC.kh* byt(GSC.kh* _this, GSC.kh* _Right)
	{
		ccn((std.de*)_this, (std.de*)_Right);
		return _this;
	}

	internal static unsafe void byu(GSC.gx* _this)
	{
		ccp((std.gz*)_this);
	}

	/// <summary>
	/// Assigns GSFieldAttr elements with ccq, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.gx* byw(GSC.gx* _this, GSC.gx* _Right)
	{
		ccq((std.gz*)_this, (std.gz*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void byx(GSC.ki* _this)
	{
		ccs((std.lo*)_this);
	}

	/// <summary>
	/// Assigns byte pointer elements with cct, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.ki* byz(GSC.ki* _this, GSC.ki* _Right)
	{
		cct((std.lo*)_this, (std.lo*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bza(GSC.gq* _this)
	{
		ccv((std.gr*)_this);
	}

	/// <summary>
	/// Assigns GSFieldDef elements with ccw, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.gq* bzc(GSC.gq* _this, GSC.gq* _Right)
	{
		ccw((std.gr*)_this, (std.gr*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzd(GSC.kj* _this)
	{
		ccy((std.lp*)_this);
	}

	/// <summary>
	/// Assigns GSFeature pointers with ccz, then copies the int at offset 24.
	/// </summary>
	internal static unsafe GSC.kj* bzf(GSC.kj* _this, GSC.kj* _Right)
	{
		ccz((std.lp*)_this, (std.lp*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzg(GSC.ho* _this)
	{
		cdb((std.dl*)_this);
	}

	internal static unsafe GSC.ho* bzh(GSC.ho* _this, GSC.ho* _Right)
	{
		cda((std.dl*)_this, (std.dl*)_Right);
		return _this;
	}

	internal static unsafe GSC.ho* bzi(GSC.ho* _this, GSC.ho* _Right)
	{
		cdc((std.dl*)_this, (std.dl*)_Right);
		return _this;
	}

	/// <summary>
	/// Copies GSPoint3d elements through cdd, then the int at offset 24.
	/// </summary>
	internal static unsafe GSC.ck* bzj(GSC.ck* _this, GSC.ck* _Right)
	{
		cdd((std.ff*)_this, (std.ff*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	/// <summary>
	/// Copies int elements through cde, then the separate int at offset 24. That int lies just past
	/// the end-of-storage pointer at 20, so it is not one of the elements.
	/// </summary>
	internal static unsafe GSC.gy* bzk(GSC.gy* _this, GSC.gy* _Right)
	{
		cde((std.ha*)_this, (std.ha*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzl(GSC.kk* _this)
	{
		cdg((std.lq*)_this);
	}

	internal static unsafe GSC.kk* bzn(GSC.kk* _this, GSC.kk* _Right)
	{
		cdh((std.lq*)_this, (std.lq*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzo(GSC.kl* _this)
	{
		cdj((std.lr*)_this);
	}

	internal static unsafe GSC.kl* bzq(GSC.kl* _this, GSC.kl* _Right)
	{
		cdk((std.lr*)_this, (std.lr*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzr(GSC.ig* _this)
	{
		cdm((std.ih*)_this);
	}

	internal static unsafe GSC.ig* bzt(GSC.ig* _this, GSC.ig* _Right)
	{
		cdn((std.ih*)_this, (std.ih*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void bzu(GSC.ia* _this)
	{
		cdp((std.du*)_this);
	}

	/// <summary>
	/// GSC.ia assignment forwards to cdo here and to cdq in bzw.
	/// </summary>
	internal static unsafe GSC.ia* bzv(GSC.ia* _this, GSC.ia* _Right)
	{
		cdo((std.du*)_this, (std.du*)_Right);
		return _this;
	}

	internal static unsafe GSC.ia* bzw(GSC.ia* _this, GSC.ia* _Right)
	{
		cdq((std.du*)_this, (std.du*)_Right);
		return _this;
	}

	internal static unsafe void bzx(GSC.km* _this)
	{
		cds((std.ea*)_this);
	}

	internal static unsafe GSC.km* bzy(GSC.km* _this, GSC.km* _Right)
	{
		cdr((std.ea*)_this, (std.ea*)_Right);
		return _this;
	}

	internal static unsafe GSC.km* bzz(GSC.km* _this, GSC.km* _Right)
	{
		cdt((std.ea*)_this, (std.ea*)_Right);
		return _this;
	}

	internal static unsafe void caa(GSC.kn* _this)
	{
		cdv((std.ed*)_this);
	}

	internal static unsafe GSC.kn* cab(GSC.kn* _this, GSC.kn* _Right)
	{
		cdu((std.ed*)_this, (std.ed*)_Right);
		return _this;
	}

	internal static unsafe GSC.kn* cac(GSC.kn* _this, GSC.kn* _Right)
	{
		cdw((std.ed*)_this, (std.ed*)_Right);
		return _this;
	}

	internal static unsafe void cad(GSC.ko* _this)
	{
		cdy((std.ls*)_this);
	}

	internal static unsafe GSC.ko* caf(GSC.ko* _this, GSC.ko* _Right)
	{
		cdz((std.ls*)_this, (std.ls*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cag(GSC.kp* _this)
	{
		ceb((std.lt*)_this);
	}

	internal static unsafe GSC.kp* cai(GSC.kp* _this, GSC.kp* _Right)
	{
		cec((std.lt*)_this, (std.lt*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void caj(GSC.kq* _this)
	{
		cee((std.lu*)_this);
	}

	internal static unsafe GSC.kq* cal(GSC.kq* _this, GSC.kq* _Right)
	{
		cef((std.lu*)_this, (std.lu*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cam(GSC.hy* _this)
	{
		ceh((std.hz*)_this);
	}

	/// <summary>
	/// Forwards to cei, then copies the int at offset 24, like the other single-wrapper types.
	/// </summary>
	internal static unsafe GSC.hy* cao(GSC.hy* _this, GSC.hy* _Right)
	{
		cei((std.hz*)_this, (std.hz*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cap(GSC.kr* _this)
	{
		cek((std.ek*)_this);
	}

	internal static unsafe GSC.kr* caq(GSC.kr* _this, GSC.kr* _Right)
	{
		cej((std.ek*)_this, (std.ek*)_Right);
		return _this;
	}

	internal static unsafe GSC.kr* car(GSC.kr* _this, GSC.kr* _Right)
	{
		cel((std.ek*)_this, (std.ek*)_Right);
		return _this;
	}

	internal static unsafe void cau(GSC.ku* _this)
	{
		cen((std.lv*)_this);
	}

	internal static unsafe GSC.ku* caw(GSC.ku* _this, GSC.ku* _Right)
	{
		ceo((std.lv*)_this, (std.lv*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cax(GSC.kv* _this)
	{
		ceq((std.lw*)_this);
	}

	internal static unsafe GSC.kv* caz(GSC.kv* _this, GSC.kv* _Right)
	{
		cer((std.lw*)_this, (std.lw*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cba(GSC.kw* _this)
	{
		cet((std.lx*)_this);
	}

	internal static unsafe GSC.kw* cbc(GSC.kw* _this, GSC.kw* _Right)
	{
		ceu((std.lx*)_this, (std.lx*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cbd(GSC.kx* _this)
	{
		cew((std.ly*)_this);
	}

	internal static unsafe GSC.kx* cbf(GSC.kx* _this, GSC.kx* _Right)
	{
		cex((std.ly*)_this, (std.ly*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	internal static unsafe void cbg(GSC.ky* _this)
	{
		cez((std.er*)_this);
	}

	/// <summary>
	/// GSC.ky assignment forwards to cey here and to cfa in cbi.
	/// </summary>
	internal static unsafe GSC.ky* cbh(GSC.ky* _this, GSC.ky* _Right)
	{
		cey((std.er*)_this, (std.er*)_Right);
		return _this;
	}

	internal static unsafe GSC.ky* cbi(GSC.ky* _this, GSC.ky* _Right)
	{
		cfa((std.er*)_this, (std.er*)_Right);
		return _this;
	}

	/// <summary>
	/// GSC.fz is read through the std.gf view: cfb copies the block, then the int at offset 24 is
	/// copied.
	/// </summary>
	internal static unsafe GSC.fz* cbj(GSC.fz* _this, GSC.fz* _Right)
	{
		cfb((std.gf*)_this, (std.gf*)_Right);
		*(int*)((sbyte*)(_this) + 24L) = *(int*)((sbyte*)(_Right) + 24L);
		return _this;
	}

	/// <summary>
	/// Replaces the elements of _this with copies of _Right's. The case is chosen by comparing
	/// chg(_Right), an element count since it is added to the start pointer, with chg(_this) and
	/// chd(_this). The start pointer sits at offset 12, the end of the elements at 16 and the end
	/// of storage at 20. These are four bytes apart, which assumes 32-bit pointers.
	/// </summary>
	internal static unsafe std.lj* cbm(std.lj* _this, std.lj* _Right)
	{
		// Skipping self-assignment matters: the last case releases the buffer of _this before
		// copying, which would also release the source.
		if (_this != _Right)
		{
			// An empty source skips all copying, and chh alone handles _this.
			if (chg(_Right) == 0U)
			{
				chh(_this);
			}
			else if (chg(_Right) <= chg(_this))
			{
				// When _Right has no more elements than _this, they are written over the existing
				// storage and dir's result marks their end. Example: with 2 source and 5 current
				// elements, _Newlast is start + 2, chj gets the 3 leftover elements up to the old
				// end, and the end pointer becomes start + 2.
				byte* _Newlast = dir(*(byte**)((sbyte*)(_Right) + 12L), *(byte**)((sbyte*)(_Right) + 16L), *(byte**)((sbyte*)(_this) + 12L));
				chj(_this, _Newlast, *(byte**)((sbyte*)(_this) + 16L));
				*(byte**)((sbyte*)(_this) + 16L) = *(byte**)((sbyte*)(_this) + 12L) + chg(_Right);
			}
			else if (chg(_Right) <= chd(_this))
			{
				// When _Right is longer but within chd(_this), the storage is reused. Example:
				// with 3 current and 5 source elements, _Ptr is source start + 3. dir overwrites
				// the 3 existing slots, then dis appends source elements 3 and 4 at the old end
				// and returns start + 5 as the new end.
				byte* _Ptr = *(byte**)((sbyte*)(_Right) + 12L) + chg(_this);
				dir(*(byte**)((sbyte*)(_Right) + 12L), _Ptr, *(byte**)((sbyte*)(_this) + 12L));
				*(byte**)((sbyte*)(_this) + 16L) = dis(_this, _Ptr, *(byte**)((sbyte*)(_Right) + 16L), *(byte**)((sbyte*)(_this) + 16L));
			}
			else
			{
				// Otherwise the existing elements go to chj, and the buffer goes to cho before chi
				// is asked for chg(_Right) elements. The old pointers must be read before chi
				// runs. A null start pointer means there is nothing to hand back.
				if (*(byte**)((sbyte*)(_this) + 12L) != null)
				{
					chj(_this, *(byte**)((sbyte*)(_this) + 12L), *(byte**)((sbyte*)(_this) + 16L));
					// For byte elements the pointer difference is already a byte count, so storage
					// ending at start + 64 passes 64.
					cho((std.ma*)((sbyte*)(_this) + 8L), *(byte**)((sbyte*)(_this) + 12L), (uint)(*(byte**)((sbyte*)(_this) + 20L) - *(byte**)((sbyte*)(_this) + 12L)));
				}

				// The copy runs only when chi returns true. Otherwise nothing is copied and _this
				// stays as chi left it.
				if (chi(_this, chg(_Right)))
				{
					*(byte**)((sbyte*)(_this) + 16L) = dis(_this, *(byte**)((sbyte*)(_Right) + 12L), *(byte**)((sbyte*)(_Right) + 16L), *(byte**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// Same four cases as cbm over ushort elements. Pointer arithmetic steps two bytes per element,
	/// so with chs(_this) equal to 3 the split point _Ptr is 6 bytes past _Right's start.
	/// </summary>
	internal static unsafe std.lk* cbp(std.lk* _this, std.lk* _Right)
	{
		if (_this != _Right)
		{
			if (chs(_Right) == 0U)
			{
				cht(_this);
			}
			else if (chs(_Right) <= chs(_this))
			{
				ushort* _Newlast = diu(*(ushort**)((sbyte*)(_Right) + 12L), *(ushort**)((sbyte*)(_Right) + 16L), *(ushort**)((sbyte*)(_this) + 12L));
				chv(_this, _Newlast, *(ushort**)((sbyte*)(_this) + 16L));
				*(ushort**)((sbyte*)(_this) + 16L) = *(ushort**)((sbyte*)(_this) + 12L) + chs(_Right);
			}
			else if (chs(_Right) <= chp(_this))
			{
				ushort* _Ptr = *(ushort**)((sbyte*)(_Right) + 12L) + chs(_this);
				diu(*(ushort**)((sbyte*)(_Right) + 12L), _Ptr, *(ushort**)((sbyte*)(_this) + 12L));
				*(ushort**)((sbyte*)(_this) + 16L) = div(_this, _Ptr, *(ushort**)((sbyte*)(_Right) + 16L), *(ushort**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(ushort**)((sbyte*)(_this) + 12L) != null)
				{
					chv(_this, *(ushort**)((sbyte*)(_this) + 12L), *(ushort**)((sbyte*)(_this) + 16L));
					// The length given to cia is in ushort elements, because C# pointer
					// subtraction divides by the element size: 64 bytes of storage pass 32.
					cia((std.me*)((sbyte*)(_this) + 8L), *(ushort**)((sbyte*)(_this) + 12L), (uint)(*(ushort**)((sbyte*)(_this) + 20L) - *(ushort**)((sbyte*)(_this) + 12L)));
				}

				if (chu(_this, chs(_Right)))
				{
					*(ushort**)((sbyte*)(_this) + 16L) = div(_this, *(ushort**)((sbyte*)(_Right) + 12L), *(ushort**)((sbyte*)(_Right) + 16L), *(ushort**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// Applies the cbm plan to GSGridLevelInfo elements, with cie as the element count and cib as
	/// the bound for reusing storage.
	/// </summary>
	internal static unsafe std.ll* cbs(std.ll* _this, std.ll* _Right)
	{
		if (_this != _Right)
		{
			if (cie(_Right) == 0U)
			{
				cif(_this);
			}
			else if (cie(_Right) <= cie(_this))
			{
				GSC.GSGridLevelInfo* _Newlast = dix(*(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 12L), *(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 16L), *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L));
				cih(_this, _Newlast, *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L));
				*(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L) = *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L) + cie(_Right);
			}
			else if (cie(_Right) <= cib(_this))
			{
				GSC.GSGridLevelInfo* _Ptr = *(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 12L) + cie(_this);
				dix(*(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L));
				*(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L) = diy(_this, _Ptr, *(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 16L), *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L) != null)
				{
					cih(_this, *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L), *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L));
					// cim receives the storage size counted in GSGridLevelInfo elements, not
					// bytes.
					cim((std.mi*)((sbyte*)(_this) + 8L), *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 20L) - *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L)));
				}

				// Growing always goes through release and a fresh request, so elements are copied
				// from _Right, never moved from the old buffer.
				if (cig(_this, cie(_Right)))
				{
					*(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 16L) = diy(_this, *(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 12L), *(GSC.GSGridLevelInfo**)((sbyte*)(_Right) + 16L), *(GSC.GSGridLevelInfo**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// Route point version of the plan, with cje as the count and cjb as the reuse bound.
	/// </summary>
	internal static unsafe std.lm* ccb(std.lm* _this, std.lm* _Right)
	{
		if (_this != _Right)
		{
			if (cje(_Right) == 0U)
			{
				cjf(_this);
			}
			else if (cje(_Right) <= cje(_this))
			{
				GSC.GSRoutePoint* _Newlast = dje(*(GSC.GSRoutePoint**)((sbyte*)(_Right) + 12L), *(GSC.GSRoutePoint**)((sbyte*)(_Right) + 16L), *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L));
				cjh(_this, _Newlast, *(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L));
				*(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L) = *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L) + cje(_Right);
			}
			else if (cje(_Right) <= cjb(_this))
			{
				// Example: 2 current and 7 source points put _Ptr at source start + 2. dje fills
				// the 2 existing slots, and djf appends 5 more at the old end, returning start +
				// 7.
				GSC.GSRoutePoint* _Ptr = *(GSC.GSRoutePoint**)((sbyte*)(_Right) + 12L) + cje(_this);
				dje(*(GSC.GSRoutePoint**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L));
				*(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L) = djf(_this, _Ptr, *(GSC.GSRoutePoint**)((sbyte*)(_Right) + 16L), *(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L) != null)
				{
					// cjh is given the current points before cjm is given the buffer. Reversing
					// the order would pass cjh a range whose storage cjm had already received.
					cjh(_this, *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L), *(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L));
					cjm((std.my*)((sbyte*)(_this) + 8L), *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSRoutePoint**)((sbyte*)(_this) + 20L) - *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L)));
				}

				if (cjg(_this, cje(_Right)))
				{
					*(GSC.GSRoutePoint**)((sbyte*)(_this) + 16L) = djf(_this, *(GSC.GSRoutePoint**)((sbyte*)(_Right) + 12L), *(GSC.GSRoutePoint**)((sbyte*)(_Right) + 16L), *(GSC.GSRoutePoint**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// GSVec4f version, with cjq as the count and cjn as the reuse bound.
	/// </summary>
	internal static unsafe std.ln* cce(std.ln* _this, std.ln* _Right)
	{
		if (_this != _Right)
		{
			if (cjq(_Right) == 0U)
			{
				cjr(_this);
			}
			else if (cjq(_Right) <= cjq(_this))
			{
				GSC.GSVec4f* _Newlast = djh(*(GSC.GSVec4f**)((sbyte*)(_Right) + 12L), *(GSC.GSVec4f**)((sbyte*)(_Right) + 16L), *(GSC.GSVec4f**)((sbyte*)(_this) + 12L));
				// With equal counts this branch is taken rather than the next, so no append step
				// runs.
				cjt(_this, _Newlast, *(GSC.GSVec4f**)((sbyte*)(_this) + 16L));
				*(GSC.GSVec4f**)((sbyte*)(_this) + 16L) = *(GSC.GSVec4f**)((sbyte*)(_this) + 12L) + cjq(_Right);
			}
			else if (cjq(_Right) <= cjn(_this))
			{
				GSC.GSVec4f* _Ptr = *(GSC.GSVec4f**)((sbyte*)(_Right) + 12L) + cjq(_this);
				djh(*(GSC.GSVec4f**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSVec4f**)((sbyte*)(_this) + 12L));
				*(GSC.GSVec4f**)((sbyte*)(_this) + 16L) = dji(_this, _Ptr, *(GSC.GSVec4f**)((sbyte*)(_Right) + 16L), *(GSC.GSVec4f**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSVec4f**)((sbyte*)(_this) + 12L) != null)
				{
					cjt(_this, *(GSC.GSVec4f**)((sbyte*)(_this) + 12L), *(GSC.GSVec4f**)((sbyte*)(_this) + 16L));
					cjy((std.nc*)((sbyte*)(_this) + 8L), *(GSC.GSVec4f**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSVec4f**)((sbyte*)(_this) + 20L) - *(GSC.GSVec4f**)((sbyte*)(_this) + 12L)));
				}

				if (cjs(_this, cjq(_Right)))
				{
					*(GSC.GSVec4f**)((sbyte*)(_this) + 16L) = dji(_this, *(GSC.GSVec4f**)((sbyte*)(_Right) + 12L), *(GSC.GSVec4f**)((sbyte*)(_Right) + 16L), *(GSC.GSVec4f**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// GSFieldAttr version. The count, the reuse bound and the surplus handler here are bpk, bpj
	/// and bou, filling the same roles as in cbm.
	/// </summary>
	internal static unsafe std.gz* ccq(std.gz* _this, std.gz* _Right)
	{
		if (_this != _Right)
		{
			if (bpk(_Right) == 0U)
			{
				cku(_this);
			}
			else if (bpk(_Right) <= bpk(_this))
			{
				GSC.GSFieldAttr* _Newlast = djq(*(GSC.GSFieldAttr**)((sbyte*)(_Right) + 12L), *(GSC.GSFieldAttr**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L));
				bou(_this, _Newlast, *(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L));
				*(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L) = *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L) + bpk(_Right);
			}
			else if (bpk(_Right) <= bpj(_this))
			{
				GSC.GSFieldAttr* _Ptr = *(GSC.GSFieldAttr**)((sbyte*)(_Right) + 12L) + bpk(_this);
				djq(*(GSC.GSFieldAttr**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L));
				*(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L) = djr(_this, _Ptr, *(GSC.GSFieldAttr**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L) != null)
				{
					bou(_this, *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L), *(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L));
					// bov receives the sub-object at offset 8, the start pointer and the storage
					// size in GSFieldAttr elements.
					bov((std.hb*)((sbyte*)(_this) + 8L), *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSFieldAttr**)((sbyte*)(_this) + 20L) - *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L)));
				}

				if (ckv(_this, bpk(_Right)))
				{
					*(GSC.GSFieldAttr**)((sbyte*)(_this) + 16L) = djr(_this, *(GSC.GSFieldAttr**)((sbyte*)(_Right) + 12L), *(GSC.GSFieldAttr**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// Copies elements that are themselves byte pointers, with cld as the count and cla as the
	/// reuse bound.
	/// </summary>
	internal static unsafe std.lo* cct(std.lo* _this, std.lo* _Right)
	{
		if (_this != _Right)
		{
			if (cld(_Right) == 0U)
			{
				cle(_this);
			}
			else if (cld(_Right) <= cld(_this))
			{
				byte** _Newlast = djt(*(byte***)((sbyte*)(_Right) + 12L), *(byte***)((sbyte*)(_Right) + 16L), *(byte***)((sbyte*)(_this) + 12L));
				clg(_this, _Newlast, *(byte***)((sbyte*)(_this) + 16L));
				*(byte***)((sbyte*)(_this) + 16L) = *(byte***)((sbyte*)(_this) + 12L) + cld(_Right);
			}
			else if (cld(_Right) <= cla(_this))
			{
				// Example: with 4 current and 6 source pointers, _Ptr is source start + 4, 16
				// bytes in at four bytes per pointer.
				byte** _Ptr = *(byte***)((sbyte*)(_Right) + 12L) + cld(_this);
				djt(*(byte***)((sbyte*)(_Right) + 12L), _Ptr, *(byte***)((sbyte*)(_this) + 12L));
				*(byte***)((sbyte*)(_this) + 16L) = dju(_this, _Ptr, *(byte***)((sbyte*)(_Right) + 16L), *(byte***)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(byte***)((sbyte*)(_this) + 12L) != null)
				{
					clg(_this, *(byte***)((sbyte*)(_this) + 12L), *(byte***)((sbyte*)(_this) + 16L));
					cll((std.nz*)((sbyte*)(_this) + 8L), *(byte***)((sbyte*)(_this) + 12L), (uint)(*(byte***)((sbyte*)(_this) + 20L) - *(byte***)((sbyte*)(_this) + 12L)));
				}

				if (clf(_this, cld(_Right)))
				{
					*(byte***)((sbyte*)(_this) + 16L) = dju(_this, *(byte***)((sbyte*)(_Right) + 12L), *(byte***)((sbyte*)(_Right) + 16L), *(byte***)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// GSFieldDef version, with blk as the count and clm as the reuse bound.
	/// </summary>
	internal static unsafe std.gr* ccw(std.gr* _this, std.gr* _Right)
	{
		if (_this != _Right)
		{
			if (blk(_Right) == 0U)
			{
				clo(_this);
			}
			else if (blk(_Right) <= blk(_this))
			{
				GSC.GSFieldAttr.GSFieldDef* _Newlast = djw(*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 12L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L));
				clq(_this, _Newlast, *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L));
				*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L) = *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L) + blk(_Right);
			}
			else if (blk(_Right) <= clm(_this))
			{
				// Once the existing slots are overwritten, djx appends the source tail, from _Ptr
				// to _Right's end pointer, at the old end of _this.
				GSC.GSFieldAttr.GSFieldDef* _Ptr = *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 12L) + blk(_this);
				djw(*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L));
				*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L) = djx(_this, _Ptr, *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L) != null)
				{
					clq(_this, *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L));
					clv((std.od*)((sbyte*)(_this) + 8L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 20L) - *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L)));
				}

				if (clp(_this, blk(_Right)))
				{
					*(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 16L) = djx(_this, *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 12L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_Right) + 16L), *(GSC.GSFieldAttr.GSFieldDef**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// GSFeature pointer version: clz counts, clw bounds reuse, and cmc receives each range leaving
	/// _this.
	/// </summary>
	internal static unsafe std.lp* ccz(std.lp* _this, std.lp* _Right)
	{
		if (_this != _Right)
		{
			if (clz(_Right) == 0U)
			{
				cma(_this);
			}
			else if (clz(_Right) <= clz(_this))
			{
				GSC.GSFeature** _Newlast = djz(*(GSC.GSFeature***)((sbyte*)(_Right) + 12L), *(GSC.GSFeature***)((sbyte*)(_Right) + 16L), *(GSC.GSFeature***)((sbyte*)(_this) + 12L));
				cmc(_this, _Newlast, *(GSC.GSFeature***)((sbyte*)(_this) + 16L));
				*(GSC.GSFeature***)((sbyte*)(_this) + 16L) = *(GSC.GSFeature***)((sbyte*)(_this) + 12L) + clz(_Right);
			}
			else if (clz(_Right) <= clw(_this))
			{
				// Example: 1 current and 3 source pointers give _Ptr = source start + 1. djz
				// rewrites one slot and dka appends two.
				GSC.GSFeature** _Ptr = *(GSC.GSFeature***)((sbyte*)(_Right) + 12L) + clz(_this);
				djz(*(GSC.GSFeature***)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSFeature***)((sbyte*)(_this) + 12L));
				*(GSC.GSFeature***)((sbyte*)(_this) + 16L) = dka(_this, _Ptr, *(GSC.GSFeature***)((sbyte*)(_Right) + 16L), *(GSC.GSFeature***)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSFeature***)((sbyte*)(_this) + 12L) != null)
				{
					cmc(_this, *(GSC.GSFeature***)((sbyte*)(_this) + 12L), *(GSC.GSFeature***)((sbyte*)(_this) + 16L));
					cmh((std.oh*)((sbyte*)(_this) + 8L), *(GSC.GSFeature***)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSFeature***)((sbyte*)(_this) + 20L) - *(GSC.GSFeature***)((sbyte*)(_this) + 12L)));
				}

				if (cmb(_this, clz(_Right)))
				{
					*(GSC.GSFeature***)((sbyte*)(_this) + 16L) = dka(_this, *(GSC.GSFeature***)((sbyte*)(_Right) + 12L), *(GSC.GSFeature***)((sbyte*)(_Right) + 16L), *(GSC.GSFeature***)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// GSPoint3d version: beh counts, beg bounds reuse, bdp gets ranges leaving _this and bdq gets
	/// the released buffer.
	/// </summary>
	internal static unsafe std.ff* cdd(std.ff* _this, std.ff* _Right)
	{
		if (_this != _Right)
		{
			if (beh(_Right) == 0U)
			{
				cmn(_this);
			}
			else if (beh(_Right) <= beh(_this))
			{
				GSC.GSPoint3d* _Newlast = bdh(*(GSC.GSPoint3d**)((sbyte*)(_Right) + 12L), *(GSC.GSPoint3d**)((sbyte*)(_Right) + 16L), *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L));
				bdp(_this, _Newlast, *(GSC.GSPoint3d**)((sbyte*)(_this) + 16L));
				*(GSC.GSPoint3d**)((sbyte*)(_this) + 16L) = *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L) + beh(_Right);
			}
			else if (beh(_Right) <= beg(_this))
			{
				GSC.GSPoint3d* _Ptr = *(GSC.GSPoint3d**)((sbyte*)(_Right) + 12L) + beh(_this);
				bdh(*(GSC.GSPoint3d**)((sbyte*)(_Right) + 12L), _Ptr, *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L));
				*(GSC.GSPoint3d**)((sbyte*)(_this) + 16L) = dke(_this, _Ptr, *(GSC.GSPoint3d**)((sbyte*)(_Right) + 16L), *(GSC.GSPoint3d**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(GSC.GSPoint3d**)((sbyte*)(_this) + 12L) != null)
				{
					bdp(_this, *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L), *(GSC.GSPoint3d**)((sbyte*)(_this) + 16L));
					bdq((std.fg*)((sbyte*)(_this) + 8L), *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L), (uint)(*(GSC.GSPoint3d**)((sbyte*)(_this) + 20L) - *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L)));
				}

				// beq must succeed before dke copies all beh(_Right) points into the storage
				// starting at offset 12.
				if (beq(_this, beh(_Right)))
				{
					*(GSC.GSPoint3d**)((sbyte*)(_this) + 16L) = dke(_this, *(GSC.GSPoint3d**)((sbyte*)(_Right) + 12L), *(GSC.GSPoint3d**)((sbyte*)(_Right) + 16L), *(GSC.GSPoint3d**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}

	/// <summary>
	/// int version, with boj as the count and bpi as the reuse bound.
	/// </summary>
	internal static unsafe std.ha* cde(std.ha* _this, std.ha* _Right)
	{
		if (_this != _Right)
		{
			if (boj(_Right) == 0U)
			{
				cmo(_this);
			}
			else if (boj(_Right) <= boj(_this))
			{
				// Example: with 3 source ints over 5 current ones, boh writes 3 at the start and
				// bqb gets the 2 beyond them. The end pointer becomes start + 3, 12 bytes in.
				int* _Newlast = boh(*(int**)((sbyte*)(_Right) + 12L), *(int**)((sbyte*)(_Right) + 16L), *(int**)((sbyte*)(_this) + 12L));
				bqb(_this, _Newlast, *(int**)((sbyte*)(_this) + 16L));
				*(int**)((sbyte*)(_this) + 16L) = *(int**)((sbyte*)(_this) + 12L) + boj(_Right);
			}
			else if (boj(_Right) <= bpi(_this))
			{
				int* _Ptr = *(int**)((sbyte*)(_Right) + 12L) + boj(_this);
				boh(*(int**)((sbyte*)(_Right) + 12L), _Ptr, *(int**)((sbyte*)(_this) + 12L));
				*(int**)((sbyte*)(_this) + 16L) = dkg(_this, _Ptr, *(int**)((sbyte*)(_Right) + 16L), *(int**)((sbyte*)(_this) + 16L));
			}
			else
			{
				if (*(int**)((sbyte*)(_this) + 12L) != null)
				{
					bqb(_this, *(int**)((sbyte*)(_this) + 12L), *(int**)((sbyte*)(_this) + 16L));
					// bqc's size argument is in ints, so 40 bytes of storage pass 10.
					bqc((std.he*)((sbyte*)(_this) + 8L), *(int**)((sbyte*)(_this) + 12L), (uint)(*(int**)((sbyte*)(_this) + 20L) - *(int**)((sbyte*)(_this) + 12L)));
				}

				if (bpv(_this, boj(_Right)))
				{
					*(int**)((sbyte*)(_this) + 16L) = dkg(_this, *(int**)((sbyte*)(_Right) + 12L), *(int**)((sbyte*)(_Right) + 16L), *(int**)((sbyte*)(_this) + 12L));
				}
			}
		}

		return _this;
	}
}
#pragma warning restore 1591
