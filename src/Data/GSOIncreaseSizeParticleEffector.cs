/*
 * Wraps a native size-growth particle effector. New and copied instances own their native object.
 * The internal constructor duplicates the pointer when bCloned is true and otherwise borrows it
 * without ownership. Growth per second is write-only, through a GSOPoint2d property or a two-float
 * method. Both writers do nothing once the handle is null.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOIncreaseSizeParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// The chained constructor leaves m_bDisposable false for a borrowed pointer; resetting it
		/// here claims the object just created by the native factory.
		/// </summary>
		public unsafe GSOIncreaseSizeParticleEffector() : this(GSC.MethodsAdapter.gsIncreseSizeParticleEffector_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOIncreaseSizeParticleEffector(GSOIncreaseSizeParticleEffector effector)
		{
			bool bSucceeded = false;
			try
			{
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

		/// <summary>
		/// bCloned true makes an independent owned duplicate; false wraps the caller's pointer
		/// directly with m_bDisposable false, so the caller's object is not treated as this
		/// wrapper's own.
		/// </summary>
		internal unsafe GSOIncreaseSizeParticleEffector(GSC.GSIncreseSizeParticleEffector* pEffector, bool bCloned)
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

		public unsafe GSOPoint2d IncreasePerSecond
		{
			set
			{
				if (this.m_pParticleEffector != null)
				{
					// Each coordinate is narrowed to float to match the native setter. A null
					// handle makes the assignment a silent no-op rather than an error.
					GSC.SetIncreaseSizeEP_IncreasePerSecond((GSC.GSIncreseSizeParticleEffector*)this.m_pParticleEffector, (float)value.X, (float)value.Y);
				}
			}
		}

		public unsafe void SetIncreasePerSecond(float x, float y)
		{
			if (this.m_pParticleEffector != null)
			{
				GSC.SetIncreaseSizeEP_IncreasePerSecond((GSC.GSIncreseSizeParticleEffector*)this.m_pParticleEffector, x, y);
			}
		}

		public override unsafe GSOParticleEffector Clone()
		{
			// A null handle means there is nothing to duplicate, so this throws
			// ObjectDisposedException rather than producing an empty wrapper.
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOIncreaseSizeParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOIncreaseSizeParticleEffector(this);
		}
	}
}
