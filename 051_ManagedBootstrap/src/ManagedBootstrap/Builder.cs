using AssemblyLoader;
using ManagedServices;
using ManagedServices.Internal;
using System;
using UiViewModels.Actions;
using System.Collections.Generic;
using System.Reflection;
using MaxSDK;

namespace ManagedBootstrap
{
    /// <summary>
    /// Often used class that takes care of performing a variety of bootstrap activities, including Class Descriptor
    /// registration, CUI Frame Mgr registration of "dockable" commands, and executable action command registration.
    /// Provides the infrastructure over top of which individual customers build other CUI components, such as
    /// "panels" of components.
    /// </summary>
    public partial class Builder : IDisposable
    {
        /// <summary>
        /// Performs shutdown notification by disposing the singleton instance, giving it a chance
        /// to clean up resources.
        /// </summary>
        public static void AssemblyShutdown()
        {
            // Calling this more than once is harmless: the null check and the reset below make the
            // repeated calls no-ops.
            if (null != sInstance)
            {
                sInstance.Dispose();
            }

            // The reference is dropped even when it was already null, so Instance returns null
            // after shutdown.
            sInstance = null;
        }

        /// <summary>
        /// Static singleton instance - access through this.
        /// </summary>
        public static Builder Instance
        {
            get
            {
                return sInstance;
            }
        }

        /// <summary>
        /// Maps the "category" indicated on each action to the pointer to the unmanaged action table that is
        /// passed in to us.
        /// </summary>
        private readonly Dictionary<string, ActionTablePointer> mCategoryMap = new Dictionary<string, ActionTablePointer>();

        /// <summary>
        /// Exposes actual ClassDescRegistrar, whose HandleTypeLoaded method handles type loaded events.
        /// </summary>
        private ClassDescRegistrar Registrar
        {
            get
            {
                return mClassDescRegistrar;
            }
        }

        /// <summary>
        /// Handles the processing of a single action, based on the concrete type of the action.
        /// </summary>
        /// <param name="action"></param>
        private void ProcessAction(ICuiAction action)
        {
            // Dockable content is tested first, so an action implementing both interfaces is
            // registered only as dockable content and never as a command.
            ICuiDockableContent dockableContent = action as ICuiDockableContent;
            if (null != dockableContent)
            {
                // Handlers are registered with the frame manager before the entry is processed,
                // matching the order used in HandleDockableEntry.
                ManagedCUIFrameMgr.RegisterHandlers(dockableContent);
                ProcessCUIEntry(new ManagedCUIContentEntry(dockableContent));
            }
            else
            {
                ICuiActionCommand actionCommand = action as ICuiActionCommand;
                if (null != actionCommand)
                {
                    ProcessCUIEntry(new ManagedCUIActionEntry(actionCommand));
                }
            }
        }

        /// <summary>
        /// Applies the CUIFrameMgr registration logic to the specific dockable content.
        /// </summary>
        /// <param name="dockableContent"></param>
        private void ProcessDockableContent(ICuiDockableContent dockableContent)
        {
            ManagedCUIFrameMgr.RegisterHandlers(dockableContent);
            ProcessCUIEntry(new ManagedCUIContentEntry(dockableContent));
        }

        /// <summary>
        /// Detects whether the specified type is a concrete type assignable to the specified
        /// super type.
        /// </summary>
        /// <param name="superType"></param>
        /// <param name="derivedType"></param>
        /// <returns></returns>
        private bool IsConcreteDerivedType(Type superType, Type derivedType)
        {
            // Interfaces and abstract classes are rejected because neither can be instantiated;
            // IsAssignableFrom also accepts the super type itself when it is concrete.
            if(superType.IsAssignableFrom(derivedType) && !derivedType.IsAbstract)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accesses the singleton instance of the given class type, if one exists.
        /// Definition of "singleton instance" is a public static property named "Instance" that provides read access.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private object GetSingletonInstance(Type type)
        {
            // Only a public static readable property named Instance counts; an instance property
            // or a non-public one is ignored.
            PropertyInfo info = type.GetProperty(InstancePropertyName, BindingFlags.Public | BindingFlags.Static);
            if (null != info && info.CanRead)
            {
                // A null value here falls through to the static method lookup below rather than
                // being returned.
                return info.GetValue(null, null);
            }

            // Additionally, try the singleton access point as a static method name
            MethodInfo methodInfo = type.GetMethod(CuiActionAccessPoint.SingletonMethodAccessPoint);

            if (null != methodInfo)
            {
                return methodInfo.Invoke(null, null);
            }

            return null;
        }

        /// <summary>
        /// Constructs instance of the given class type, if possible.  The class type must have a
        /// default constructor.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private object ConstructInstance(Type type)
        {
            // Types without a public parameterless constructor yield null, which the callers treat
            // as "nothing to register".
            ConstructorInfo cInfo = type.GetConstructor(Type.EmptyTypes);
            if (null != cInfo)
            {
                return cInfo.Invoke(null);
            }

            return null;
        }

        /// <summary>
        /// Internal method to determine how to create (or access) an instance.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private object GetSingletonOrConstructInstance(Type type)
        {
            // An existing singleton is preferred, so a type that exposes Instance is never
            // constructed a second time here.
            object ret = GetSingletonInstance(type);
            if (null == ret)
            {
                ret = ConstructInstance(type);
            }
            return ret;
        }

        /// <summary>
        /// Handles the processing of a concrete type implementing the ICuiDockableContent interface.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleDockableEntry(object sender, TypeLoadedEventArgs e)
        {
            Type loadedType = e.LoadedType;
            // The loaded type must be concrete; the instance is cast again below because the
            // singleton accessor may return an object of another type.
            if (IsConcreteDerivedType(typeof(ICuiDockableContent), loadedType))
            {
                object instance = GetSingletonOrConstructInstance(loadedType);
                ICuiDockableContent dockableContent = instance as ICuiDockableContent;
                if(null != dockableContent)
                {
                    ManagedCUIFrameMgr.RegisterHandlers(dockableContent);
                    ProcessCUIEntry(new ManagedCUIContentEntry(dockableContent));
                }
            }
        }

        /// <summary>
        /// Handles processing of a concrete type that implements the ICuiActionCommand interface.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleActionEntry(object sender, TypeLoadedEventArgs e)
        {
            Type loadedType = e.LoadedType;
            // Same pattern as HandleDockableEntry: a singleton or new instance is cast back to the
            // interface, and a failed cast is skipped.
            if (IsConcreteDerivedType(typeof(ICuiActionCommand), loadedType))
            {
                object instance = GetSingletonOrConstructInstance(loadedType);
                ICuiActionCommand actionCommand = instance as ICuiActionCommand;
                if (null != actionCommand)
                {
                    ProcessCUIEntry(new ManagedCUIActionEntry(actionCommand));
                }
            }
        }

        /// <summary>
        /// Handles processing of a concrete type that implements the ICuiActionCreator interface.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleActionCreator(object sender, TypeLoadedEventArgs e)
        {
            Type loadedType = e.LoadedType;
            if (IsConcreteDerivedType(typeof(ICuiActionCreator), loadedType))
            {
                object instance = GetSingletonOrConstructInstance(loadedType);
                ICuiActionCreator actionCreator = instance as ICuiActionCreator;
                if(null != actionCreator)
                {
                    // Creates each action item on the interface and processes it
                    foreach(ICuiAction action in actionCreator.BatchCreateActionItems())
                    {
                        ProcessAction(action);
                    }
                }
            }
        }

        /// <summary>
        /// Handles concrete IDynamicActionCreator types by subscribing to their ActionItemCreated
        /// event so items created later are registered as they appear.
        /// </summary>
        private void HandleDynamicActionCreator(object sender, TypeLoadedEventArgs e)
        {
            Type loadedType = e.LoadedType;
            if(IsConcreteDerivedType(typeof(IDynamicActionCreator), loadedType))
            {
                // Unlike the other handlers, no instance is constructed: a dynamic creator is used
                // only when it exposes a singleton.
                IDynamicActionCreator creator = GetSingletonInstance(e.LoadedType) as IDynamicActionCreator;
                if(null != creator)
                {
                    // The subscription is never removed in the shown code, so the creator keeps a
                    // reference to this Builder.
                    creator.ActionItemCreated += HandleActionItemCreated;
                }
            }
        }

        private void HandleActionItemCreated(object sender, ActionItemEventArgs e)
        {
            ProcessAction(e.Action);
        }

        /// <summary>
        /// Dispose implementation for IDisposable.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the explicit Dispose path touches managed members; on the finalizer path
                // they may already have been collected.
                Cleanup();
            }
            else
            {
                // If we didn't get called from the Dispose method, we're being called from
                // the finalizer, which means the System.GC is cleaning us up, so none of the
                // references have any meaning.
            }
        }

        /// <summary>
        /// Handles actual cleanup of all members.
        /// </summary>
        private void Cleanup()
        {
            if (null != mClassDescRegistrar)
            {
                // Disposing the registrar disposes every class descriptor wrapper it holds.
                mClassDescRegistrar.Dispose();
            }
            // Clearing the field makes a repeated Cleanup skip disposal.
            mClassDescRegistrar = null;
        }

        /// <summary>
        /// Dispose() calls Dispose(true)
        /// </summary>
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Private constructor for the singleton.
        /// </summary>
        private Builder()
        {

        }

        /// <summary>
        /// Name of the public static singleton property looked up on loaded types.
        /// </summary>
        private static readonly string InstancePropertyName = "Instance";

        /// <summary>
        /// Backing field to singleton static property Instance.
        /// </summary>
        private static Builder sInstance;

        /// <summary>
        /// Backing field to ClassDescRegistrar member property.
        /// </summary>
        private ClassDescRegistrar mClassDescRegistrar = new ClassDescRegistrar();
    }
}
