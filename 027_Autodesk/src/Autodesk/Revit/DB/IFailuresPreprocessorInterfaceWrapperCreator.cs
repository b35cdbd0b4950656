/*
 * Registers a creator for IFailuresPreprocessor in MapOfManagedWrapperCreators and wraps matching
 * objects in IFailuresPreprocessorManagedWrapper.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  internal class IFailuresPreprocessorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IFailuresPreprocessorInterfaceWrapperCreator s_managedWrapperCreator;

    /// <summary>
    /// Registration happens in the private constructor, so calling create is what puts a creator in
    /// the map.
    /// </summary>
    public static void create() => IFailuresPreprocessorInterfaceWrapperCreator.s_managedWrapperCreator = new IFailuresPreprocessorInterfaceWrapperCreator();

    public virtual ProxyInterfaceBase createManagedWrapper(
      object interfaceObject)
    {
      if (interfaceObject is IFailuresPreprocessor failuresPreprocessor)
        return (ProxyInterfaceBase) new IFailuresPreprocessorManagedWrapper(failuresPreprocessor);
      // Null, or any object not implementing IFailuresPreprocessor, gets no wrapper.
      return (ProxyInterfaceBase) null;
    }

    private IFailuresPreprocessorInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof (IFailuresPreprocessor), (InterfaceManagedWrapperCreator) this);
    }
  }
}
