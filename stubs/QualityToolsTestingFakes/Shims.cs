// Stands in for the test-isolation framework's shim runtime (namespace Microsoft.QualityTools.Testing.Fakes.Shims).
// Without the framework's profiler no call can be detoured here: the runtime checks the shims it is
// given and keeps none of them, since nothing could read them.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    public interface IShimBehavior
    {
    }

    public class ShimNotImplementedException : NotImplementedException
    {
        public ShimNotImplementedException(string message) : base(message) { }
    }

    public static class ShimBehaviors
    {
        private sealed class NotImplementedBehavior : IShimBehavior { }

        private sealed class CurrentProxyBehavior : IShimBehavior { }

        public static IShimBehavior NotImplemented { get; } = new NotImplementedBehavior();

        public static IShimBehavior CurrentProxy { get; } = new CurrentProxyBehavior();

        public static IShimBehavior Current { get; set; } = NotImplemented;

        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
        }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ShimClassAttribute : Attribute
    {
        public ShimClassAttribute(Type shimmedType) { ShimmedType = shimmedType; }

        public Type ShimmedType { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false)]
    public sealed class ShimMethodAttribute : Attribute
    {
        public ShimMethodAttribute(string name, int bindingFlags) : this(name, (System.Reflection.BindingFlags)bindingFlags) { }

        public ShimMethodAttribute(string name, System.Reflection.BindingFlags bindingFlags)
        {
            Name = name;
            BindingFlags = bindingFlags;
        }

        public string Name { get; }

        public System.Reflection.BindingFlags BindingFlags { get; }
    }

    public abstract class ShimBase
    {
        protected ShimBase() { }

        protected ShimBase(object instance) { Instance = instance; }

        public object Instance { get; }
    }

    public abstract class ShimBase<T> : ShimBase
    {
        protected ShimBase() { }

        protected ShimBase(T instance) : base(instance) { }

        public new T Instance => (T)base.Instance;
    }

    public static class ShimRuntime
    {
        public static void SetShimPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, instance, name, Type.EmptyTypes, returnType, parameterTypes);

        public static void SetShimNonPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, instance, name, Type.EmptyTypes, returnType, parameterTypes);

        public static void SetShimPublicStatic(Delegate shim, Type type, string name, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, null, name, Type.EmptyTypes, returnType, parameterTypes);

        public static void SetShimNonPublicStatic(Delegate shim, Type type, string name, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, null, name, Type.EmptyTypes, returnType, parameterTypes);

        public static void SetGenericShimPublicInstance(Delegate shim, Type type, object instance, string name, Type[] typeArguments, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, instance, name, typeArguments, returnType, parameterTypes);

        public static void SetGenericShimNonPublicInstance(Delegate shim, Type type, object instance, string name, Type[] typeArguments, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, instance, name, typeArguments, returnType, parameterTypes);

        public static void SetGenericShimNonPublicStatic(Delegate shim, Type type, string name, Type[] typeArguments, Type returnType, params Type[] parameterTypes)
            => Set(shim, type, null, name, typeArguments, returnType, parameterTypes);

        public static void Bind<TTarget, TShim, TInterface>(TShim shim, TInterface target) where TShim : ShimBase
        {
            if (target == null) throw new ArgumentNullException(nameof(target));
            if (!typeof(TInterface).IsInterface) throw new ArgumentException(typeof(TInterface) + " is not an interface.");
        }

        private static void Set(Delegate shim, Type type, object instance, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (name == null) throw new ArgumentNullException(nameof(name));
        }
    }
}
