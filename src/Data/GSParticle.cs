using System;
using System.Text;


namespace ZalveTia.Data
{
	/// <summary>
    /// This defines a particle effector which will modify the movement of particles.
	/// </summary>
	public unsafe class GSOMoveParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// The chained internal constructor runs first and, because bCloned is false, it wraps the
		/// newly created native effector but marks it as not owned.
		/// </summary>
		public GSOMoveParticleEffector() : this(GSC.MethodsAdapter.gsMoveParticleEffector_create(), false)
		{
			// Ownership is claimed only after the chained constructor returns, so this wrapper is
			// responsible for the native effector it just created. Without this line, nothing here
			// would release it.
			m_bDisposable = true;
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="GSOMoveParticleEffector" /> class with a copy of a given <see cref="GSOMoveParticleEffector" />.
		/// </summary>
		/// <param name="effector">Specifies a given <see cref="GSOMoveParticleEffector" />.</param>
		public GSOMoveParticleEffector (GSOMoveParticleEffector effector )
		{
			try
			{
				// This takes the result of GSC.DupGSParticleEffector rather than the source's
				// pointer, and marks it as owned. The source wrapper keeps its own handle.
				m_pParticleEffector =  GSC.DupGSParticleEffector(effector.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				// If duplication throws, whatever this partly built wrapper holds is disposed
				// before the original exception is rethrown.
				Dispose (true);
				throw;
			}
		}


		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEffector">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSOMoveParticleEffector(GSC.GSMoveParticleEffector*  pEffector ,Boolean bCloned)			 
		{
            try
            {
                // When bCloned is true, the wrapper holds a duplicate and owns it. When it is
                // false, the caller's pointer is held as is and not owned, so releasing it is left
                // to whoever created it.
                if (bCloned)
                {
                    m_pParticleEffector = GSC.DupGSParticleEffector((GSC.GSParticleEffector*)pEffector);
                    m_bDisposable = true;
                }
                else
                {
                    // The pointer is stored as the base effector type. The casts in the members
                    // below rely on it having come from the matching create call or from a
                    // duplicate of the same type.
                    m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }



        //!< Permit defining initial acceleration
		
		/// <summary>
        /// Gets or sets the starting initial acceleration of a particle when its moving speed is 0.
		/// </summary>
		public float StartAcceleration
		{
			get
			{
				float fStart;
				// A wrapper with no native handle reads as 0 instead of throwing, and the setters
				// then do nothing.
				if(m_pParticleEffector!= null)
					fStart = GSC.GetMoveEP_StartAcceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector);
				else
					fStart = 0;					
				return fStart;
			}
			set 
			{
				// The native call sets start and end together, so the current end value is read
				// back and passed through unchanged. For example, with start 1 and end 5, setting
				// StartAcceleration to 2 sends (2, 5).
				if(m_pParticleEffector!= null)
					GSC.SetMoveEP_Acceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector,value ,GSC.GetMoveEP_EndAcceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector));
			}
		}
       
		/// <summary>
        /// Gets or sets the ending initial acceleration of a particle when its moving speed is at its maximum.
		/// </summary>
		public float EndAcceleration
		{
			get
			{
				float fEnd;
				if(m_pParticleEffector!= null)
					fEnd = GSC.GetMoveEP_EndAcceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector);
				else
					fEnd = 0;					
				return fEnd;
			}
			set 
			{
				// This mirrors StartAcceleration by reading the current start value. For example,
				// with start 2 and end 5, setting EndAcceleration to 8 sends (2, 8).
				if(m_pParticleEffector!= null)
					GSC.SetMoveEP_Acceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector,GSC.GetMoveEP_StartAcceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector),value );
			}
		}		

		/// <summary>
        /// Gets or sets the angle int the horizontal direction for linear particles. 
		/// </summary>
		public float AngleXZ
		{
			get
			{
				float fAngle;
				if(m_pParticleEffector!= null)
					fAngle = GSC.GetMoveEP_AngleXZ((GSC.GSMoveParticleEffector*)m_pParticleEffector);
				else
					fAngle = 0;					
				return fAngle;
			}
			set 
			{
				if(m_pParticleEffector!= null)
					GSC.SetMoveEP_XZ((GSC.GSMoveParticleEffector*)m_pParticleEffector,value );
			}
		}

		/// <summary>
        /// Gets or sets the angle of the vertical direction for linear particles.
		/// </summary>
		public float AngleXY
		{
			get
			{
				float fAngle;
				if(m_pParticleEffector!= null)
					fAngle = GSC.GetMoveEP_AngleXY((GSC.GSMoveParticleEffector*)m_pParticleEffector);
				else
					fAngle = 0;					
				return fAngle;
			}
			set 
			{
				if(m_pParticleEffector!= null)
					GSC.SetMoveEP_XY((GSC.GSMoveParticleEffector*)m_pParticleEffector,value );
			}
		}

		
		/// <summary>
        /// Sets the acceleration of a particle when it moves in different speeds. 
		/// </summary>
		/// <param name="fStartVal">Specifies the intial acceleration when the particle's moving speed is 0.</param>
		/// <param name="fEndVal">Specifies the intial acceleration when the particle's moving speed is at its maximum.</param>
		public void SetAcceleration( float fStartVal ,float fEndVal)
		{
			if(m_pParticleEffector!= null)
            {
				// Both values are set in one call, which avoids the read-back that the two
				// single-value properties perform.
				GSC.SetMoveEP_Acceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector, fStartVal ,fEndVal);
            }
		}

		
		/// <summary>
        /// Sets the acceleration of a particle when it moves in different speeds. 
		/// </summary>
		/// <param name="value">Specifies the intial acceleration when the particle's moving speed is 0 and when the particle's moving speed is at its maximum.</param>
		public void SetAcceleration( float value )
		{
			if(m_pParticleEffector!= null)
            {
				// This passes one value to the single-argument native overload. The two-argument
				// overload is the one that sets start and end separately.
				GSC.SetMoveEP_Acceleration((GSC.GSMoveParticleEffector*)m_pParticleEffector, value);
            }
		}

		
		
		/// <summary>
        /// Clones a copy of GSOMoveParticleEffector.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEffector Clone()
		{
			// Unlike the properties, cloning a wrapper with no handle throws
			// ObjectDisposedException instead of returning a default.
			if(m_pParticleEffector == null)
				 throw new System.ObjectDisposedException("GSOMoveParticleEffector",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			// The clone goes through the copy constructor, so it owns a duplicate instead of
			// sharing this wrapper's handle.
			return new GSOMoveParticleEffector(this);
		}

	}
	/// <summary>
    /// GSOCentripParticleEffector defines an attracting force to a specific point.
	/// </summary>
	public unsafe class GSOCentripParticleEffector : GSOParticleEffector
    {
		/// <summary>
		/// As with GSOMoveParticleEffector, the chained constructor wraps the new effector as not
		/// owned, and this body then takes ownership.
		/// </summary>
		public GSOCentripParticleEffector() : this(GSC.MethodsAdapter.gsCentripParticleEffector_create(), false)
		{
			m_bDisposable = true;
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="GSOCentripParticleEffector" /> class with a copy of a given <see cref="GSOCentripParticleEffector" />.
		/// </summary>
		/// <param name="effector">Specifies a given <see cref="GSOCentripParticleEffector" />.</param>
		public GSOCentripParticleEffector (GSOCentripParticleEffector effector )
		{
			try
			{
				m_pParticleEffector =  GSC.DupGSParticleEffector(effector.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}
       
		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEffector">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSOCentripParticleEffector(GSC.GSCentripParticleEffector*  pEffector ,Boolean bCloned)			 
		{
            try
            {
                // When bCloned is true, a duplicate is held and owned. When it is false, the given
                // pointer is borrowed and left for its creator to release.
                if (bCloned)
                {
                    m_pParticleEffector = GSC.DupGSParticleEffector((GSC.GSParticleEffector*)pEffector);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

		/// <summary>
        /// Clones a copy of GSOCentripParticleEffector.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEffector Clone()
		{
			if(m_pParticleEffector == null)
				throw new System.ObjectDisposedException("GSOCentripParticleEffector",InternationalResources.GetString(InternationalResources.InnerHandelNull));
			
			return new GSOCentripParticleEffector(this);
		}
	}

	/// <summary>
    /// GSOPathParticleEffector defines a path of particle movement.
	/// </summary>
	public unsafe class GSOPathParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// As with GSOMoveParticleEffector, the chained constructor wraps the new effector as not
		/// owned, and this body then takes ownership.
		/// </summary>
		public GSOPathParticleEffector() : this(GSC.MethodsAdapter.gsPathParticleEffector_create(), false)
		{
			m_bDisposable = true;
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="GSOPathParticleEffector" /> class with a copy of a given <see cref="GSOPathParticleEffector" />.
		/// </summary>
		/// <param name="effector">Specifies a given <see cref="GSOPathParticleEffector" />.</param>
		public GSOPathParticleEffector (GSOPathParticleEffector effector )
		{
			try
			{
				m_pParticleEffector =  GSC.DupGSParticleEffector(effector.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}
       
		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEffector">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSOPathParticleEffector(GSC.GSPathParticleEffector*  pEffector ,Boolean bCloned)			 
		{
            try
            {
                // When bCloned is true, a duplicate is held and owned. When it is false, the given
                // pointer is borrowed and left for its creator to release.
                if (bCloned)
                {
                    m_pParticleEffector = GSC.DupGSParticleEffector((GSC.GSParticleEffector*)pEffector);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }


		/// <summary>
        /// Clones a copy of GSOPathParticleEffector.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEffector Clone()
		{
			if(m_pParticleEffector == null)
				throw new System.ObjectDisposedException("GSOPathParticleEffector",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			return new GSOPathParticleEffector(this);
		}
	}


	/// <summary>
    /// GSODeflectorPlaneParticleEffector is a particle effector which defines a surface the particles can bounce from.
	/// </summary>
	public unsafe class GSODeflectorPlaneParticleEffector : GSOParticleEffector
    {
		/// <summary>
		/// As with GSOMoveParticleEffector, the chained constructor wraps the new effector as not
		/// owned, and this body then takes ownership.
		/// </summary>
		public GSODeflectorPlaneParticleEffector() : this(GSC.MethodsAdapter.gsDeflectorPlaneParticleEffector_create(), false)
		{
			m_bDisposable = true;
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="GSODeflectorPlaneParticleEffector" /> class with a copy of a given <see cref="GSODeflectorPlaneParticleEffector" />.
		/// </summary>
		/// <param name="effector">Specifies a given <see cref="GSODeflectorPlaneParticleEffector" />.</param>
		public GSODeflectorPlaneParticleEffector (GSODeflectorPlaneParticleEffector effector )
		{
			try
			{
				m_pParticleEffector =  GSC.DupGSParticleEffector(effector.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}
       
		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEffector">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSODeflectorPlaneParticleEffector(GSC.GSDeflectorPlaneParticleEffector*  pEffector ,Boolean bCloned)			 
		{
            try
            {
                // When bCloned is true, a duplicate is held and owned. When it is false, the given
                // pointer is borrowed and left for its creator to release.
                if (bCloned)
                {
                    m_pParticleEffector = GSC.DupGSParticleEffector((GSC.GSParticleEffector*)pEffector);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

		/// <summary>
        /// Clones a copy of GSODeflectorPlaneParticleEffector.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEffector Clone()
		{
			if(m_pParticleEffector == null)
				throw new System.ObjectDisposedException("GSODeflectorPlaneParticleEffector",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			return new GSODeflectorPlaneParticleEffector(this);
		}
	}


	/// <summary>
    /// GSOPointParticleEmitter is a point emitter which emits particles from a specific point in the scene. 
   	/// </summary>
	public unsafe class GSOPointParticleEmitter : GSOParticleEmitter
	{
		public GSOPointParticleEmitter()
		{
			// Only an exact GSOPointParticleEmitter creates a point emitter here. A derived type
			// that reaches this constructor gets no native emitter from it and has to supply its
			// own.
			if (GetType() == typeof(GSOPointParticleEmitter))
			{
				m_pParticleEmitter = (GSC.GSParticleEmitter*)GSC.MethodsAdapter.gsPointParticleEmitter_create();
				m_bDisposable = true;
			}
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="GSOPointParticleEmitter" /> class with a copy of a given <see cref="GSOPointParticleEmitter" />.
		/// </summary>
		/// <param name="emitter">Specifies a given <see cref="GSOPointParticleEmitter" />.</param>
		public GSOPointParticleEmitter (GSOPointParticleEmitter emitter )
		{
			try
			{
				m_pParticleEmitter =  GSC.DupGSParticleEmitter(emitter.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}

		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEmitter">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSOPointParticleEmitter(GSC.GSPointParticleEmitter*  pEmitter ,Boolean bCloned)			 
		{
            try
            {
                // When bCloned is true, a duplicate is held and owned. When it is false, the given
                // pointer is borrowed and left for its creator to release.
                if (bCloned)
                {
                    m_pParticleEmitter = GSC.DupGSParticleEmitter((GSC.GSParticleEmitter*)pEmitter);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEmitter = (GSC.GSParticleEmitter*)pEmitter;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

		
		/// <summary>
        /// Sets the position of the emitter.
		/// </summary>
		public GSOPoint3d Position
		{
			// Position is write-only: it has no getter, and when there is no handle the assigned
			// value is dropped.
			set 
			{
				if(m_pParticleEmitter!= null)
					GSC.SetPointEmitter_Position((GSC.GSPointParticleEmitter*)m_pParticleEmitter ,value.X ,value.Y , value.Z);
			}
		}

		/// <summary>
        /// Sets the position of the emitter.
		/// </summary>
		/// <param name="x">Specifies the coordinate on x axis.</param>
		/// <param name="y">Specifies the coordinate on y axis.</param>
		/// <param name="z">Specifies the coordinate on z axis.</param>
		public void SetPosition( double x , double y , double z )
		{
			// This takes the same coordinates as Position, without first building a GSOPoint3d.
			if(m_pParticleEmitter!= null)
				GSC.SetPointEmitter_Position((GSC.GSPointParticleEmitter*)m_pParticleEmitter , x , y , z);
		}

		/// <summary>
        /// Clones a copy of GSOPointParticleEmitter.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEmitter Clone()
		{
			if(m_pParticleEmitter == null)
				throw new System.ObjectDisposedException("GSOPointParticleEmitter",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			return new GSOPointParticleEmitter(this);
		}
	}

	/// <summary>
    /// GSORectParticleEmitter is a rectangle emitter which emits particles from a rectangle area.
	/// </summary>
	public unsafe class GSORectParticleEmitter : GSOPointParticleEmitter
	{
		/// <summary>
		/// This chains through the internal constructor, which hands the new rect emitter to the
		/// base constructor as not owned. This body then takes ownership of it.
		/// </summary>
		public GSORectParticleEmitter() : this(GSC.MethodsAdapter.gsRectParticleEmitter_create(), false)
		{
			m_bDisposable = true;
		}

 

		/// <summary>
        /// Initializes a new instance of the <see cref="GSORectParticleEmitter" /> class with a copy of a given <see cref="GSORectParticleEmitter" />.
		/// </summary>
		/// <param name="emitter">Specifies a given <see cref="GSORectParticleEmitter" />.</param>
		public GSORectParticleEmitter (GSORectParticleEmitter emitter ) : base((GSC.GSPointParticleEmitter*)emitter.gscHandle, false)
		{
			// By this point the base constructor has already wrapped the source's handle without
			// owning it. The block below replaces that pointer with a duplicate, so on success
			// this wrapper owns only the duplicate.
			try
			{
				m_pParticleEmitter =  GSC.DupGSParticleEmitter(emitter.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}

		
		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEmitter">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSORectParticleEmitter(GSC.GSRectParticleEmitter*  pEmitter ,Boolean bCloned) : base((GSC.GSPointParticleEmitter*)pEmitter, false)
		{
            try
            {
                // The base constructor always receives false, so it only wraps the pointer.
                // Ownership is decided here, after the base constructor returns.
                if (bCloned)
                {
                    m_pParticleEmitter = GSC.DupGSParticleEmitter((GSC.GSParticleEmitter*)pEmitter);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEmitter = (GSC.GSParticleEmitter*)pEmitter;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

		
		/// <summary>
        /// Gets or sets the length of the rectangle emitter on z axis.
		/// </summary>
		public float Length
		{
			get
			{
				float fLen;
				// The cast to the rect type relies on the stored pointer having come from a rect
				// or box emitter, which the constructors of this class and GSOBoxParticleEmitter
				// supply.
				if(m_pParticleEmitter!= null)
					fLen = GSC.GetRectEmitter_Length((GSC.GSRectParticleEmitter*)m_pParticleEmitter);
				else
					fLen = 0;
					
				return fLen;
			}
			set 
			{
				if(m_pParticleEmitter!= null)
					GSC.SetRectEmitter_Length((GSC.GSRectParticleEmitter*)m_pParticleEmitter , value);
			}
		}

		
		/// <summary>
        /// Gets or sets the width of the rectangle emitter on x axis.
		/// </summary>
		public float Width
		{
			get
			{
				float fWidth;
				if(m_pParticleEmitter!= null)
					fWidth = GSC.GetRectEmitter_Width((GSC.GSRectParticleEmitter*)m_pParticleEmitter);
				else
					fWidth = 0;
					
				return fWidth;
			}
			set 
			{
				if(m_pParticleEmitter!= null)
					GSC.SetRectEmitter_Width((GSC.GSRectParticleEmitter*)m_pParticleEmitter , value);
			}
		}

		/// <summary>
        /// Clones a copy of GSORectParticleEmitter.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEmitter Clone()
		{
			if(m_pParticleEmitter == null)
				throw new System.ObjectDisposedException("GSORectParticleEmitter",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			return new GSORectParticleEmitter(this);
		}
	}
	
	
	/// <summary>
    /// GSOBoxParticleEmitter is an particle emitter which emits particles from a cube created by the width, height and length of the emitter.
	/// </summary>
	public unsafe class GSOBoxParticleEmitter : GSORectParticleEmitter
	{
		/// <summary>
		/// This chains through the internal constructor, which hands the new box emitter down the
		/// base constructors as not owned. This body then takes ownership of it.
		/// </summary>
		public GSOBoxParticleEmitter() : this(GSC.MethodsAdapter.gsBoxParticleEmitter_create(), false)
		{
			m_bDisposable = true;
		}


		/// <summary>
        /// Initializes a new instance of the <see cref="GSOBoxParticleEmitter" /> class with a copy of a given <see cref="GSOBoxParticleEmitter" />.
		/// </summary>
		/// <param name="emitter">Specifies a given <see cref="GSOBoxParticleEmitter" />.</param>
		public GSOBoxParticleEmitter (GSOBoxParticleEmitter emitter ) : base((GSC.GSRectParticleEmitter*)emitter.gscHandle, false)
		{
			// The base constructor has already wrapped the source's handle as not owned. That
			// pointer is replaced here with an owned duplicate.
			try
			{
				m_pParticleEmitter =  GSC.DupGSParticleEmitter(emitter.gscHandle);
				m_bDisposable = true;
			}
			catch 
			{
				Dispose (true);
				throw;
			}
		}
       
		/// <summary>
        /// This is the constructor provided for internal use of the SDK.
		/// </summary>
		/// <param name="pEmitter">Specifies a pointer to gscHandle.</param>
		/// <param name="bCloned">Specifies whether an objects of Handel is the same  as the gscHandle.</param>
		internal GSOBoxParticleEmitter(GSC.GSBoxParticleEmitter*  pEmitter ,Boolean bCloned) : base((GSC.GSRectParticleEmitter*)pEmitter, false)
		{
            try
            {
                // The base constructor always receives false, so ownership is decided only here,
                // after it returns.
                if (bCloned)
                {
                    m_pParticleEmitter = GSC.DupGSParticleEmitter((GSC.GSParticleEmitter*)pEmitter);
                    m_bDisposable = true;
                }
                else
                {
                    m_pParticleEmitter = (GSC.GSParticleEmitter*)pEmitter;
                    m_bDisposable = false;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

		/// <summary>
        /// Gets and sets the height of the box emitter.
		/// </summary>
		public float Height
		{
			get
			{
				float fHeight;
				// The cast to the box type relies on the stored pointer having come from a box
				// emitter, which every constructor of this class supplies.
				if(m_pParticleEmitter!= null)
					fHeight = GSC.GetBoxEmitter_Height((GSC.GSBoxParticleEmitter*)m_pParticleEmitter);
				else
					fHeight = 0;
					
				return fHeight;
			}
			set 
			{
				if(m_pParticleEmitter!= null)
					GSC.SetBoxEmitter_Height((GSC.GSBoxParticleEmitter*)m_pParticleEmitter , value);
			}
		}
  

		/// <summary>
        /// Clones a copy of GSOBoxParticleEmitter.
		/// </summary>
		/// <returns></returns>
		public override GSOParticleEmitter Clone()
		{
			if(m_pParticleEmitter == null)
				throw new System.ObjectDisposedException("GSOBoxParticleEmitter",InternationalResources.GetString(InternationalResources.InnerHandelNull));

			return new GSOBoxParticleEmitter(this);
		}
	}
}
