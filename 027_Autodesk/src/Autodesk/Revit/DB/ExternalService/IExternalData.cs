/*
 * Adapts managed IExternalData implementations into ProxyInterfaceBase wrappers. The static
 * create() builds the creator, and its private constructor registers it in
 * MapOfManagedWrapperCreators under typeof(IExternalData). createManagedWrapper later wraps a
 * matching object in IExternalDataManagedWrapper, and getManagedIExternalData hands back the
 * original instance.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.ExternalService;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.ExternalService;

internal class IExternalDataManagedWrapper : IExternalDataBase
{
	protected IExternalData m_managedInstance;

	internal IExternalDataManagedWrapper(IExternalData managedInstance)
	{
		m_managedInstance = managedInstance;
	}

	internal IExternalData getManagedIExternalData()
	{
		return m_managedInstance;
	}
}

internal class IExternalDataInterfaceWrapperCreator : InterfaceManagedWrapperCreator
{
	private static IExternalDataInterfaceWrapperCreator s_managedWrapperCreator;

	public static void create()
	{
		s_managedWrapperCreator = new IExternalDataInterfaceWrapperCreator();
	}

	public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
	{
		IExternalData externalData = interfaceObject as IExternalData;
		if (externalData != null)
		{
			return new IExternalDataManagedWrapper(externalData);
		}
		// Any object that does not implement IExternalData, including null, yields null instead of
		// a wrapper.
		return null;
	}

	private IExternalDataInterfaceWrapperCreator()
	{
		MapOfManagedWrapperCreators.add(typeof(IExternalData), this);
	}
}
