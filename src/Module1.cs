/*
 * Manages growable arrays in raw memory. Each array header holds an allocator at offset 8 and
 * three 32-bit addresses: offset 12 is the first element, offset 16 is one past the last element,
 * and offset 20 is one past the end of the storage. The assignment routines copy one array into
 * another of the same kind. Depending on how the counts compare, they clear the target, overwrite
 * it in place, overwrite and then append into spare room, or free it and allocate afresh. A long
 * run of one-line routines only passes a pointer to another routine under a different type. The
 * byte, ushort and GSGridLevelInfo groups at the end supply capacity, size, iterator, allocation
 * and teardown helpers, and storage is finally handed to libc free.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
	/// <summary>
	/// Binds the managed name delete to the C runtime's free. Every block given to it by cho and
	/// cia must have come from a heap that free can release. SuppressUnmanagedCodeSecurity skips
	/// the runtime's security stack walk on each call.
	/// </summary>
	[DllImport("libc", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);
	
	/// <summary>
	/// Assigns the contents of _Right to a and returns a, for arrays of 4-byte GSSimpleMesh
	/// pointers. The source count cms(_Right) is compared first with cms(a) and then with cmp(a),
	/// so a's existing block is reused whenever the comparisons allow. Example: if cms(a) is 3 and
	/// cmp(a) is 5, a source of 2 takes the overwrite branch, a source of 4 takes the
	/// overwrite-then-append branch, and a source of 7 takes the free-and-allocate branch.
	/// </summary>
	internal static unsafe std.lq* cdh(std.lq* a, std.lq* _Right) {
		// mid marks where the source elements that overwrite a's existing slots stop and the ones
		// placed into a's unused room begin.
		GSC.GSSimpleMesh** mid;
		// Self-assignment is skipped. Without this check, the free-and-allocate branch would
		// release the block it then copies from.
		if (a != _Right) {
			// An empty source is handed to cmt(a) and nothing is copied.
			if (cms(_Right) == 0u) {
				cmt(a);
			} else if (cms(_Right) <= cms(a)) {
				// dki copies the whole source over a's leading slots, starting at a's first
				// address. It returns the address just after the last slot written, which is where
				// a's surplus tail begins.
				GSC.GSSimpleMesh** r = dki((GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 12)), (GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 16)), (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 12)));
				// The surplus tail, from r to a's old last address, goes to cmv before offset 16
				// is pulled back. Example: a held 5 and the source holds 2, so r is first + 8,
				// slots 2 to 4 go to cmv, and last becomes first + 8.
				cmv(a, r, (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cms(_Right) * 4;
			} else if (cms(_Right) <= cmp(a)) {
				// The source is split after cms(a) elements. With cms(a) = 3, mid is the source's
				// first address plus 12 bytes: three elements overwrite a's slots and the rest are
				// placed after them.
				mid = (GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 12) + (int)(cms(a) * 4u));
				// The result is not needed here, because the overwritten span ends exactly at a's
				// current last address.
				dki((GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dkj(a, mid, (GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 16)), (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 16)));
			} else {
				// A non-zero first address means a holds a block. A never-allocated a goes
				// straight to allocation.
				if (*(int*)((byte*)a + 12) != 0) {
					cmv(a, (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 12)), (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 16)));
					// The count passed is the capacity in elements, (end - first) >> 2, not the
					// size, so the whole block is returned. For example, a 20-byte block gives 5.
					cna((std.op*)((byte*)a + 8), (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				// cmu receives the source count. The copy into the new storage at offset 12 runs
				// only when cmu returns true, and dkm's return value becomes the new last address.
				if (cmu(a, cms(_Right)))
					*(int*)((byte*)a + 16) = (int)dkj(a, (GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 12)), (GSC.GSSimpleMesh**)(*(int*)((byte*)_Right + 16)), (GSC.GSSimpleMesh**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same four-way assignment as cdh, for arrays of 4-byte GSMaterial pointers. cne
	/// supplies the counts, cnb the third comparison, dkl the overwriting copies, dkm the copies
	/// into spare room, cnh the surplus tail, and cnm the release of the old block.
	/// </summary>
	internal static unsafe std.lr* cdk(std.lr* a, std.lr* _Right) {
		GSC.GSMaterial** mid;
		if (a != _Right) {
			if (cne(_Right) == 0u) {
				cnf(a);
			} else if (cne(_Right) <= cne(a)) {
				GSC.GSMaterial** r = dkl((GSC.GSMaterial**)(*(int*)((byte*)_Right + 12)), (GSC.GSMaterial**)(*(int*)((byte*)_Right + 16)), (GSC.GSMaterial**)(*(int*)((byte*)a + 12)));
				cnh(a, r, (GSC.GSMaterial**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cne(_Right) * 4;
			} else if (cne(_Right) <= cnb(a)) {
				// With cne(a) = 2, mid sits 8 bytes into the source, so two pointers overwrite and
				// the remainder goes to dkm at a's last address.
				mid = (GSC.GSMaterial**)(*(int*)((byte*)_Right + 12) + (int)(cne(a) * 4u));
				dkl((GSC.GSMaterial**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSMaterial**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dkm(a, mid, (GSC.GSMaterial**)(*(int*)((byte*)_Right + 16)), (GSC.GSMaterial**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cnh(a, (GSC.GSMaterial**)(*(int*)((byte*)a + 12)), (GSC.GSMaterial**)(*(int*)((byte*)a + 16)));
					// The release count is a's whole capacity in pointers, (end - first) >> 2.
					cnm((std.ou*)((byte*)a + 8), (GSC.GSMaterial**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (cng(a, cne(_Right)))
					*(int*)((byte*)a + 16) = (int)dkm(a, (GSC.GSMaterial**)(*(int*)((byte*)_Right + 12)), (GSC.GSMaterial**)(*(int*)((byte*)_Right + 16)), (GSC.GSMaterial**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSGeometry pointers. Here bqt gives the
	/// counts, cnn the third comparison, and dko and dkp do the two kinds of copy.
	/// </summary>
	internal static unsafe std.ih* cdn(std.ih* a, std.ih* _Right) {
		GSC.GSGeometry** mid;
		if (a != _Right) {
			if (bqt(_Right) == 0u) {
				cnp(a);
			} else if (bqt(_Right) <= bqt(a)) {
				GSC.GSGeometry** r = dko((GSC.GSGeometry**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeometry**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeometry**)(*(int*)((byte*)a + 12)));
				cnr(a, r, (GSC.GSGeometry**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)bqt(_Right) * 4;
			} else if (bqt(_Right) <= cnn(a)) {
				mid = (GSC.GSGeometry**)(*(int*)((byte*)_Right + 12) + (int)(bqt(a) * 4u));
				dko((GSC.GSGeometry**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSGeometry**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dkp(a, mid, (GSC.GSGeometry**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeometry**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cnr(a, (GSC.GSGeometry**)(*(int*)((byte*)a + 12)), (GSC.GSGeometry**)(*(int*)((byte*)a + 16)));
					// The whole block goes to cnw, sized by capacity in elements rather than by
					// the live count.
					cnw((std.oy*)((byte*)a + 8), (GSC.GSGeometry**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (cnq(a, bqt(_Right)))
					*(int*)((byte*)a + 16) = (int)dkp(a, (GSC.GSGeometry**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeometry**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeometry**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSGeoEntity pointers, with cow for counts
	/// and cot for the third comparison.
	/// </summary>
	internal static unsafe std.ls* cdz(std.ls* a, std.ls* _Right) {
		GSC.GSGeoEntity** mid;
		if (a != _Right) {
			if (cow(_Right) == 0u) {
				cox(a);
			} else if (cow(_Right) <= cow(a)) {
				GSC.GSGeoEntity** r = dkx((GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoEntity**)(*(int*)((byte*)a + 12)));
				coz(a, r, (GSC.GSGeoEntity**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cow(_Right) * 4;
			} else if (cow(_Right) <= cot(a)) {
				mid = (GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 12) + (int)(cow(a) * 4u));
				dkx((GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSGeoEntity**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dky(a, mid, (GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoEntity**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					coz(a, (GSC.GSGeoEntity**)(*(int*)((byte*)a + 12)), (GSC.GSGeoEntity**)(*(int*)((byte*)a + 16)));
					coe((std.pc*)((byte*)a + 8), (GSC.GSGeoEntity**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (coy(a, cow(_Right)))
					*(int*)((byte*)a + 16) = (int)dky(a, (GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoEntity**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoEntity**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSGeoPowerLineNode pointers, with cpf for
	/// counts and cpc for the third comparison.
	/// </summary>
	internal static unsafe std.lt* cec(std.lt* a, std.lt* _Right) {
		GSC.GSGeoPowerLineNode** mid;
		if (a != _Right) {
			if (cpf(_Right) == 0u) {
				cpg(a);
			} else if (cpf(_Right) <= cpf(a)) {
				GSC.GSGeoPowerLineNode** r = dla((GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 12)));
				cpi(a, r, (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cpf(_Right) * 4;
			} else if (cpf(_Right) <= cpc(a)) {
				mid = (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 12) + (int)(cpf(a) * 4u));
				dla((GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlb(a, mid, (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cpi(a, (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 12)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 16)));
					cpn((std.px*)((byte*)a + 8), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				// The new last address is set only when cph reports success for the source count.
				if (cph(a, cpf(_Right)))
					*(int*)((byte*)a + 16) = (int)dlb(a, (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineNode**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSGeoPowerLineLink pointers, with cpr for
	/// counts and cpo for the third comparison.
	/// </summary>
	internal static unsafe std.lu* cef(std.lu* a, std.lu* _Right) {
		GSC.GSGeoPowerLineLink** mid;
		if (a != _Right) {
			if (cpr(_Right) == 0u) {
				cps(a);
			} else if (cpr(_Right) <= cpr(a)) {
				GSC.GSGeoPowerLineLink** r = dld((GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 12)));
				cpu(a, r, (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cpr(_Right) * 4;
			} else if (cpr(_Right) <= cpo(a)) {
				mid = (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 12) + (int)(cpr(a) * 4u));
				dld((GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dle(a, mid, (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cpu(a, (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 12)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 16)));
					cpz((std.qb*)((byte*)a + 8), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (cpt(a, cpr(_Right)))
					*(int*)((byte*)a + 16) = (int)dle(a, (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 12)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)_Right + 16)), (GSC.GSGeoPowerLineLink**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSSFrameAnimationFrag pointers, with bqh
	/// for counts and cqa for the third comparison.
	/// </summary>
	internal static unsafe std.hz* cei(std.hz* a, std.hz* _Right) {
		GSC.GSSFrameAnimationFrag** mid;
		if (a != _Right) {
			if (bqh(_Right) == 0u) {
				cqd(a);
			} else if (bqh(_Right) <= bqh(a)) {
				GSC.GSSFrameAnimationFrag** r = dlg((GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 12)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 16)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 12)));
				cqf(a, r, (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)bqh(_Right) * 4;
			} else if (bqh(_Right) <= cqa(a)) {
				mid = (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 12) + (int)(bqh(a) * 4u));
				dlg((GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlh(a, mid, (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 16)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cqf(a, (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 12)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 16)));
					cqk((std.qf*)((byte*)a + 8), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (cqe(a, bqh(_Right)))
					*(int*)((byte*)a + 16) = (int)dlh(a, (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 12)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)_Right + 16)), (GSC.GSSFrameAnimationFrag**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of GSString held by value, 32 bytes each. Byte
	/// offsets use count * 32, and the capacity passed to crd is (end - first) &gt;&gt; 5. Example:
	/// a source of 3 into an a already holding at least 3 gives last = first + 96.
	/// </summary>
	internal static unsafe std.lv* ceo(std.lv* a, std.lv* _Right) {
		GSC.GSString* mid;
		if (a != _Right) {
			if (cqv(_Right) == 0u) {
				cqw(a);
			} else if (cqv(_Right) <= cqv(a)) {
				GSC.GSString* r = dll((GSC.GSString*)(*(int*)((byte*)_Right + 12)), (GSC.GSString*)(*(int*)((byte*)_Right + 16)), (GSC.GSString*)(*(int*)((byte*)a + 12)));
				cqy(a, r, (GSC.GSString*)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)cqv(_Right) * 32;
			} else if (cqv(_Right) <= cqs(a)) {
				// With cqv(a) = 2, mid lies 64 bytes into the source.
				mid = (GSC.GSString*)(*(int*)((byte*)_Right + 12) + (int)(cqv(a) * 32u));
				dll((GSC.GSString*)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSString*)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlm(a, mid, (GSC.GSString*)(*(int*)((byte*)_Right + 16)), (GSC.GSString*)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					cqy(a, (GSC.GSString*)(*(int*)((byte*)a + 12)), (GSC.GSString*)(*(int*)((byte*)a + 16)));
					// The shift by 5 turns the block's byte span into a count of 32-byte strings;
					// a 160-byte block gives 5.
					crd((std.qp*)((byte*)a + 8), (GSC.GSString*)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 5));
				}
				if (cqx(a, cqv(_Right)))
					*(int*)((byte*)a + 16) = (int)dlm(a, (GSC.GSString*)(*(int*)((byte*)_Right + 12)), (GSC.GSString*)(*(int*)((byte*)_Right + 16)), (GSC.GSString*)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of GSSPluginElem held by value, 40 bytes each.
	/// Because 40 is not a power of two, offsets multiply by 40 and the capacity divides by 40
	/// instead of shifting.
	/// </summary>
	internal static unsafe std.lw* cer(std.lw* a, std.lw* _Right) {
		GSC.GSSPluginElem* mid;
		if (a != _Right) {
			if (crh(_Right) == 0u) {
				cri(a);
			} else if (crh(_Right) <= crh(a)) {
				GSC.GSSPluginElem* r = dlo((GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 12)), (GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 16)), (GSC.GSSPluginElem*)(*(int*)((byte*)a + 12)));
				crk(a, r, (GSC.GSSPluginElem*)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)crh(_Right) * 40;
			} else if (crh(_Right) <= cre(a)) {
				mid = (GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 12) + (int)(crh(a) * 40u));
				dlo((GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSSPluginElem*)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlp(a, mid, (GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 16)), (GSC.GSSPluginElem*)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					crk(a, (GSC.GSSPluginElem*)(*(int*)((byte*)a + 12)), (GSC.GSSPluginElem*)(*(int*)((byte*)a + 16)));
					// Example: a block spanning 200 bytes is released with a count of 5.
					crp((std.qt*)((byte*)a + 8), (GSC.GSSPluginElem*)(*(int*)((byte*)a + 12)), (uint)((*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12)) / 40));
				}
				if (crj(a, crh(_Right)))
					*(int*)((byte*)a + 16) = (int)dlp(a, (GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 12)), (GSC.GSSPluginElem*)(*(int*)((byte*)_Right + 16)), (GSC.GSSPluginElem*)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSDataset pointers, with crt for counts
	/// and crq for the third comparison.
	/// </summary>
	internal static unsafe std.lx* ceu(std.lx* a, std.lx* _Right) {
		GSC.GSDataset** mid;
		if (a != _Right) {
			if (crt(_Right) == 0u) {
				cru(a);
			} else if (crt(_Right) <= crt(a)) {
				GSC.GSDataset** r = dlr((GSC.GSDataset**)(*(int*)((byte*)_Right + 12)), (GSC.GSDataset**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataset**)(*(int*)((byte*)a + 12)));
				crw(a, r, (GSC.GSDataset**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)crt(_Right) * 4;
			} else if (crt(_Right) <= crq(a)) {
				mid = (GSC.GSDataset**)(*(int*)((byte*)_Right + 12) + (int)(crt(a) * 4u));
				dlr((GSC.GSDataset**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSDataset**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dls(a, mid, (GSC.GSDataset**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataset**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					crw(a, (GSC.GSDataset**)(*(int*)((byte*)a + 12)), (GSC.GSDataset**)(*(int*)((byte*)a + 16)));
					csb((std.qx*)((byte*)a + 8), (GSC.GSDataset**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (crv(a, crt(_Right)))
					*(int*)((byte*)a + 16) = (int)dls(a, (GSC.GSDataset**)(*(int*)((byte*)_Right + 12)), (GSC.GSDataset**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataset**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of 4-byte GSDataSource pointers, with csf for counts
	/// and csc for the third comparison.
	/// </summary>
	internal static unsafe std.ly* cex(std.ly* a, std.ly* _Right) {
		GSC.GSDataSource** mid;
		if (a != _Right) {
			if (csf(_Right) == 0u) {
				csg(a);
			} else if (csf(_Right) <= csf(a)) {
				GSC.GSDataSource** r = dlu((GSC.GSDataSource**)(*(int*)((byte*)_Right + 12)), (GSC.GSDataSource**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataSource**)(*(int*)((byte*)a + 12)));
				csi(a, r, (GSC.GSDataSource**)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)csf(_Right) * 4;
			} else if (csf(_Right) <= csc(a)) {
				mid = (GSC.GSDataSource**)(*(int*)((byte*)_Right + 12) + (int)(csf(a) * 4u));
				dlu((GSC.GSDataSource**)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSDataSource**)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlv(a, mid, (GSC.GSDataSource**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataSource**)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					csi(a, (GSC.GSDataSource**)(*(int*)((byte*)a + 12)), (GSC.GSDataSource**)(*(int*)((byte*)a + 16)));
					csn((std.rb*)((byte*)a + 8), (GSC.GSDataSource**)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 2));
				}
				if (csh(a, csf(_Right)))
					*(int*)((byte*)a + 16) = (int)dlv(a, (GSC.GSDataSource**)(*(int*)((byte*)_Right + 12)), (GSC.GSDataSource**)(*(int*)((byte*)_Right + 16)), (GSC.GSDataSource**)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Performs the same assignment for arrays of GSTextureParam held by value, 44 bytes each. bjx
	/// gives the counts, bkn the third comparison, bjv and dlz do the two copies, bku handles the
	/// surplus tail, and bkv releases the block.
	/// </summary>
	internal static unsafe std.gf* cfb(std.gf* a, std.gf* _Right) {
		GSC.GSTextureParam* mid;
		if (a != _Right) {
			if (bjx(_Right) == 0u) {
				csv(a);
			} else if (bjx(_Right) <= bjx(a)) {
				GSC.GSTextureParam* r = bjv((GSC.GSTextureParam*)(*(int*)((byte*)_Right + 12)), (GSC.GSTextureParam*)(*(int*)((byte*)_Right + 16)), (GSC.GSTextureParam*)(*(int*)((byte*)a + 12)));
				bku(a, r, (GSC.GSTextureParam*)(*(int*)((byte*)a + 16)));
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12) + (int)bjx(_Right) * 44;
			} else if (bjx(_Right) <= bkn(a)) {
				mid = (GSC.GSTextureParam*)(*(int*)((byte*)_Right + 12) + (int)(bjx(a) * 44u));
				bjv((GSC.GSTextureParam*)(*(int*)((byte*)_Right + 12)), mid, (GSC.GSTextureParam*)(*(int*)((byte*)a + 12)));
				*(int*)((byte*)a + 16) = (int)dlz(a, mid, (GSC.GSTextureParam*)(*(int*)((byte*)_Right + 16)), (GSC.GSTextureParam*)(*(int*)((byte*)a + 16)));
			} else {
				if (*(int*)((byte*)a + 12) != 0) {
					bku(a, (GSC.GSTextureParam*)(*(int*)((byte*)a + 12)), (GSC.GSTextureParam*)(*(int*)((byte*)a + 16)));
					// Capacity is the byte span divided by 44; a 220-byte block gives 5.
					bkv((std.gh*)((byte*)a + 8), (GSC.GSTextureParam*)(*(int*)((byte*)a + 12)), (uint)((*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12)) / 44));
				}
				if (bkj(a, bjx(_Right)))
					*(int*)((byte*)a + 16) = (int)dlz(a, (GSC.GSTextureParam*)(*(int*)((byte*)_Right + 12)), (GSC.GSTextureParam*)(*(int*)((byte*)_Right + 16)), (GSC.GSTextureParam*)(*(int*)((byte*)a + 12)));
			}
		}
		return a;
	}
	
	/// <summary>
	/// Each routine from here through chc only passes its argument to one other routine under a
	/// different pointer type. The memory at the pointer must therefore have the layout the callee
	/// expects.
	/// </summary>
	internal static unsafe void cfc(std.md* a) {
		chm((std.sv*)a);
	}
	
	internal static unsafe void cfd(std.mh* a) {
		chy((std.sw*)a);
	}
	
	internal static unsafe void cfe(std.ml* a) {
		cik((std.sx*)a);
	}
	
	/// <summary>
	/// This forwarding runs three steps deep: cgh passes on to cgs, which passes on to cis, each
	/// only changing the pointer type.
	/// </summary>
	internal static unsafe void cff(std.mr* a) {
		cgh((std.rn*)a);
	}
	
	internal static unsafe void cfg(std.mx* a) {
		cgi((std.ro*)a);
	}
	
	internal static unsafe void cfh(std.nb* a) {
		cjk((std.tb*)a);
	}
	
	internal static unsafe void cfi(std.nf* a) {
		cjw((std.tc*)a);
	}
	
	internal static unsafe void cfj(std.nl* a) {
		cgj((std.rp*)a);
	}
	
	internal static unsafe void cfk(std.nr* a) {
		cgk((std.rq*)a);
	}
	
	internal static unsafe void cfl(std.nx* a) {
		cgl((std.rr*)a);
	}
	
	internal static unsafe void cfm(std.ny* a) {
		cky((std.tg*)a);
	}
	
	internal static unsafe void cfn(std.oc* a) {
		clj((std.th*)a);
	}
	
	internal static unsafe void cfo(std.og* a) {
		clt((std.ti*)a);
	}
	
	/// <summary>
	/// cfp and cgx both end at cmf with the same std.tj view, so either entry reaches the same
	/// code.
	/// </summary>
	internal static unsafe void cfp(std.om* a) {
		cmf((std.tj*)a);
	}
	
	internal static unsafe void cfq(std.oo* a) {
		cgm((std.rs*)a);
	}
	
	internal static unsafe void cfr(std.ot* a) {
		cmy((std.tk*)a);
	}
	
	internal static unsafe void cfs(std.ox* a) {
		cnk((std.tl*)a);
	}
	
	internal static unsafe void cft(std.pb* a) {
		cnu((std.tn*)a);
	}
	
	internal static unsafe void cfu(std.pi* a) {
		cgn((std.rt*)a);
	}
	
	internal static unsafe void cfv(std.po* a) {
		cgo((std.ru*)a);
	}
	
	internal static unsafe void cfw(std.pv* a) {
		cgp((std.rv*)a);
	}
	
	/// <summary>
	/// cfx and cgy both end at coc with the same std.to view.
	/// </summary>
	internal static unsafe void cfx(std.pw* a) {
		coc((std.to*)a);
	}
	
	internal static unsafe void cfy(std.qa* a) {
		cpl((std.tr*)a);
	}
	
	internal static unsafe void cfz(std.qe* a) {
		cpx((std.ts*)a);
	}
	
	internal static unsafe void cga(std.qi* a) {
		cqi((std.tt*)a);
	}
	
	internal static unsafe void cgb(std.qo* a) {
		cgq((std.rw*)a);
	}
	
	internal static unsafe void cgc(std.qs* a) {
		crb((std.tv*)a);
	}
	
	internal static unsafe void cgd(std.qw* a) {
		crn((std.tw*)a);
	}
	
	internal static unsafe void cge(std.ra* a) {
		crz((std.tx*)a);
	}
	
	internal static unsafe void cgf(std.rf* a) {
		csl((std.ty*)a);
	}
	
	internal static unsafe void cgg(std.rl* a) {
		cgr((std.rx*)a);
	}
	
	internal static unsafe void cgh(std.rn* a) {
		cgs((std.rz*)a);
	}
	
	internal static unsafe void cgi(std.ro* a) {
		cgt((std.sa*)a);
	}
	
	internal static unsafe void cgj(std.rp* a) {
		cgu((std.sb*)a);
	}
	
	internal static unsafe void cgk(std.rq* a) {
		cgv((std.sc*)a);
	}
	
	internal static unsafe void cgl(std.rr* a) {
		cgw((std.sd*)a);
	}
	
	internal static unsafe void cgm(std.rs* a) {
		cgx((std.se*)a);
	}
	
	internal static unsafe void cgn(std.rt* a) {
		cgy((std.sf*)a);
	}
	
	internal static unsafe void cgo(std.ru* a) {
		cgz((std.sg*)a);
	}
	
	internal static unsafe void cgp(std.rv* a) {
		cha((std.sh*)a);
	}
	
	internal static unsafe void cgq(std.rw* a) {
		chb((std.si*)a);
	}
	
	internal static unsafe void cgr(std.rx* a) {
		chc((std.sj*)a);
	}
	
	/// <summary>
	/// This is the last step of the cff chain.
	/// </summary>
	internal static unsafe void cgs(std.rz* a) {
		cis((std.sy*)a);
	}
	
	internal static unsafe void cgt(std.sa* a) {
		ciz((std.ta*)a);
	}
	
	internal static unsafe void cgu(std.sb* a) {
		cke((std.td*)a);
	}
	
	internal static unsafe void cgv(std.sc* a) {
		ckl((std.te*)a);
	}
	
	internal static unsafe void cgw(std.sd* a) {
		cks((std.tf*)a);
	}
	
	/// <summary>
	/// This routine shares its target with cfp.
	/// </summary>
	internal static unsafe void cgx(std.se* a) {
		cmf((std.tj*)a);
	}
	
	internal static unsafe void cgy(std.sf* a) {
		coc((std.to*)a);
	}
	
	internal static unsafe void cgz(std.sg* a) {
		cok((std.tp*)a);
	}
	
	internal static unsafe void cha(std.sh* a) {
		cor((std.tq*)a);
	}
	
	internal static unsafe void chb(std.si* a) {
		cqq((std.tu*)a);
	}
	
	internal static unsafe void chc(std.sj* a) {
		cst((std.tz*)a);
	}
	
	/// <summary>
	/// Returns the capacity of a byte array, which equals its byte span since each element is one
	/// byte: end at offset 20 minus first at offset 12. It returns 0 when no block is held.
	/// Example: first 0x1000 and end 0x1010 give 16.
	/// </summary>
	internal static unsafe uint chd(std.lj* a) {
		int capacity;
		if (*(int*)((byte*)a + 12) == 0) {
			capacity = 0;
		} else {
			capacity = *(int*)((byte*)a + 20) - *(int*)((byte*)a + 12);
		}
		return (uint)capacity;
	}
	
	/// <summary>
	/// Fills the caller-supplied iterator b with a's first address, records a as its owner, and
	/// returns b so the call can sit inside an expression.
	/// </summary>
	internal static unsafe std.cn* che(std.lj* a, std.cn* b) {
		daa(b, (byte*)(*(int*)((byte*)a + 12)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Works like che but positions b at the last address at offset 16, one past the final element.
	/// </summary>
	internal static unsafe std.cn* chf(std.lj* a, std.cn* b) {
		daa(b, (byte*)(*(int*)((byte*)a + 16)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Has no null check: it relies on all three addresses being zeroed together, as chi and chk
	/// do, so an array with no block reads 0.
	/// </summary>
	internal static unsafe uint chg(std.lj* a) {
		return (uint)(*(int*)((byte*)a + 16) - *(int*)((byte*)a + 12));
	}
	
	/// <summary>
	/// Zeroes all three addresses, then obtains _Capacity bytes from ctb through the allocator at
	/// offset 8. Last is set equal to first, so the array starts empty with room for _Capacity. A
	/// request of 0 returns false and leaves no block; after either inner branch a nonzero request
	/// returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool chi(std.lj* a, uint _Capacity) {
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
		bool bought;
		if (_Capacity == 0u) {
			bought = false;
		} else {
			// A request larger than csx(a) is sent to csz, ctb is not called, and the addresses
			// stay zero.
			if (csx(a) < _Capacity) {
				csz();
			} else {
				*(int*)((byte*)a + 12) = (int)ctb((std.ma*)((byte*)a + 8), _Capacity);
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12);
				*(int*)((byte*)a + 20) = *(int*)((byte*)a + 12) + (int)_Capacity;
			}
			bought = true;
		}
		return bought;
	}
	
	/// <summary>
	/// Passes the live range from _First to _Last, together with the allocator at offset 8, to dma.
	/// </summary>
	internal static unsafe void chj(std.lj* a, byte* _First, byte* _Last) {
		dma(_First, _Last, (std.ma*)((byte*)a + 8));
	}
	
	/// <summary>
	/// Releases a's storage in order: first the live range, then the whole block with its capacity
	/// in bytes. It then zeroes all three addresses, so later size and capacity queries read 0 and
	/// a second call skips the release.
	/// </summary>
	internal static unsafe void chk(std.lj* a) {
		if (*(int*)((byte*)a + 12) != 0) {
			chj(a, (byte*)(*(int*)((byte*)a + 12)), (byte*)(*(int*)((byte*)a + 16)));
			cho((std.ma*)((byte*)a + 8), (byte*)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12)));
		}
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
	}

    /// <summary>
    /// Ignores b and returns a unchanged, so assigning one allocator to another alters nothing.
    /// </summary>
    [SpecialName]
	internal static unsafe std.ma* chn(std.ma* a, std.ma* b) {
		return a;
	}
	
	/// <summary>
	/// Frees _Ptr through libc free. Both _Count and the allocator a are ignored, so the size chk
	/// passes has no effect on the release.
	/// </summary>
	internal static unsafe void cho(std.ma* a, byte* _Ptr, uint _Count) {
		delete(_Ptr);
	}
	
	/// <summary>
	/// Returns the capacity of a ushort array: the byte span from first to end halved, so a 16-byte
	/// block holds 8. It returns 0 when no block is held.
	/// </summary>
	internal static unsafe uint chp(std.lk* a) {
		int capacity;
		if (*(int*)((byte*)a + 12) == 0) {
			capacity = 0;
		} else {
			capacity = *(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 1;
		}
		return (uint)capacity;
	}
	
	/// <summary>
	/// Fills b at a's first address and ties it to a, like che for 2-byte elements.
	/// </summary>
	internal static unsafe std.co* chq(std.lk* a, std.co* b) {
		dab(b, (ushort*)(*(int*)((byte*)a + 12)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Fills b at a's last address, one past the final ushort.
	/// </summary>
	internal static unsafe std.co* chr(std.lk* a, std.co* b) {
		dab(b, (ushort*)(*(int*)((byte*)a + 16)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Halves the live byte span; 6 bytes of live data means 3 elements.
	/// </summary>
	internal static unsafe uint chs(std.lk* a) {
		return (uint)(*(int*)((byte*)a + 16) - *(int*)((byte*)a + 12) >> 1);
	}
	
	/// <summary>
	/// Works like chi for 2-byte elements: end is first + _Capacity * 2, so a request of 10
	/// reserves 20 bytes. A request above ctc(a) goes to cte instead of ctg.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool chu(std.lk* a, uint _Capacity) {
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
		bool bought;
		if (_Capacity == 0u) {
			bought = false;
		} else {
			if (ctc(a) < _Capacity) {
				cte();
			} else {
				*(int*)((byte*)a + 12) = (int)ctg((std.me*)((byte*)a + 8), _Capacity);
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12);
				*(int*)((byte*)a + 20) = *(int*)((byte*)a + 12) + (int)_Capacity * 2;
			}
			bought = true;
		}
		return bought;
	}
	
	/// <summary>
	/// Passes the live ushort range to dmb with the allocator at offset 8.
	/// </summary>
	internal static unsafe void chv(std.lk* a, ushort* _First, ushort* _Last) {
		dmb(_First, _Last, (std.me*)((byte*)a + 8));
	}
	
	/// <summary>
	/// Follows the same teardown order as chk. The count given to cia is in elements, (end - first)
	/// &gt;&gt; 1, though cia does not use it.
	/// </summary>
	internal static unsafe void chw(std.lk* a) {
		if (*(int*)((byte*)a + 12) != 0) {
			chv(a, (ushort*)(*(int*)((byte*)a + 12)), (ushort*)(*(int*)((byte*)a + 16)));
			cia((std.me*)((byte*)a + 8), (ushort*)(*(int*)((byte*)a + 12)), (uint)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12) >> 1));
		}
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
	}

    /// <summary>
    /// Ignores b and returns a unchanged.
    /// </summary>
    [SpecialName]
	internal static unsafe std.me* chz(std.me* a, std.me* b) {
		return a;
	}
	
	/// <summary>
	/// Frees _Ptr through libc free; _Count and a play no part.
	/// </summary>
	internal static unsafe void cia(std.me* a, ushort* _Ptr, uint _Count) {
		delete(_Ptr);
	}
	
	/// <summary>
	/// GSGridLevelInfo elements are 40 bytes, so the byte span is divided rather than shifted: a
	/// 200-byte block gives 5.
	/// </summary>
	internal static unsafe uint cib(std.ll* a) {
		int capacity;
		if (*(int*)((byte*)a + 12) == 0) {
			capacity = 0;
		} else {
			capacity = (*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12)) / 40;
		}
		return (uint)capacity;
	}
	
	/// <summary>
	/// Fills b at a's first GSGridLevelInfo and ties it to a.
	/// </summary>
	internal static unsafe std.cp* cic(std.ll* a, std.cp* b) {
		dac(b, (GSC.GSGridLevelInfo*)(*(int*)((byte*)a + 12)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Fills b at a's last address, one past the final element.
	/// </summary>
	internal static unsafe std.cp* cid(std.ll* a, std.cp* b) {
		dac(b, (GSC.GSGridLevelInfo*)(*(int*)((byte*)a + 16)), (std._Container_base_aux*)a);
		return b;
	}
	
	/// <summary>
	/// Divides the live span by 40; 120 live bytes means 3 elements.
	/// </summary>
	internal static unsafe uint cie(std.ll* a) {
		return (uint)((*(int*)((byte*)a + 16) - *(int*)((byte*)a + 12)) / 40);
	}
	
	/// <summary>
	/// Works like chi for 40-byte elements: end is first + _Capacity * 40, so a request of 3
	/// reserves 120 bytes. A request above cth(a) goes to ctj instead of ctl.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cig(std.ll* a, uint _Capacity) {
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
		bool bought;
		if (_Capacity == 0u) {
			bought = false;
		} else {
			if (cth(a) < _Capacity) {
				ctj();
			} else {
				*(int*)((byte*)a + 12) = (int)ctl((std.mi*)((byte*)a + 8), _Capacity);
				*(int*)((byte*)a + 16) = *(int*)((byte*)a + 12);
				*(int*)((byte*)a + 20) = *(int*)((byte*)a + 12) + (int)_Capacity * 40;
			}
			bought = true;
		}
		return bought;
	}
	
	/// <summary>
	/// Passes the live GSGridLevelInfo range to dmc with the allocator at offset 8.
	/// </summary>
	internal static unsafe void cih(std.ll* a, GSC.GSGridLevelInfo* _First, GSC.GSGridLevelInfo* _Last) {
		dmc(_First, _Last, (std.mi*)((byte*)a + 8));
	}
	
	/// <summary>
	/// Follows the same teardown order as chk. The capacity passed to cim is the byte span divided
	/// by 40, so a 200-byte block is returned with a count of 5 before all three addresses are
	/// zeroed.
	/// </summary>
	internal static unsafe void cii(std.ll* a) {
		if (*(int*)((byte*)a + 12) != 0) {
			cih(a, (GSC.GSGridLevelInfo*)(*(int*)((byte*)a + 12)), (GSC.GSGridLevelInfo*)(*(int*)((byte*)a + 16)));
			cim((std.mi*)((byte*)a + 8), (GSC.GSGridLevelInfo*)(*(int*)((byte*)a + 12)), (uint)((*(int*)((byte*)a + 20) - *(int*)((byte*)a + 12)) / 40));
		}
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 0;
	}
}
