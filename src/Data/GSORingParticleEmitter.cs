namespace ZalveTia.Data
{
    using static GSC;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///Provides methods and properties to control the ring emitter.
    /// </summary>
    unsafe public class GSORingParticleEmitter : GSOPointParticleEmitter
    {
        /// <summary>
        /// Creates a new native ring emitter and chains with bCloned false, so the wrapper adopts
        /// the fresh handle instead of duplicating it.
        /// </summary>
        public GSORingParticleEmitter() : this(GSC.MethodsAdapter.gsRingParticleEmitter_create(), false)
        {
            // The chained constructor marks an adopted handle as not disposable. This handle was
            // created here, so the flag is set back to true and the wrapper owns it.
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Copy constructor of class GSORingParticleEmitter, by which can easily create GSORingParticleEmitter 
        /// from another GSORingParticleEmitter object.
        /// </summary>
        /// <param name="emitter">The GSORingParticleEmitter object that will be copy.</param>
        public GSORingParticleEmitter(GSORingParticleEmitter emitter)
        {
            try
            {
                // The copy gets its own duplicated handle and is marked as its owner, instead of
                // sharing the source's handle.
                this.m_pParticleEmitter = DupGSParticleEmitter(emitter.gscHandle);
                this.m_bDisposable = true;
            }
            catch (Exception exception)
            {
                // If duplication throws, whatever this partly built object holds is disposed
                // before the exception is passed on.
                this.Dispose(true);
                throw exception;
            }
        }

        

        /// <summary>
        /// Create a object encapsulating GSRingParticleEmitter.
        /// </summary>
        /// <param name="pEmitter">Handle to the GSRingParticleEmitter object.</param>
        /// <param name="bCloned">If clone the inner handle.</param>
        internal GSORingParticleEmitter(GSRingParticleEmitter *pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned)
        {
            try
            {
                // With bCloned true, pEmitter is duplicated and the wrapper owns the duplicate.
                // With false, pEmitter is wrapped as is and not owned, so the caller stays
                // responsible for its lifetime. A null pEmitter with false leaves the wrapper with
                // no handle.
                if (bCloned)
                {
                    this.m_pParticleEmitter = DupGSParticleEmitter((GSParticleEmitter*) pEmitter);
                    this.m_bDisposable = true;
                }
                else
                {
                    this.m_pParticleEmitter = (GSParticleEmitter*) pEmitter;
                    this.m_bDisposable = false;
                }
            }
            catch (Exception exception)
            {
                this.Dispose(true);
                throw exception;
            }
        }

        /// <summary>
        /// Get or set the outer radius of the ring emitter.
        /// </summary>
        public float OuterRadius
        {
            get
            {
                // When no handle is held, each getter returns 0 and each setter does nothing, so
                // these properties never throw for a missing handle.
                if (this.m_pParticleEmitter != null)
                {
                    return GSORingParticleEmitterNative.get_OuterRadius((GSRingParticleEmitter*) this.m_pParticleEmitter);
                }
                else
                {
                    return 0f;
                }
            }
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSORingParticleEmitterNative.set_OuterRadius((GSRingParticleEmitter*) this.m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Get or set the inner radius of the ring emitter.
        /// </summary>
        public float InnerRadius
        {
            get
            {
                if (this.m_pParticleEmitter != null)
                {
                    return GSORingParticleEmitterNative.get_InnerRadius((GSRingParticleEmitter*) this.m_pParticleEmitter);
                }
                else
                {
                    return 0f;
                }
            }
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSORingParticleEmitterNative.set_InnerRadius((GSRingParticleEmitter*) this.m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Get or set the start emit angle of the ring emitter.
        /// </summary>
        public float StartAngle
        {
            get
            {
                if (this.m_pParticleEmitter != null)
                {
                    return GSORingParticleEmitterNative.get_StartAngle((GSRingParticleEmitter*) this.m_pParticleEmitter);
                }
                else
                {
                    return 0f;
                }
            }
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSORingParticleEmitterNative.set_StartAngle((GSRingParticleEmitter*) this.m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Get or set the end emit angle of the ring emitter.
        /// </summary>
        public float EndAngle
        {
            get
            {
                if (this.m_pParticleEmitter != null)
                {
                    return GSORingParticleEmitterNative.get_EndAngle((GSRingParticleEmitter*) this.m_pParticleEmitter);
                }
                else
                {
                    return 0f;
                }
            }
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSORingParticleEmitterNative.set_EndAngle((GSRingParticleEmitter*) this.m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Clone all of the members from this object and create a new object.
        /// </summary>
        /// <returns>A copy object with the same value of member.</returns>
        public override GSOParticleEmitter Clone()
        {
            // A wrapper with no handle cannot be cloned. Otherwise the result always owns a
            // duplicate of this handle.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSORingParticleEmitter", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            }

            return new GSORingParticleEmitter(this);
        }
    }
}
