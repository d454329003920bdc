/*
 * Owns one native power-line template pointer for its whole lifetime, created new or cloned from
 * another template. Both the explicit Dispose and the finalizer release that pointer. The handle
 * is exposed internally so node and link wrappers can pass it to their native objects.
 */
using System;

namespace ZalveTia.Data
{
    public partial class GSOPowerLineTemplate : IDisposable
    {
        /// <summary>
        /// Always owned by this wrapper. There is no borrowed mode, so every instance releases its
        /// pointer.
        /// </summary>
        private protected unsafe GSC.GSPowerLineTemplate* m_pPowerLineTemplate;

        /// <summary>
        /// Raw pointer handed to native calls such as setting a node or link template; it is null
        /// after disposal.
        /// </summary>
        internal unsafe GSC.GSPowerLineTemplate* gscHandle
        {
            get
            {
                return m_pPowerLineTemplate;
            }
        }

        public unsafe GSOPowerLineTemplate()
        {
            m_pPowerLineTemplate = GSC.MethodsAdapter.gsPowerLineTemplate_create();
        }

        /// <summary>
        /// Clones the template's native object, so disposing the copy leaves the original usable.
        /// </summary>
        public unsafe GSOPowerLineTemplate(GSOPowerLineTemplate template)
        {
            m_pPowerLineTemplate = GSC.MethodsAdapter.gsPowerLineTemplate_clone(template.gscHandle);
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~GSOPowerLineTemplate()
        {
            Dispose(false);
        }

        public GSOPowerLineTemplate Clone()
        {
            return new GSOPowerLineTemplate(this);
        }

        /// <summary>
        /// Both branches end in releasing the native pointer, so either path frees the template
        /// exactly once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Dispose_Managed_Resources();
            }
            else
            {
                this.Dispose_Native_Resources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The native pointer is already released, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        private void Dispose_Managed_Resources()
        {
        this.Dispose_Native_Resources();
        }

        private unsafe void Dispose_Native_Resources()
        {
            // The null check keeps a second dispose from releasing the same native template again.
            if (m_pPowerLineTemplate != null)
            {
                GSC.MethodsAdapter.gsPowerLineTemplate_release(m_pPowerLineTemplate);
            }
            // Clearing the pointer marks the template as released for later calls.
            m_pPowerLineTemplate = null;
        }

    };
};
