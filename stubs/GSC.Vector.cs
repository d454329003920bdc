// Stand-in for the GSC engine types that only Module1's C++ standard-library code names (vector elements and
// vector/list holders); opaque: no field is read by name. Sizes are the 32-bit module's where its code shows them.
#pragma warning disable CS8981 // the module's two-letter type names

internal static unsafe partial class GSC
{
    // Held by pointer only.
    internal struct GSSimpleMesh { }
    internal struct GSMaterial { }
    internal struct GSDataset { }
    internal struct GSDataSource { }
    internal struct GSFeature { }

    // Held by value in vectors: sizes from the module's "/ 44" and "/ 40".
    internal struct GSTextureParam { fixed byte _Raw[44]; }
    internal struct GSSPluginElem { fixed byte _Raw[40]; }
    internal struct GSGridLevelInfo { fixed byte _Raw[40]; }
    internal struct GSVec4f { fixed byte _Raw[16]; }
    // Sizes the module's code does not show (guessed): a route point as one position (GSPoint3d), a field
    // attribute and a field definition as one engine string (GSString, their name).
    internal struct GSRoutePoint { fixed byte _Raw[24]; }
    internal struct GSFieldAttr
    {
        fixed byte _Raw[32];

        internal struct GSFieldDef { fixed byte _Raw[32]; }
    }

    // Holders of a std::vector (+0, 24 bytes) and an int (+24): 28 bytes.
    internal struct jy { fixed byte _Raw[28]; }
    internal struct jz { fixed byte _Raw[28]; }
    internal struct ka { fixed byte _Raw[28]; }
    internal struct kd { fixed byte _Raw[28]; }
    internal struct ke { fixed byte _Raw[28]; }
    internal struct gx { fixed byte _Raw[28]; }
    internal struct ki { fixed byte _Raw[28]; }
    internal struct gq { fixed byte _Raw[28]; }
    internal struct kj { fixed byte _Raw[28]; }
    internal struct ck { fixed byte _Raw[28]; }
    internal struct gy { fixed byte _Raw[28]; }
    internal struct kk { fixed byte _Raw[28]; }
    internal struct kl { fixed byte _Raw[28]; }
    internal struct ig { fixed byte _Raw[28]; }
    internal struct ko { fixed byte _Raw[28]; }
    internal struct kp { fixed byte _Raw[28]; }
    internal struct kq { fixed byte _Raw[28]; }
    internal struct hy { fixed byte _Raw[28]; }
    internal struct ku { fixed byte _Raw[28]; }
    internal struct kv { fixed byte _Raw[28]; }
    internal struct kw { fixed byte _Raw[28]; }
    internal struct kx { fixed byte _Raw[28]; }
    internal struct fz { fixed byte _Raw[28]; }

    // Holders that are a std::list (28 bytes).
    internal struct kb { fixed byte _Raw[28]; }
    internal struct kc { fixed byte _Raw[28]; }
    internal struct kf { fixed byte _Raw[28]; }
    internal struct kg { fixed byte _Raw[28]; }
    internal struct kh { fixed byte _Raw[28]; }
    internal struct ho { fixed byte _Raw[28]; }
    internal struct ia { fixed byte _Raw[28]; }
    internal struct km { fixed byte _Raw[28]; }
    internal struct kn { fixed byte _Raw[28]; }
    internal struct kr { fixed byte _Raw[28]; }
    internal struct ky { fixed byte _Raw[28]; }
}
