/*
 * Wraps an IProjectData COM object and exposes its project fields with the same pattern as the
 * address wrapper: a feature check by method name, the forwarded call, then
 * ParentProxy.CheckLastError on the result. Most accessors return raw IntPtr values and the two
 * date accessors return UInt64. GetAddress wraps each address it obtains in a ProjectAddress that
 * shares this object's proxy.
 */
using System;
using System.IO;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class ProjectData : WrappedApiInterface<IProjectData>
    {
        public ProjectData(IProjectData interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        /// <summary>
        /// The UInt64 is handed back as the wrapped object produced it; this wrapper does no
        /// conversion into DateTime.
        /// </summary>
        public UInt64 CreatedDate()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.CreatedDate());
        }

        public IntPtr Directory()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Directory());
        }

        /// <summary>
        /// Unlike the other accessors, the COM result arrives through an out parameter, so error
        /// checking uses the parameterless CheckLastError after the call.
        /// </summary>
        public ProjectAddress GetAddress(ProjectAddressType addressType)
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            IProjectAddress m;
            Object.GetAddress(addressType, out m);
            // CheckLastError runs first and short-circuits. If it reports failure, null is
            // returned without inspecting m. If it passes but m is null, null is also returned, so
            // callers must handle a null result in both cases.
            if (!this.ParentProxy.CheckLastError() || m == null) return null;
            return new ProjectAddress(m, this.ParentProxy);
        }

        public IntPtr Guid()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Guid());
        }

        public IntPtr JobNo()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.JobNo());
        }

        public UInt64 LastChangeDate()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.LastChangeDate());
        }

        public IntPtr Name()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.Name());
        }

        public IntPtr OfferNo()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.OfferNo());
        }

        public IntPtr PersonInCharge()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.PersonInCharge());
        }

        public IntPtr ProjectBlobGuid()
        {
            AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return this.ParentProxy.CheckLastError(Object.ProjectBlobGuid());
        }
    }
}
