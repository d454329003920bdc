/*
 * Wraps a native scale particle effector whose scale is write-only, through a GSOPoint2d property
 * or a two-float method that reach the same native setter. Constructors and Clone follow the
 * sibling effectors' ownership rules: created or duplicated native objects are owned, and pointers
 * passed with bCloned false are borrowed.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOScaleParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// The factory's object is owned, so m_bDisposable is forced true after the chained
		/// constructor set it false.
		/// </summary>
		public unsafe GSOScaleParticleEffector() : this(GSC.MethodsAdapter.gsScaleParticleEffector_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOScaleParticleEffector(GSOScaleParticleEffector effector)
		{
			bool bSucceeded = false;
			try
			{
				// The duplicate is separate from the source, so later scale changes on either do
				// not reach the other through this handle.
				this.m_pParticleEffector = GSC.DupGSParticleEffector(effector.gscHandle);
				this.m_bDisposable = true;
				bSucceeded = true;
			}
			finally
			{
				if (!bSucceeded)
				{
					base.Dispose(true);
				}
			}
		}

		internal unsafe GSOScaleParticleEffector(GSC.GSScaleParticleEffector* pEffector, bool bCloned)
		{
			bool bSucceeded = false;
			try
			{
				if (bCloned)
				{
					this.m_pParticleEffector = GSC.DupGSParticleEffector((GSC.GSParticleEffector*)pEffector);
					this.m_bDisposable = true;
					bSucceeded = true;
				}
				else
				{
					this.m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
					this.m_bDisposable = false;
					bSucceeded = true;
				}
			}
			finally
			{
				if (!bSucceeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe GSOPoint2d Scale
		{
			set
			{
				if (this.m_pParticleEffector != null)
				{
					// Coordinates are cast to float for the native call, so values beyond float
					// precision lose digits. Nothing happens when the handle is null.
					GSC.SetScaleEP_Scale((GSC.GSScaleParticleEffector*)this.m_pParticleEffector, (float)value.X, (float)value.Y);
				}
			}
		}

		/// <summary>
		/// This takes floats directly and skips the GSOPoint2d conversion, with the same
		/// null-handle no-op.
		/// </summary>
		public unsafe void SetScale(float x, float y)
		{
			if (this.m_pParticleEffector != null)
			{
				GSC.SetScaleEP_Scale((GSC.GSScaleParticleEffector*)this.m_pParticleEffector, x, y);
			}
		}

		public override unsafe GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOScaleParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOScaleParticleEffector(this);
		}
	}
}
