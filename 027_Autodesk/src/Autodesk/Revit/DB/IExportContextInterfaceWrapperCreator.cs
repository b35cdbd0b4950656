/*
 * Registers the factory for plain IExportContext implementations. create() stores the instance in
 * s_managedWrapperCreator, and the private constructor adds it to MapOfManagedWrapperCreators
 * under typeof(IExportContext).
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IExportContextInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IExportContextInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IExportContextInterfaceWrapperCreator();
		}

		/// <summary>
		/// Null and objects without IExportContext give null. Otherwise the result is an
		/// IExportContextManagedWrapper around the object.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IExportContext iExportContext)
			{
				return new IExportContextManagedWrapper(iExportContext);
			}
			return null;
		}

		private IExportContextInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IExportContext), this);
		}

		static IExportContextInterfaceWrapperCreator()
		{
		}
	}
}
