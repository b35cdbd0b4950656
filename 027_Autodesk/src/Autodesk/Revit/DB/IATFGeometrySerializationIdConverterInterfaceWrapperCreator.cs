/*
 * Builds wrappers for managed implementations of IATFGeometrySerializationIdConverter. create()
 * constructs the instance, and the private constructor registers it in MapOfManagedWrapperCreators
 * under that interface type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IATFGeometrySerializationIdConverterInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IATFGeometrySerializationIdConverterInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			// Each call creates and registers a new instance. The static field keeps the latest
			// one referenced.
			s_managedWrapperCreator = new IATFGeometrySerializationIdConverterInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IATFGeometrySerializationIdConverter managedInstance)
			{
				return new IATFGeometrySerializationIdConverterManagedWrapper(managedInstance);
			}
			// Null, or any object that does not implement the interface, yields null rather than
			// an exception.
			return null;
		}

		private IATFGeometrySerializationIdConverterInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IATFGeometrySerializationIdConverter), this);
		}
	}
}
