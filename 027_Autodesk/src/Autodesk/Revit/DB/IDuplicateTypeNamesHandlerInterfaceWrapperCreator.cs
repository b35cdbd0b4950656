/*
 * Registers a factory that wraps managed IDuplicateTypeNamesHandler objects. create() builds an
 * instance and keeps it in s_managedWrapperCreator; the private constructor adds it to
 * MapOfManagedWrapperCreators keyed by that interface type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IDuplicateTypeNamesHandlerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IDuplicateTypeNamesHandlerInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IDuplicateTypeNamesHandlerInterfaceWrapperCreator();
		}

		/// <summary>
		/// Returns null for any object, null included, that does not implement
		/// IDuplicateTypeNamesHandler, so wrappers made here always hold a non-null handler.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IDuplicateTypeNamesHandler managedInstance)
			{
				return new IDuplicateTypeNamesHandlerManagedWrapper(managedInstance);
			}
			return null;
		}

		private IDuplicateTypeNamesHandlerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IDuplicateTypeNamesHandler), this);
		}

		static IDuplicateTypeNamesHandlerInterfaceWrapperCreator()
		{
		}
	}
}
