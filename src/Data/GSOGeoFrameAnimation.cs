/*
 * Wraps a native frame animation that is created from a model file path and a texture path.
 * Through Module1 calls on m_pGeometry it exposes the animation's frame range, its slerp flag,
 * per-index speeds and loading steps. Loading is split into LoadCFABaseInfo, LoadCFACoordInfo and
 * Load, and IsLoaded and IsCoordInfoValid report the matching native flags.
 */
namespace ZalveTia.Data
{
    using System.Runtime.InteropServices;

    public partial class GSOGeoFrameAnimation : GSOGeoEntity
    {
        /// <summary>
        /// Passes both paths unchanged to the native creator, then marks the wrapper disposable,
        /// which the copy and internal constructors do not do.
        /// </summary>
        public unsafe GSOGeoFrameAnimation(string filePath, string md2TexturePath) : this(GSC.MethodsAdapter.gsGeoFrameAnimation_create(filePath, md2TexturePath), false)
        {
            m_bDisposable = true;
        }

        public unsafe GSOGeoFrameAnimation(GSOGeoFrameAnimation entity) : base((GSC.GSGeoEntity*)entity.gscHandle, true) { }

        internal unsafe GSOGeoFrameAnimation(GSC.GSGeoFrameAnimation* pEntity, bool bCloned) : base((GSC.GSGeoEntity*)pEntity, bCloned) { }

        public unsafe string FilePath
        {
            get
            {
                // Reads the native path string through GSOConverter.ToString on each access. This
                // class has no setter for it or for MD2TexturePath.
                return GSOConverter.ToString(Module1.pgsGeoFrameAnimationGetFilePath((GSC.GSGeoFrameAnimation*) base.m_pGeometry));
            }
        }

        public unsafe string MD2TexturePath
        {
            get
            {
                return GSOConverter.ToString(Module1.pgsGeoFrameAnimationGetTexturePath((GSC.GSGeoFrameAnimation*) base.m_pGeometry));
            }
        }

        public unsafe int StartAnimationFrag
        {
            get
            {
                if (base.m_pGeometry != null)
                {
                    return Module1.pgsGeoFrameAnimationGetStartAnimationFrag((GSC.GSGeoFrameAnimation*) base.m_pGeometry);
                }
                // Without a native object the getter returns -1, while the setter does nothing.
                // EndAnimationFrag below behaves the same way.
                return -1;
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrameAnimationSetStartAnimationFrag((GSC.GSGeoFrameAnimation*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe int EndAnimationFrag
        {
            get
            {
                if (base.m_pGeometry != null)
                {
                    return Module1.pgsGeoFrameAnimationGetEndAnimationFrag((GSC.GSGeoFrameAnimation*) base.m_pGeometry);
                }
                return -1;
            }
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrameAnimationSetEndAnimationFrag((GSC.GSGeoFrameAnimation*) base.m_pGeometry, value);
                }
            }
        }

        public unsafe bool IsSlerpPlayed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native flag is a byte, so any nonzero value reads as true, and the setter
                // writes 1 or 0. MarshalAs U1 gives the bool a one-byte form at the interop
                // boundary.
                return ((base.m_pGeometry != null) && (Module1.pgsGeoFrameAnimationGetIsMadSlerp((GSC.GSGeoFrameAnimation*) base.m_pGeometry) != 0));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (base.m_pGeometry != null)
                {
                    Module1.pgsGeoFrameAnimationSetIsMadSlerp((GSC.GSGeoFrameAnimation*) base.m_pGeometry, value ? ((byte) 1) : ((byte) 0));
                }
            }
        }

        public unsafe int AnimationFragNum
        {
            get
            {
                if (base.m_pGeometry != null)
                {
                    // Gets the native AnimFragNum object and reads its number in one expression.
                    // Without a native object the result is 0.
                    return Module1.pgsAnimationFragNumGetNum(Module1.pgsGeoFrameAnimationGetAnimFragNum((GSC.GSGeoFrameAnimation*) base.m_pGeometry));
                }
                return 0;
            }
        }

        public unsafe void SetAnimationFragSpeed(int nFragIndex, int nFps)
        {
            if (base.m_pGeometry != null)
            {
                // Both arguments are cast to byte, so in the default unchecked context values
                // outside 0 to 255 keep only their low 8 bits: 300 becomes 44 and -1 becomes 255.
                // Without a native object the call does nothing.
                Module1.pgsGeoFrameAnimationSetAnimationFragSpeed((GSC.GSGeoFrameAnimation*) base.m_pGeometry, (byte) nFragIndex, (byte) nFps);
            }
        }

        public unsafe int GetAnimationFragSpeed(int nFragIndex)
        {
            if (base.m_pGeometry != null)
            {
                // Narrows the index to byte in the same way. It returns 0 when there is no native
                // object, so that case cannot be told apart from a stored speed of 0.
                return Module1.pgsGeoFrameAnimationGetAnimationFragSpeed((GSC.GSGeoFrameAnimation*) base.m_pGeometry, (byte) nFragIndex);
            }
            return 0;
        }

        public unsafe void LoadCFACoordInfo()
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsGeoFrameAnimationLoadCFACoordInfo((GSC.GSGeoFrameAnimation*) base.m_pGeometry);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoordInfoValid()
        {
            // Returns false when there is no native object; otherwise any nonzero native flag
            // counts as true. IsLoaded below works the same way on the loaded flag.
            return ((base.m_pGeometry != null) && (Module1.pgsGeoFrameAnimationGetCFAIsCoordInfoValid((GSC.GSGeoFrameAnimation*) base.m_pGeometry) != 0));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsLoaded()
        {
            return ((base.m_pGeometry != null) && (Module1.pgsGeoFrameAnimationGetIsInfoLoaded((GSC.GSGeoFrameAnimation*) base.m_pGeometry) != 0));
        }

        public unsafe void LoadCFABaseInfo()
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsGeoFrameAnimationLoadCFABaseInfo((GSC.GSGeoFrameAnimation*) base.m_pGeometry);
            }
        }

        public unsafe void Load()
        {
            if (base.m_pGeometry != null)
            {
                Module1.pgsGeoFrameAnimationLoad((GSC.GSGeoFrameAnimation*) base.m_pGeometry);
            }
        }

        public unsafe override GSOGeometry Clone()
        {
            return new GSOGeoFrameAnimation(this);
        }
    }
}
