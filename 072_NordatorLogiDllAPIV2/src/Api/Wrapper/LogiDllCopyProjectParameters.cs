/*
 * Sets a project name and a target directory on the wrapped ILogiDllCopyProjectParameters object,
 * and runs ParentProxy.CheckLastError after each setter.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllCopyProjectParameters : WrappedApiInterface<ILogiDllCopyProjectParameters>
    {
        public LogiDllCopyProjectParameters(ILogiDllCopyProjectParameters interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public void SetProjectName(string name)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The name is forwarded without checks, so a null string reaches the wrapped call as
            // it is.
            Object.SetProjectName(name);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }

        public void SetTargetDirectory(string targetDir)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetTargetDirectory(targetDir);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }
    }
}
