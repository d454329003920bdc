/*
 * Wraps a native rotation particle effector and exposes its rotation as a float property.
 * Construction follows the same pattern as the sibling effectors: a new native object or a
 * duplicate is owned, and a pointer passed with bCloned false is borrowed. Clone refuses a null
 * handle.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSORotParticleEffector : GSOParticleEffector
	{
		/// <summary>
		/// m_bDisposable is set after chaining because the internal constructor marks uncloned
		/// pointers as not owned.
		/// </summary>
		public unsafe GSORotParticleEffector() : this(GSC.MethodsAdapter.gsRotParticleEffector_create(), false)
		{
			this.m_bDisposable = true;
		}

		public unsafe GSORotParticleEffector(GSORotParticleEffector effector)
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
		/// On exception, base.Dispose(true) runs from the finally block, so a failed duplication
		/// leaves no partially initialised wrapper.
		/// </summary>
		internal unsafe GSORotParticleEffector(GSC.GSRotParticleEffector* pEffector, bool bCloned)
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

		public unsafe float Rotation
		{
			get
			{
				float result;
				// With no native handle the getter reports 0f instead of throwing, so a zero
				// result does not by itself show that the effector is live.
				if (this.m_pParticleEffector != null)
				{
					result = GSC.GetRotEP_Rotation((GSC.GSRotParticleEffector*)this.m_pParticleEffector);
				}
				else
				{
					result = 0f;
				}
				return result;
			}
			set
			{
				// Writes are ignored when the handle is null, mirroring the getter's fallback.
				if (this.m_pParticleEffector != null)
				{
					GSC.SetRotEP_Rotation((GSC.GSRotParticleEffector*)this.m_pParticleEffector, value);
				}
			}
		}

		public override unsafe GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSORotParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSORotParticleEffector(this);
		}
	}
}
