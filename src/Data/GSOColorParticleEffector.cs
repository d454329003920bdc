/*
 * Wraps a native color particle effector behind a GSOParticleEffector handle. The public
 * constructor creates a new native effector, while the copy constructor and Clone duplicate an
 * existing one into a separate handle. The internal constructor either duplicates the pointer it
 * is given or wraps it as-is. SetColorChanged passes RGBA straight to the native object.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOColorParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// Chaining with bCloned false stores the new pointer with m_bDisposable false, so the body
		/// sets it back to true to mark the freshly created object as owned by this wrapper.
		/// </summary>
		public unsafe GSOColorParticleEffector() : this(GSC.MethodsAdapter.gsColorParticleEffector_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSOColorParticleEffector(GSOColorParticleEffector effector)
		{
			// If duplication throws (for example a null effector), the finally block disposes the
			// half-built wrapper before the exception propagates.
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

		internal unsafe GSOColorParticleEffector(GSC.GSColorParticleEffector* pEffector, bool bCloned)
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

		public unsafe void SetColorChanged(float r, float g, float b, float a)
		{
			GSC.SetColorEP_ColorChanged((GSC.GSColorParticleEffector*)this.m_pParticleEffector, r, g, b, a);
		}

		public override unsafe GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOColorParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOColorParticleEffector(this);
		}
	}
}
