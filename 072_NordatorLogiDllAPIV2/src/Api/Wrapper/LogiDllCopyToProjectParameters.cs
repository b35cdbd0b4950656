/*
 * Fills in the wrapped parameters object for copying into a project: elevation amount, number,
 * short description, source elevation GUID, target project, view, dialog flag and whether the
 * amount is read-only. Every setter asserts its feature by reflected name, forwards the value to
 * the wrapped object, then runs ParentProxy.CheckLastError, and none returns a value.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;
using System;
namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllCopyToProjectParameters : WrappedApiInterface<ILogiDllCopyToProjectParameters>
    {
        public LogiDllCopyToProjectParameters(ILogiDllCopyToProjectParameters interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public void SetElevationAmount(int amount)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetElevationAmount(amount);
            ParentProxy.CheckLastError();
        }

        public void SetElevationNo(string elevationNo)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetElevationNo(elevationNo);
            ParentProxy.CheckLastError();
        }

        public void SetElevationShortDescription(string shortDescription)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetElevationShortDescription(shortDescription);
            ParentProxy.CheckLastError();
        }

        public void SetShowDialog(bool showDialog)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetShowDialog(showDialog);
            ParentProxy.CheckLastError();
        }

        public void SetSourceElevationGuid(string sourceElevationGuid)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The GUID travels as a string and is not parsed or checked here.
            Object.SetSourceElevationGuid(sourceElevationGuid);
            ParentProxy.CheckLastError();
        }

        public void SetToProject(LogiDllProject toProject)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The target project is passed as its underlying COM object through toProject.Object,
            // so a null toProject throws NullReferenceException before the wrapped call is made.
            Object.SetToProject(toProject.Object);
            ParentProxy.CheckLastError();
        }

        public void SetView(ElevationView elevationView)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetView(elevationView);
            ParentProxy.CheckLastError();
        }

        public void SetIsElevationAmountReadOnly(bool isReadOnly)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetIsElevationAmountReadOnly(isReadOnly);
            ParentProxy.CheckLastError();
        }
    }
}
