/*
 * Registers a factory that wraps managed IExternalResourceServer objects. create() builds the one
 * instance, and its private constructor adds it to MapOfManagedWrapperCreators under the
 * IExternalResourceServer type.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	internal class IExternalResourceServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IExternalResourceServerInterfaceWrapperCreator s_managedWrapperCreator;
		public static void create()
		{
			s_managedWrapperCreator = new IExternalResourceServerInterfaceWrapperCreator();
		}

		/// <summary>
		/// Returns a new IExternalResourceServerManagedWrapper for objects implementing
		/// IExternalResourceServer, and null for anything else, including null.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			Autodesk.Revit.DB.IExternalResourceServer managed0 = interfaceObject as Autodesk.Revit.DB.IExternalResourceServer;
			if (managed0 != null)
			{
				return new IExternalResourceServerManagedWrapper(managed0);
			}
			else
			{
				return null;
			}
		}

		private IExternalResourceServerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.IExternalResourceServer), this);
		}
	}
	#nullable restore
}
