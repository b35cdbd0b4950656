// Stands in for ExplorerManagement.ExplorerInstance of the 3D-content host: a named explorer, its
// window (if open) and its saved layout.
using System;
using MaxCustomControls;

namespace ExplorerManagement
{
    public class ExplorerInstance : IDisposable
    {
        private string mInstanceName;

        public virtual string InstanceName
        {
            get { return mInstanceName; }
            set { mInstanceName = value; }
        }

        public ExplorerContainer InstanceDialog { get; set; }

        public ICustomizationState InstanceState { get; set; }

        public bool InstanceDialogVisible
        {
            get { return InstanceDialog != null && !InstanceDialog.IsDisposed && InstanceDialog.Visible; }
        }

        public virtual void Dispose()
        {
        }
    }
}
