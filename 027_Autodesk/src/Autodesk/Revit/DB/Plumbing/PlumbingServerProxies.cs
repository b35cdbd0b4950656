/*
 * Proxies for three plumbing external-server interfaces wrap native server pointers by casting
 * them to IExternalServer and passing them to the IExternalServerProxy base. Each proxy adds an
 * empty ReleaseUnmanagedResources hook. Its Dispose override runs that hook before delegating to
 * the base, which leaves any handling of the native pointer to the base class.
 */
namespace Autodesk.Revit.DB.Plumbing
{
    internal partial class IPipeFittingAndAccessoryPressureDropServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IPipeFittingAndAccessoryPressureDropServer
    {
        /// <summary>
        /// This overload passes the owned flag through to the base; the one-argument overload below
        /// omits it and uses the base's single-parameter constructor.
        /// </summary>
        internal unsafe IPipeFittingAndAccessoryPressureDropServerProxy(global::IPipeFittingAndAccessoryPressureDropServer* nativeObject, bool owned)
            : base((global::IExternalServer*)nativeObject, owned)
        {
        }

        internal unsafe IPipeFittingAndAccessoryPressureDropServerProxy(global::IPipeFittingAndAccessoryPressureDropServer* nativeObject)
            : base((global::IExternalServer*)nativeObject)
        {
        }

        /// <summary>
        /// The hook is empty here; an override in a derived class can free extra resources and
        /// still have base.Dispose run afterwards.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                // Placed in finally so base.Dispose runs even if ReleaseUnmanagedResources throws.
                base.Dispose(disposing);
            }
        }
    }

    internal partial class IPipePlumbingFixtureFlowServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IPipePlumbingFixtureFlowServer
    {
        internal unsafe IPipePlumbingFixtureFlowServerProxy(global::IPipePlumbingFixtureFlowServer* nativeObject, bool owned)
            : base((global::IExternalServer*)nativeObject, owned)
        {
        }

        internal unsafe IPipePlumbingFixtureFlowServerProxy(global::IPipePlumbingFixtureFlowServer* nativeObject)
            : base((global::IExternalServer*)nativeObject)
        {
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                // Same ordering as above: the hook runs first, then base cleanup runs regardless
                // of how the hook ended.
                base.Dispose(disposing);
            }
        }
    }

    internal partial class IPipePressureDropServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IPipePressureDropServer
    {
        internal unsafe IPipePressureDropServerProxy(global::IPipePressureDropServer* nativeObject, bool owned)
            : base((global::IExternalServer*)nativeObject, owned)
        {
        }

        internal unsafe IPipePressureDropServerProxy(global::IPipePressureDropServer* nativeObject)
            : base((global::IExternalServer*)nativeObject)
        {
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
