/*
 * Registers a creator for IATFTranslationServer in MapOfManagedWrapperCreators, and wraps matching
 * objects in IATFTranslationServerManagedWrapper when asked.
 */
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.DB;

internal class IATFTranslationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
{
    private static IATFTranslationServerInterfaceWrapperCreator s_managedWrapperCreator;

    /// <summary>
    /// Each call builds a new creator, whose private constructor adds it to the map, and replaces
    /// the stored one.
    /// </summary>
    public static void create()
    {
        s_managedWrapperCreator = new IATFTranslationServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
        // Objects that do not implement IATFTranslationServer, including null, yield null.
        if (interfaceObject is IATFTranslationServer input)
        {
            return new IATFTranslationServerManagedWrapper(input);
        }
        return null;
    }

    private IATFTranslationServerInterfaceWrapperCreator()
    {
        MapOfManagedWrapperCreators.add(typeof(IATFTranslationServer), this);
    }
}
