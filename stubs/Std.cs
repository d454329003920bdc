// Replacement for the Microsoft C++ standard library: the std types that Module1's vector and list code names; not the real library.
// Sizes are those of the 32-bit module (VC9, checked iterators); callers reach the fields by offset:
//   container base (_Container_base_aux_alloc_real, 8 bytes): +0 owned auxiliary pointer, +4 its allocator;
//   vector (24): base, +8 allocator, +12 first, +16 last, +20 end;
//   list (28): base, +8/+12/+16 node, pointer and value allocators, +20 head node, +24 size;
//   iterator (8): +0 container, +4 pointer; allocator: empty.
#pragma warning disable CS8981 // the module's two-letter type names

namespace std
{
    internal unsafe struct _Container_base_aux { fixed byte _Raw[4]; }
    internal unsafe struct _Iterator_base_aux { fixed byte _Raw[4]; }

    // vector<T>: lj byte, lk ushort, ll GSGridLevelInfo, lm GSRoutePoint, ln GSVec4f, gz GSFieldAttr, lo byte*,
    // gr GSFieldDef, lp GSFeature*, ff GSPoint3d, ha int, lq GSSimpleMesh*, lr GSMaterial*, ih GSGeometry*,
    // ls GSGeoEntity*, lt GSGeoPowerLineNode*, lu GSGeoPowerLineLink*, hz GSSFrameAnimationFrag*, lv GSString,
    // lw GSSPluginElem, lx GSDataset*, ly GSDataSource*, gf GSTextureParam
    internal unsafe struct lj { fixed byte _Raw[24]; }
    internal unsafe struct lk { fixed byte _Raw[24]; }
    internal unsafe struct ll { fixed byte _Raw[24]; }
    internal unsafe struct lm { fixed byte _Raw[24]; }
    internal unsafe struct ln { fixed byte _Raw[24]; }
    internal unsafe struct gz { fixed byte _Raw[24]; }
    internal unsafe struct lo { fixed byte _Raw[24]; }
    internal unsafe struct gr { fixed byte _Raw[24]; }
    internal unsafe struct lp { fixed byte _Raw[24]; }
    internal unsafe struct ff { fixed byte _Raw[24]; }
    internal unsafe struct ha { fixed byte _Raw[24]; }
    internal unsafe struct lq { fixed byte _Raw[24]; }
    internal unsafe struct lr { fixed byte _Raw[24]; }
    internal unsafe struct ih { fixed byte _Raw[24]; }
    internal unsafe struct ls { fixed byte _Raw[24]; }
    internal unsafe struct lt { fixed byte _Raw[24]; }
    internal unsafe struct lu { fixed byte _Raw[24]; }
    internal unsafe struct hz { fixed byte _Raw[24]; }
    internal unsafe struct lv { fixed byte _Raw[24]; }
    internal unsafe struct lw { fixed byte _Raw[24]; }
    internal unsafe struct lx { fixed byte _Raw[24]; }
    internal unsafe struct ly { fixed byte _Raw[24]; }
    internal unsafe struct gf { fixed byte _Raw[24]; }

    // list<T> (the containers behind GSC.kb, kc, kf, kg, kh, ho, ia, km, kn, kr, ky); dl holds GSFeature*, du GSGeoEntity*.
    internal unsafe struct cq { fixed byte _Raw[28]; }
    internal unsafe struct ct { fixed byte _Raw[28]; }
    internal unsafe struct cy { fixed byte _Raw[28]; }
    internal unsafe struct db { fixed byte _Raw[28]; }
    internal unsafe struct de { fixed byte _Raw[28]; }
    internal unsafe struct dl { fixed byte _Raw[28]; }
    internal unsafe struct du { fixed byte _Raw[28]; }
    internal unsafe struct ea { fixed byte _Raw[28]; }
    internal unsafe struct ed { fixed byte _Raw[28]; }
    internal unsafe struct ek { fixed byte _Raw[28]; }
    internal unsafe struct er { fixed byte _Raw[28]; }

    // Vector const iterators (cn … eu, one per vector above) and the iterators derived from them (uf … vr).
    internal unsafe struct cn { fixed byte _Raw[8]; }
    internal unsafe struct co { fixed byte _Raw[8]; }
    internal unsafe struct cp { fixed byte _Raw[8]; }
    internal unsafe struct cw { fixed byte _Raw[8]; }
    internal unsafe struct cx { fixed byte _Raw[8]; }
    internal unsafe struct dh { fixed byte _Raw[8]; }
    internal unsafe struct di { fixed byte _Raw[8]; }
    internal unsafe struct dj { fixed byte _Raw[8]; }
    internal unsafe struct dk { fixed byte _Raw[8]; }
    internal unsafe struct dp { fixed byte _Raw[8]; }
    internal unsafe struct dq { fixed byte _Raw[8]; }
    internal unsafe struct dr { fixed byte _Raw[8]; }
    internal unsafe struct ds { fixed byte _Raw[8]; }
    internal unsafe struct dt { fixed byte _Raw[8]; }
    internal unsafe struct eg { fixed byte _Raw[8]; }
    internal unsafe struct eh { fixed byte _Raw[8]; }
    internal unsafe struct ei { fixed byte _Raw[8]; }
    internal unsafe struct ej { fixed byte _Raw[8]; }
    internal unsafe struct en { fixed byte _Raw[8]; }
    internal unsafe struct eo { fixed byte _Raw[8]; }
    internal unsafe struct ep { fixed byte _Raw[8]; }
    internal unsafe struct eq { fixed byte _Raw[8]; }
    internal unsafe struct eu { fixed byte _Raw[8]; }
    internal unsafe struct uf { fixed byte _Raw[8]; }
    internal unsafe struct ug { fixed byte _Raw[8]; }
    internal unsafe struct uh { fixed byte _Raw[8]; }
    internal unsafe struct um { fixed byte _Raw[8]; }
    internal unsafe struct un { fixed byte _Raw[8]; }
    internal unsafe struct uu { fixed byte _Raw[8]; }
    internal unsafe struct uv { fixed byte _Raw[8]; }
    internal unsafe struct uw { fixed byte _Raw[8]; }
    internal unsafe struct uz { fixed byte _Raw[8]; }
    internal unsafe struct va { fixed byte _Raw[8]; }
    internal unsafe struct vb { fixed byte _Raw[8]; }
    internal unsafe struct vi { fixed byte _Raw[8]; }
    internal unsafe struct vj { fixed byte _Raw[8]; }
    internal unsafe struct vk { fixed byte _Raw[8]; }
    internal unsafe struct vl { fixed byte _Raw[8]; }
    internal unsafe struct vo { fixed byte _Raw[8]; }
    internal unsafe struct vp { fixed byte _Raw[8]; }
    internal unsafe struct vq { fixed byte _Raw[8]; }
    internal unsafe struct vr { fixed byte _Raw[8]; }

    // Allocators (empty): the vectors' (+8) ma … rb, the lists' mm, ms, and the rebound ones fr, uj, ul.
    internal unsafe struct ma { }
    internal unsafe struct me { }
    internal unsafe struct mi { }
    internal unsafe struct my { }
    internal unsafe struct nc { }
    internal unsafe struct hb { }
    internal unsafe struct nz { }
    internal unsafe struct od { }
    internal unsafe struct oh { }
    internal unsafe struct fg { }
    internal unsafe struct he { }
    internal unsafe struct op { }
    internal unsafe struct ou { }
    internal unsafe struct oy { }
    internal unsafe struct pc { }
    internal unsafe struct px { }
    internal unsafe struct qb { }
    internal unsafe struct qf { }
    internal unsafe struct qp { }
    internal unsafe struct qt { }
    internal unsafe struct qx { }
    internal unsafe struct rb { }
    internal unsafe struct gh { }
    internal unsafe struct mm { }
    internal unsafe struct ms { }
    internal unsafe struct fr { }
    internal unsafe struct uj { }
    internal unsafe struct ul { }

    // Base parts of the vectors (_Vector_val, 12 bytes): md mh ml nb nf ny oc og om ot ox pb pw qa qe qi qs qw ra rf.
    internal unsafe struct md { fixed byte _Raw[12]; }
    internal unsafe struct mh { fixed byte _Raw[12]; }
    internal unsafe struct ml { fixed byte _Raw[12]; }
    internal unsafe struct nb { fixed byte _Raw[12]; }
    internal unsafe struct nf { fixed byte _Raw[12]; }
    internal unsafe struct ny { fixed byte _Raw[12]; }
    internal unsafe struct oc { fixed byte _Raw[12]; }
    internal unsafe struct og { fixed byte _Raw[12]; }
    internal unsafe struct om { fixed byte _Raw[12]; }
    internal unsafe struct ot { fixed byte _Raw[12]; }
    internal unsafe struct ox { fixed byte _Raw[12]; }
    internal unsafe struct pb { fixed byte _Raw[12]; }
    internal unsafe struct pw { fixed byte _Raw[12]; }
    internal unsafe struct qa { fixed byte _Raw[12]; }
    internal unsafe struct qe { fixed byte _Raw[12]; }
    internal unsafe struct qi { fixed byte _Raw[12]; }
    internal unsafe struct qs { fixed byte _Raw[12]; }
    internal unsafe struct qw { fixed byte _Raw[12]; }
    internal unsafe struct ra { fixed byte _Raw[12]; }
    internal unsafe struct rf { fixed byte _Raw[12]; }

    // Base parts of the lists: _List_val (20 bytes) mr mx nl nr nx oo pi po pv qo rl,
    // _List_ptr (16) rn … rx, _List_nod (12) rz sa … sj.
    internal unsafe struct mr { fixed byte _Raw[20]; }
    internal unsafe struct mx { fixed byte _Raw[20]; }
    internal unsafe struct nl { fixed byte _Raw[20]; }
    internal unsafe struct nr { fixed byte _Raw[20]; }
    internal unsafe struct nx { fixed byte _Raw[20]; }
    internal unsafe struct oo { fixed byte _Raw[20]; }
    internal unsafe struct pi { fixed byte _Raw[20]; }
    internal unsafe struct po { fixed byte _Raw[20]; }
    internal unsafe struct pv { fixed byte _Raw[20]; }
    internal unsafe struct qo { fixed byte _Raw[20]; }
    internal unsafe struct rl { fixed byte _Raw[20]; }
    internal unsafe struct rn { fixed byte _Raw[16]; }
    internal unsafe struct ro { fixed byte _Raw[16]; }
    internal unsafe struct rp { fixed byte _Raw[16]; }
    internal unsafe struct rq { fixed byte _Raw[16]; }
    internal unsafe struct rr { fixed byte _Raw[16]; }
    internal unsafe struct rs { fixed byte _Raw[16]; }
    internal unsafe struct rt { fixed byte _Raw[16]; }
    internal unsafe struct ru { fixed byte _Raw[16]; }
    internal unsafe struct rv { fixed byte _Raw[16]; }
    internal unsafe struct rw { fixed byte _Raw[16]; }
    internal unsafe struct rx { fixed byte _Raw[16]; }
    internal unsafe struct rz
    {
        fixed byte _Raw[12];

        // A list node: +0 next, +4 previous, +8 the value (4 bytes).
        internal unsafe struct _Node { fixed byte _Raw[12]; }
    }
    internal unsafe struct sa { fixed byte _Raw[12]; }
    internal unsafe struct sb { fixed byte _Raw[12]; }
    internal unsafe struct sc { fixed byte _Raw[12]; }
    internal unsafe struct sd { fixed byte _Raw[12]; }
    internal unsafe struct se { fixed byte _Raw[12]; }
    internal unsafe struct sf { fixed byte _Raw[12]; }
    internal unsafe struct sg { fixed byte _Raw[12]; }
    internal unsafe struct sh { fixed byte _Raw[12]; }
    internal unsafe struct si { fixed byte _Raw[12]; }
    internal unsafe struct sj { fixed byte _Raw[12]; }

    // The container base (_Container_base_aux_alloc_real, 8 bytes) of each vector and list.
    internal unsafe struct sv { fixed byte _Raw[8]; }
    internal unsafe struct sw { fixed byte _Raw[8]; }
    internal unsafe struct sx { fixed byte _Raw[8]; }
    internal unsafe struct sy { fixed byte _Raw[8]; }
    internal unsafe struct ta { fixed byte _Raw[8]; }
    internal unsafe struct tb { fixed byte _Raw[8]; }
    internal unsafe struct tc { fixed byte _Raw[8]; }
    internal unsafe struct td { fixed byte _Raw[8]; }
    internal unsafe struct te { fixed byte _Raw[8]; }
    internal unsafe struct tf { fixed byte _Raw[8]; }
    internal unsafe struct tg { fixed byte _Raw[8]; }
    internal unsafe struct th { fixed byte _Raw[8]; }
    internal unsafe struct ti { fixed byte _Raw[8]; }
    internal unsafe struct tj { fixed byte _Raw[8]; }
    internal unsafe struct tk { fixed byte _Raw[8]; }
    internal unsafe struct tl { fixed byte _Raw[8]; }
    internal unsafe struct tn { fixed byte _Raw[8]; }
    internal unsafe struct to { fixed byte _Raw[8]; }
    internal unsafe struct tp { fixed byte _Raw[8]; }
    internal unsafe struct tq { fixed byte _Raw[8]; }
    internal unsafe struct tr { fixed byte _Raw[8]; }
    internal unsafe struct ts { fixed byte _Raw[8]; }
    internal unsafe struct tt { fixed byte _Raw[8]; }
    internal unsafe struct tu { fixed byte _Raw[8]; }
    internal unsafe struct tv { fixed byte _Raw[8]; }
    internal unsafe struct tw { fixed byte _Raw[8]; }
    internal unsafe struct tx { fixed byte _Raw[8]; }
    internal unsafe struct ty { fixed byte _Raw[8]; }
    internal unsafe struct tz { fixed byte _Raw[8]; }
}
