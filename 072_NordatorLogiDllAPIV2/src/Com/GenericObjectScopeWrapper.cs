using System;

namespace Nordator.LogiDll.API.V2.Com
{
    /// <summary>
    /// A generic wrapper for an object that is IDisposable.
    /// This allows for objects to be used within using blocks.
    /// </summary>
    /// <typeparam name="T">The type of object to wrap.</typeparam>
    public class GenericObjectScopeWrapper<T> : Disposable
    {
        /// <summary>
        /// The object instance.
        /// </summary>
        public T Object { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="object">The object instance to wrap.</param>
        public GenericObjectScopeWrapper(T @object)
        {
            // Null is rejected here so that Object is always set once construction succeeds.
            if (@object == null) throw new ArgumentNullException("object");
            Object = @object;
        }

        /// <summary>
        /// Disposes this wrapper. If the wrapped object is IDispoable, it will be disposed.
        /// </summary>
        /// <param name="disposing">
        /// Whether this function is invoked from Dispose or a finalizer.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // A finalizer must not touch other managed objects, so the wrapped object is disposed
            // only on an explicit Dispose.
            if (!disposing) return;
            (Object as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// A base class for wrapping Logidll interface, provides basic functionality for error
    /// checking and such.
    /// </summary>
    /// <typeparam name="T">The type of object to wrap</typeparam>
    public class WrappedApiInterface<T> : Disposable, FeatureMap.IFeatureMap
    {
        /// <summary>
        /// A wrapper instance for the COM object
        /// </summary>
        private readonly GenericObjectScopeWrapper<T> _instance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="instance">The instance to wrap.</param>
        /// <param name="releaseComObject">Whether the COM object should be released on destruction.</param>
        /// <param name="proxy">The parent proxy instance to use for error checking.</param>
        public WrappedApiInterface(T instance, bool releaseComObject, Proxy.IProxy proxy)
        {
            if (proxy == null) throw new ArgumentNullException("proxy");

            // In test mode the plain wrapper is used, so no COM release is attempted on objects
            // that may not be COM objects.
            _instance = proxy.Config.IsTest
                ? new GenericObjectScopeWrapper<T>(instance)
                : new GenericComInstanceScopeWrapper<T>(instance, releaseComObject);

            // ParentProxy must be set before registration, since every later feature and error
            // check goes through it.
            ParentProxy = proxy;
            // WrappedApiInterfaces are the basis for the whole lifetime control mechanism
            ParentProxy.RegisterDescendant(typeof(T));
        }

        /// <summary>
        /// Disposes the whole object.
        /// </summary>
        /// <param name="disposing">Whether this method must dispose (=True) or can merely forget about resources (=false).</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing is released on the finalizer path; only an explicit Dispose releases the
            // wrapped instance.
            if (!disposing) return;
            // The wrapped instance is released before the base class runs its own disposal.
            _instance.Dispose();
            // base.Dispose(true) is intentional here, otherwise unregistering would prevent finalizers from being called,
            // which we want to allow (in contrast to actual/normal objects, see base impl).
            base.Dispose(true);
        }

        /// <summary>
        /// Asserts whether a certain feature is available in the current api-version.
        /// </summary>
        /// <param name="feature">The name of the feature.</param>
        public void AssertFeature(string feature)
        {
            // Only Unavailable throws, so any other availability result lets the call go through.
            if (Available(feature) == FeatureMap.Availability.Unavailable)
                throw new NotSupportedException("\"" + typeof(T).FullName + "\" does not support the feature: \"" + feature + "\"" + Environment.NewLine + string.Format("Current api-version: {0}{1}", ParentProxy.Version, Environment.NewLine));
        }

        /// <summary>
        /// Checks if a particular feature is supported.
        /// </summary>
        /// <param name="feature">Name of the feature.</param>
        public FeatureMap.Availability Available(string feature) => ParentProxy.FeatureMap.Available(typeof(T), feature);

        /// <summary>
        /// Looks up the feature by the wrapped interface type, the same way Available does.
        /// </summary>
        public bool Supports(string feature) => ParentProxy.FeatureMap.Supports(typeof(T), feature);

        /// <summary>
        /// Gets the parent proxy
        /// </summary>
        protected Proxy.IProxy ParentProxy { get; }

        /// <summary>
        /// Gets the wrapped object.
        /// </summary>
        public T Object => _instance.Object;
    }
}
