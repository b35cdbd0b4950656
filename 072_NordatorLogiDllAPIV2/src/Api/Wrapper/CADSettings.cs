/*
 * Opens native CAD settings dialogs and returns each dialog's boolean result after it passes
 * through ParentProxy.CheckLastError. It is obtained through CADSuite.RetrieveCADSettings.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;
using System;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class CADSettings : WrappedApiInterface<ICADSettings>
    {
        public CADSettings(ICADSettings interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        { }

        // ReSharper disable once InconsistentNaming
        public bool OpenExportSettingsDialog(UInt32 kind)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.OpenExportSettingsDialog(kind));
        }

        // ReSharper disable once InconsistentNaming
        public bool OpenSettingsDialog()
        {
            // Both OpenSettingsDialog overloads report the same runtime name, so the feature map
            // cannot tell them apart: the one-argument overload is available whenever the
            // parameterless one is.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.OpenSettingsDialog());
        }

        // ReSharper disable once InconsistentNaming
        public bool OpenSettingsDialog(CadSettingsTab tabsheets)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The tab selection is forwarded as the CadSettingsTab enum, without any mapping.
            return ParentProxy.CheckLastError(Object.OpenSettingsDialog(tabsheets));
        }
    }
}
