/*
 * Registers the factory for IExportContextBase implementations in MapOfManagedWrapperCreators.
 * create() builds the instance, and the private constructor registers it under
 * typeof(IExportContextBase).
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IExportContextBaseInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IExportContextBaseInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IExportContextBaseInterfaceWrapperCreator();
		}

		/// <summary>
		/// Yields an IExportContextBaseManagedWrapper for objects implementing IExportContextBase,
		/// and null for everything else, including null.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IExportContextBase iExportContextBase)
			{
				return new IExportContextBaseManagedWrapper(iExportContextBase);
			}
			return null;
		}

		private IExportContextBaseInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IExportContextBase), this);
		}

		static IExportContextBaseInterfaceWrapperCreator()
		{
		}
	}
}
