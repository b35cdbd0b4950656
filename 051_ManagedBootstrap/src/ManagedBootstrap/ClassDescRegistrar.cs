using AssemblyLoader;
using ManagedServices;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ManagedBootstrap
{
    /// <summary>
    /// Internal class that handles the type loaded event to auto-register
    /// Class Descriptors with Max Plugin Manager.
    /// </summary>
    internal partial class ClassDescRegistrar : IDisposable
    {
        public ClassDescRegistrar()
        {

        }

        /// <summary>
        /// Handles the type loaded event.  Detects types that inherit from ClassDescFactory,
        /// then registers them with Max.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HandleTypeLoaded(object sender, TypeLoadedEventArgs e)
        {
            // Only types assignable to ClassDescFactory are handled; every other loaded type is
            // ignored here, so this handler can be attached to the same event as the others.
            if (typeof(ClassDescFactory).IsAssignableFrom(e.LoadedType))
            {
                // Only a public parameterless constructor qualifies; a factory without one is
                // skipped without error.
                ConstructorInfo cInfo = e.LoadedType.GetConstructor(Type.EmptyTypes);
                if (null != cInfo)
                {
                    // Create an instance of our ClassDescFactory derived type, and then
                    // pass it to RegisterClassDescs to register its class descriptors.
                    ClassDescFactory factory = (ClassDescFactory)cInfo.Invoke(null);
                    // RegisterClassDescs runs once per loaded factory type, so a type reported
                    // twice would be registered twice.
                    RegisterClassDescs(factory);
                }
            }
        }

        /// <summary>
        /// Dispose implementation for IDisposable.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Handles actual cleanup of members.
        /// </summary>
        private void Cleanup()
        {
            // Entries may be null, so each one is checked before Dispose is called.
            foreach (ClassDescWrapper classDesc in mClassDescList)
            {
                if (null != classDesc)
                {
                    classDesc.Dispose();
                }
            }

            // Clearing after disposal stops a second Cleanup from disposing the same wrappers
            // again.
            mClassDescList.Clear();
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

        List<ClassDescWrapper> mClassDescList = new List<ClassDescWrapper>();
    }
}
