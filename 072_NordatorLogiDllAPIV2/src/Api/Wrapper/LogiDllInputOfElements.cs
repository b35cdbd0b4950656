/*
 * Drives element input on the wrapped ILogiDllInputOfElements. BeginEdit takes a reason string and
 * CancelEdit takes none. The elevation's name, description, amount, view, bounds, grid,
 * alternative flag and external id, as well as parameters, instances and external machinings, are
 * each set through separate calls. Execute takes an integer mode, edit modes are listed by count
 * and index, CAD or ERP output goes to a destination file, and GetCurrentElevationGuids reports
 * GUIDs through ref pointers. Every call is feature-asserted by reflected name and then checked
 * with ParentProxy.CheckLastError.
 */
using System;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllInputOfElements : WrappedApiInterface<ILogiDllInputOfElements>
    {
        public LogiDllInputOfElements(ILogiDllInputOfElements interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public IntPtr AddInstance()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.AddInstance());
        }

        public void AddParameter(string Name, string Value)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Name and Value are forwarded as strings without checks.
            Object.AddParameter(Name, Value);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }

        public bool BeginEdit(string reason)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.BeginEdit(reason));
        }

        public bool CancelEdit()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.CancelEdit());
        }

        public bool DeleteInstance(string InstanceGuid)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The instance GUID travels as a string and is not parsed here.
            return ParentProxy.CheckLastError(Object.DeleteInstance(InstanceGuid));
        }

        public bool Execute(int mode)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The mode is an int forwarded as given; this wrapper does no mapping to named edit
            // modes.
            return ParentProxy.CheckLastError(Object.Execute(mode));
        }

        public bool GetCurrentElevationGuids(ref IntPtr elevationGuid, ref IntPtr elevationVersionGuid)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Both GUIDs come back through ref pointers, so the caller's initial values go in and
            // may be overwritten by the wrapped call.
            return ParentProxy.CheckLastError(Object.GetCurrentElevationGuids(ref elevationGuid, ref elevationVersionGuid));
        }

        public int GetEditModeCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetEditModeCount());
        }

        public int GetEditModeType(int index)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // GetEditModeType and GetEditModeTypeName take indexes that pair with
            // GetEditModeCount, and neither is range-checked here.
            return ParentProxy.CheckLastError(Object.GetEditModeType(index));
        }

        public bool GetEditModeTypeName(int index, ref IntPtr editModeTypeName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetEditModeTypeName(index, ref editModeTypeName));
        }

        public bool InsertExternalMachinings(string MachiningsXml)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The XML text is passed through as a string without parsing or validation, and the
            // same holds for the bounds and grid XML setters below.
            return ParentProxy.CheckLastError(Object.InsertExternalMachinings(MachiningsXml));
        }

        public bool RetrieveCAD(string destinationFile)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Both retrieve methods take a destinationFile path from the caller and report success
            // as a bool after CheckLastError.
            return ParentProxy.CheckLastError(Object.RetrieveCAD(destinationFile));
        }

        public bool RetrieveERP(string destinationFile)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.RetrieveERP(destinationFile));
        }

        public void SetDocumentSaveCallback(LogiDllSaveDocumentCallBack callback)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetDocumentSaveCallback(callback);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }

        public void SetElevationAlternative(bool alternative)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetElevationAlternative(alternative);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }

        public bool SetElevationAmount(double elevationAmount)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The amount is a double here, unlike the int amount taken by
            // LogiDllCopyToProjectParameters.SetElevationAmount.
            return ParentProxy.CheckLastError(Object.SetElevationAmount(elevationAmount));
        }

        public bool SetElevationBounds(string elevationBoundsXml)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetElevationBounds(elevationBoundsXml));
        }

        public bool SetElevationDescription(string elevationDescription)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetElevationDescription(elevationDescription));
        }

        public bool SetElevationGrid(string elevationGridXml)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetElevationGrid(elevationGridXml));
        }

        public bool SetElevationName(string elevationName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetElevationName(elevationName));
        }

        public bool SetRevitId(string revitId)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetRevitId(revitId));
        }

        public bool SetView(bool InnerView)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // InnerView is a single flag, so this setter chooses between two views only, unlike
            // the ElevationView value taken by the copy parameters.
            return ParentProxy.CheckLastError(Object.SetView(InnerView));
        }
    }
}
