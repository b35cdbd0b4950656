/*
 * Registers the factory for IModelExportContext implementations. create() stores it, and the
 * private constructor adds it to MapOfManagedWrapperCreators under typeof(IModelExportContext).
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IModelExportContextInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IModelExportContextInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IModelExportContextInterfaceWrapperCreator();
		}

		/// <summary>
		/// Objects implementing IModelExportContext get an IModelExportContextManagedWrapper; null
		/// and any other object give null.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IModelExportContext iModelExportContext)
			{
				return new IModelExportContextManagedWrapper(iModelExportContext);
			}
			return null;
		}

		private IModelExportContextInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IModelExportContext), this);
		}

		static IModelExportContextInterfaceWrapperCreator()
		{
		}
	}
}
