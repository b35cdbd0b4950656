// Stands in for the test-isolation framework's stub runtime (namespace Microsoft.QualityTools.Testing.Fakes.Stubs):
// behaviours for members a test has not stubbed, observers of stub calls, and the per-method
// table of stubs for generic methods.
using System;
using System.Collections.Generic;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    public interface IStubBehavior
    {
        TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub;

        void VoidResult<TStub>(TStub target, string name) where TStub : IStub;
    }

    public interface IStubObserver
    {
        void Enter(Type stubbedType, Delegate stubCall, params object[] args);
    }

    public interface IStubObservable
    {
        IStubObserver InstanceObserver { get; set; }
    }

    public interface IStub
    {
        IStubBehavior InstanceBehavior { get; set; }
    }

    public interface IStub<T> : IStub where T : class
    {
    }

    public interface IPartialStub
    {
        bool CallBase { get; set; }
    }

    public class StubNotImplementedException : NotImplementedException
    {
        public StubNotImplementedException(Type stubType, string name) : base(stubType.FullName + "." + name + " is not stubbed.") { }
    }

    public static class StubBehaviors
    {
        private sealed class NotImplementedBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
                => throw new StubNotImplementedException(typeof(TStub), name);

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
                => throw new StubNotImplementedException(typeof(TStub), name);
        }

        private sealed class DefaultValueBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub => default(TResult);

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub { }
        }

        public static IStubBehavior NotImplemented { get; } = new NotImplementedBehavior();

        public static IStubBehavior DefaultValue { get; } = new DefaultValueBehavior();

        public static IStubBehavior Current { get; set; } = NotImplemented;

        public static IStubBehavior GetValueOrCurrent(IStubBehavior behavior) => behavior ?? Current;
    }

    public static class StubObservers
    {
        public static IStubObserver Current { get; set; }

        public static IStubObserver GetValueOrCurrent(IStubObserver observer) => observer ?? Current;
    }

    public abstract class StubBase<T> : IStub<T>, IStubObservable where T : class
    {
        private IStubBehavior instanceBehavior;
        private IStubObserver instanceObserver;

        public IStubBehavior InstanceBehavior
        {
            get => StubBehaviors.GetValueOrCurrent(instanceBehavior);
            set => instanceBehavior = value;
        }

        public IStubObserver InstanceObserver
        {
            get => StubObservers.GetValueOrCurrent(instanceObserver);
            set => instanceObserver = value;
        }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType) { StubbedType = stubbedType; }

        public Type StubbedType { get; }
    }

    public static class StubRuntime
    {
        /// <summary>A delegate of the given type bound to the stub's own implementation of an interface property accessor.</summary>
        public static Delegate BindProperty(Type delegateType, object stub, Type interfaceType, string propertyName, bool getter, Type propertyType)
        {
            var property = interfaceType.GetProperty(propertyName, propertyType) ?? throw new MissingMemberException(interfaceType.FullName, propertyName);
            var accessor = getter ? property.GetGetMethod() : property.GetSetMethod();
            var map = stub.GetType().GetInterfaceMap(interfaceType);
            int index = Array.IndexOf(map.InterfaceMethods, accessor);
            return Delegate.CreateDelegate(delegateType, stub, map.TargetMethods[index]);
        }
    }

    /// <summary>The stubs given for one generic method, one for each delegate type (that is, each type argument).</summary>
    public sealed class StubDelegateMap
    {
        internal readonly Dictionary<Type, Delegate> delegates;

        private StubDelegateMap(Dictionary<Type, Delegate> delegates) { this.delegates = delegates; }

        public static StubDelegateMap Concat(StubDelegateMap map, Delegate stub)
        {
            if (stub == null) throw new ArgumentNullException(nameof(stub));
            var delegates = map == null ? new Dictionary<Type, Delegate>() : new Dictionary<Type, Delegate>(map.delegates);
            delegates[stub.GetType()] = stub;
            return new StubDelegateMap(delegates);
        }
    }

    public static class StubDelegateMapExtensions
    {
        /// <summary>An extension, so that a stub may ask a map that is still null (nothing stubbed): it has no stub.</summary>
        public static bool TryGetValue<TDelegate>(this StubDelegateMap map, out TDelegate value) where TDelegate : class
        {
            value = map != null && map.delegates.TryGetValue(typeof(TDelegate), out var stub) ? stub as TDelegate : null;
            return value != null;
        }
    }
}
