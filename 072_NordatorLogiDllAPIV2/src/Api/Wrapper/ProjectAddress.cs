/*
 * Wraps an IProjectAddress COM object so that each text field of a project address is read through
 * one checked path. Every accessor first passes its own method name to AssertFeature, then calls
 * the same-named member on the wrapped Object, and routes the returned pointer through
 * ParentProxy.CheckLastError before handing it back. The class declares no fields of its own, so
 * the accessors can be called in any order.
 */
using System;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class ProjectAddress : WrappedApiInterface<IProjectAddress>
    {
        /// <summary>
        /// ProjectData.GetAddress builds instances with its own parent proxy, so address reads
        /// report through the same proxy as the project they came from.
        /// </summary>
        public ProjectAddress(IProjectAddress interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public IntPtr Condition()
        {
            // The name comes from reflection, so renaming this method also changes the string that
            // AssertFeature receives.
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            // The result stays a raw IntPtr rather than a managed string, so the caller decides
            // how to read it. CheckLastError sits between the call and the return, so the proxy
            // sees the value before the caller does.
            return this.ParentProxy.CheckLastError(Object.Condition());
        }

        public IntPtr Country()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Country());
        }

        public IntPtr CustomerNo()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.CustomerNo());
        }

        public IntPtr CustomerRef()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.CustomerRef());
        }

        public IntPtr EMail()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.EMail());
        }

        public IntPtr FAO()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.FAO());
        }

        public IntPtr Fax()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Fax());
        }

        public IntPtr Name1()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Name1());
        }

        public IntPtr Name2()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Name2());
        }

        public IntPtr Phone1()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Phone1());
        }

        public IntPtr Phone2()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Phone2());
        }

        public IntPtr Salutation()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Salutation());
        }

        public IntPtr Street()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Street());
        }

        public IntPtr ZipAndCity()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.ZipAndCity());
        }

        /// <summary>
        /// FreeText1 to FreeText3 each run a separate feature check under their own names, so
        /// AssertFeature sees three distinct names rather than one shared one.
        /// </summary>
        public IntPtr FreeText1()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.FreeText1());
        }

        public IntPtr FreeText2()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.FreeText2());
        }

        public IntPtr FreeText3()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.FreeText3());
        }
    }
}
