namespace ZalveTia.Data
{
    using static GSC;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// It encapsulates a GSSphereParticleEmitter object.
    /// </summary>
    unsafe public class GSOSphereParticleEmitter : GSORingParticleEmitter
    {
        /// <summary>
        /// This follows the same ownership pattern as the ring emitter. The chained constructor
        /// adopts the new sphere handle as not disposable, and the next line claims ownership.
        /// </summary>
        public GSOSphereParticleEmitter() : this(GSC.MethodsAdapter.gsSphereParticleEmitter_create(), false)
        {
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Copy constructor of class GSOSphereParticleEmitter, by which can easily create GSOSphereParticleEmitter 
        /// from another GSOSphereParticleEmitter object.
        /// </summary>
        /// <param name="emitter">The GSOSphereParticleEmitter object that will be copy.</param>
        public GSOSphereParticleEmitter(GSOSphereParticleEmitter emitter) : base(null, false)
        {
            // The base(null, false) call stops the ring constructor from creating a ring emitter.
            // It leaves the base part with no handle and no ownership until the duplicate is
            // stored here.
            try
            {
                this.m_pParticleEmitter = DupGSParticleEmitter(emitter.gscHandle);
                this.m_bDisposable = true;
            }
            catch (Exception exception)
            {
                this.Dispose(true);
                throw exception;
            }
        }

        /// <summary>
        /// Create a object encapsulating GSSphereParticleEmitter.
        /// </summary>
        /// <param name="pEmitter">Handle to the GSSphereParticleEmitter object.</param>
        /// <param name="bCloned">If clone the inner handle.</param>
        internal GSOSphereParticleEmitter(GSSphereParticleEmitter *pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base(null, false)
        {
            try
            {
                if (bCloned)
                {
                    // The sphere handle is kept in the shared base pointer. The inherited ring
                    // properties cast it back to a ring emitter.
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
        /// Clone all of the members from this object and create a new object.
        /// </summary>
        /// <returns>A copy object with the same value of member.</returns>
        public override GSOParticleEmitter Clone()
        {
            // Cloning goes through the sphere copy constructor so that the clone keeps the sphere
            // type and not the ring type.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSOSphereParticleEmitter", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            }

            return new GSOSphereParticleEmitter(this);
        }
    }
}
