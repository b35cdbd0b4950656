/*
 * Session-level calls on the wrapped ILogiDllGeneral. It sets the installation path and
 * application handle, logs in and out, and reports login state and contract. It also enumerates
 * element types by count and index, frees memory through the wrapped interface, and hands out the
 * setting container. Each call asserts its feature by reflected name, calls Object, and passes the
 * result through ParentProxy.CheckLastError.
 */
using System;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllGeneral : WrappedApiInterface<ILogiDllGeneral>
    {
        public LogiDllGeneral(ILogiDllGeneral interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public bool SetPath(string logiKalPath)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetPath(logiKalPath));
        }

        public bool SetApplication(IntPtr handle)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SetApplication(handle));
        }

        public bool Login(string progMode, string userName, string password, out IntPtr errorInfo)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The credentials are forwarded as plain strings, and on return errorInfo holds
            // whatever pointer the wrapped Login wrote.
            return ParentProxy.CheckLastError(Object.Login(progMode, userName, password, out errorInfo));
        }

        public bool IsLoggedIn()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsLoggedIn());
        }

        public IntPtr GetContract()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetContract());
        }

        public bool LogOut()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.LogOut());
        }

        public int GetElementTypeCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetElementTypeCount());
        }

        public int GetElementType(int index)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The index pairs with GetElementTypeCount; GetElementType and GetElementTypeName take
            // the same index, and neither range-checks it here.
            return ParentProxy.CheckLastError(Object.GetElementType(index));
        }

        public bool GetElementTypeName(int index, ref IntPtr elementTypeName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // elementTypeName is passed by ref, so the caller's pointer goes in and may be
            // replaced by the wrapped call.
            return ParentProxy.CheckLastError(Object.GetElementTypeName(index, ref elementTypeName));
        }

        public void FreeMem(IntPtr value)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.FreeMem(value);
            if (!ParentProxy.CheckLastError())
            {
                return;
            }
        }

        public SettingContainer GetSettingContainer()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            ISettingContainer container = null;
            Object.GetSettingContainer(out container);

            // A SettingContainer is built only when the error check returns true and the out value
            // is non-null; either failure gives null.
            return ParentProxy.CheckLastError() && container != null ? new SettingContainer(container, ParentProxy) : null;
        }
    }
}
