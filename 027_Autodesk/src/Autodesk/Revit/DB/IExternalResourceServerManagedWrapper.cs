/*
 * Lets callers that work through the IExternalResourceServerBase proxy interface reach a managed
 * IExternalResourceServer. Forwarding methods convert proxy arguments into managed objects with
 * Module1 helpers, cast m_managedInstance to IExternalResourceServer, call the matching method and
 * return its result. KeepAlive holds the wrapper until each call returns. Strings, bools and the
 * Guid pass through as they are, and the ResourceVersionStatus result is cast to its proxy enum.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	internal partial class IExternalResourceServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.IExternalResourceServerBase
	{
		/// <summary>
		/// Requires m_managedInstance to implement IExternalResourceServer; otherwise the as cast
		/// yields null and the call throws NullReferenceException. Module1.bwgw first converts the
		/// type proxy into managed0.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool SupportsExternalResourceType(Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy type)
		{
			bool result;
			ExternalResourceType managed0 = null;
			Module1.bwgw(type, ref managed0);
			result = (m_managedInstance as IExternalResourceServer).SupportsExternalResourceType(managed0);
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Converts four proxies in argument order: resourceType by bwgw, desiredResource by bwfc,
		/// loadContext by bwgy and loadResults by bwgx. The Guid is copied, and the server receives
		/// all five values in the same order.
		/// </summary>
		public virtual void LoadResource(System.Guid loadRequestId, Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy resourceType, Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy desiredResource, Autodesk.Revit.Proxy.DB.ExternalResourceLoadContextProxy loadContext, Autodesk.Revit.Proxy.DB.ExternalResourceLoadContentProxy loadResults)
		{
			System.Guid guid = default(System.Guid);
			ExternalResourceLoadContent managed4;
			ExternalResourceType managed0 = null;
			ExternalResourceReference managed1 = null;
			ExternalResourceLoadContext managed3 = null;
			managed4 = null;
			guid = loadRequestId;
			Module1.bwgw(resourceType, ref managed0);
			managed1 = null;
			Module1.bwfc(desiredResource, ref managed1);
			managed3 = null;
			Module1.bwgy(loadContext, ref managed3);
			managed4 = null;
			Module1.bwgx(loadResults, ref managed4);
			(m_managedInstance as IExternalResourceServer).LoadResource(guid, managed0, managed1, managed3, managed4);
			System.GC.KeepAlive(this);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool IsResourceWellFormed(Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy extRef)
		{
			bool result;
			ExternalResourceReference managed0 = null;
			Module1.bwfc(extRef, ref managed0);
			result = (m_managedInstance as IExternalResourceServer).IsResourceWellFormed(managed0);
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// originalDisplayPath is not converted; only the reference goes through Module1.bwfc.
		/// </summary>
		public virtual string GetInSessionPath(Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy reference, string originalDisplayPath)
		{
			string result;
			ExternalResourceReference managed0 = null;
			Module1.bwfc(reference, ref managed0);
			result = (m_managedInstance as IExternalResourceServer).GetInSessionPath(managed0, originalDisplayPath);
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The managed ResourceVersionStatus is cast to ResourceVersionStatusProxy, so the two
		/// enums must share underlying values.
		/// </summary>
		public virtual Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy GetResourceVersionStatus(Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy reference)
		{
			ResourceVersionStatus result;
			ExternalResourceReference managed0 = null;
			Module1.bwfc(reference, ref managed0);
			result = (m_managedInstance as IExternalResourceServer).GetResourceVersionStatus(managed0);
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy)(result);
		}

		/// <summary>
		/// reference1 is converted into converted1 and reference2 into managed0, which are then
		/// renamed managed1 and managed2. The server therefore still sees reference1 first and
		/// reference2 second.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool AreSameResources(global::System.Collections.Generic.IDictionary<string, string> reference1, global::System.Collections.Generic.IDictionary<string, string> reference2)
		{
			global::System.Collections.Generic.IDictionary<string, string> managed0 = null;
			bool result;
			global::System.Collections.Generic.IDictionary<string, string> managed1, managed2;
			global::System.Collections.Generic.IDictionary<string, string> converted1 = null;
			_api_publictype_tag_idictionary tag2, tag1;
			Module1.bgtm(reference1, ref converted1, tag1);
			managed0 = null;
			Module1.bgtm(reference2, ref managed0, tag2);
			managed2 = managed0;
			managed1 = converted1;
			result = (m_managedInstance as IExternalResourceServer).AreSameResources(managed1, managed2);
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The browser data is converted once with Module1.bzbb, and the same managed object is
		/// passed to the server.
		/// </summary>
		public virtual void SetupBrowserData(Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy browseData)
		{
			ExternalResourceBrowserData managed0 = null;
			Module1.bzbb(browseData, ref managed0);
			(m_managedInstance as IExternalResourceServer).SetupBrowserData(managed0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Parameterless string calls such as this one, GetShortName and GetInformationLink return
		/// the server's value unchanged, null included.
		/// </summary>
		public virtual string GetIconPath()
		{
			string result;
			result = (m_managedInstance as IExternalResourceServer).GetIconPath();
			System.GC.KeepAlive(this);
			return result;
		}

		public virtual string GetShortName()
		{
			string result;
			result = (m_managedInstance as IExternalResourceServer).GetShortName();
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// extensions is converted with Module1.bzbc before being handed to
		/// GetTypeSpecificServerOperations; the method returns nothing.
		/// </summary>
		public virtual void GetTypeSpecificServerOperations(Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy extensions)
		{
			ExternalResourceServerExtensions managed0 = null;
			Module1.bzbc(extensions, ref managed0);
			(m_managedInstance as IExternalResourceServer).GetTypeSpecificServerOperations(managed0);
			System.GC.KeepAlive(this);
		}

		public virtual string GetInformationLink()
		{
			string result;
			result = (m_managedInstance as IExternalResourceServer).GetInformationLink();
			System.GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Exposes the wrapped server to internal code, giving null when m_managedInstance is not
		/// an IExternalResourceServer.
		/// </summary>
		internal IExternalResourceServer getManagedIExternalResourceServer()
		{
			return (m_managedInstance as IExternalResourceServer);
		}
	}
	#nullable restore
}
