namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides a creator class for a wrapper of a C# object inheriting from Autodesk.Revit.DB.ITransientElementMaker
    /// </summary>
    internal class ITransientElementMakerInterfaceWrapperCreator : global::Autodesk.Revit.DB.InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// The static field keeps a reference to the registered creator for the life of the
        /// process. Calling create again registers a second instance.
        /// </summary>
        private static Autodesk.Revit.DB.ITransientElementMakerInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// Creates the singleton wrapper creator and adds it to the collection of wrapper creators.
        /// </summary>
        public static void create()
        {
            // We just need to create an instance since it adds the instance to a static map in 
            // its constructor.
            s_managedWrapperCreator = new Autodesk.Revit.DB.ITransientElementMakerInterfaceWrapperCreator();
        }

        /// <summary>
        /// Creates a managed wrapper for the native object that implements the supported c# interface.
        /// </summary>
        /// <param name="interfaceObject">.The interface to wrap.</param>
        /// <returns>Returns the managed wrapper.</returns>
        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Objects that do not implement ITransientElementMaker give null, and the method
            // returns null instead of throwing.
            Autodesk.Revit.DB.ITransientElementMaker maker = interfaceObject as Autodesk.Revit.DB.ITransientElementMaker;
            if (maker != null)
                return new Autodesk.Revit.DB.ITransientElementMakerManagedWrapper(maker);

            // A null result means this creator cannot wrap the given object.
            return null;
        }

        /// <summary>
        /// The private constructor that registers the wrapper instance in the map of wrapper creators.
        /// </summary>
        private ITransientElementMakerInterfaceWrapperCreator()
        {
            // Now add this to dictionary.
            global::MapOfManagedWrapperCreators.@add(typeof(Autodesk.Revit.DB.ITransientElementMaker), this);
        }
    }
}
