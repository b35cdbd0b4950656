/*
 * Runs exports through the wrapped ILogiDllExports: checking whether an export is available,
 * executing it into a file, writing glass data for a project and querying a glass price. Each call
 * is feature-asserted and its result passed through ParentProxy.CheckLastError.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllExports : WrappedApiInterface<ILogiDllExports>
    {
        public LogiDllExports(ILogiDllExports interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public bool Execute(LogiDllExport export, string fileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Execute(export, fileName));
        }

        public bool GetGlass(LogiDllProject project, string fileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The project is passed as its underlying COM object through project.Object, so a null
            // project throws NullReferenceException before the wrapped call; the same holds for
            // GetGlassPrice.
            return ParentProxy.CheckLastError(Object.GetGlass(project.Object, fileName));
        }

        public double GetGlassPrice(LogiDllProject project, LogiDllGlassType glassType, String name, String specialInside, String specialOutside, int thickness, double width, double height, int modelType, LogiDllGlassOrigin origin)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetGlassPrice(project.Object, glassType, name, specialInside, specialOutside, thickness, width, height, modelType, origin));
        }

        public bool IsExportAvailable(LogiDllExport export)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsExportAvailable(export));
        }
    }
}
