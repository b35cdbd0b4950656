// Stands in for the test-isolation framework's delegate helpers (Microsoft.QualityTools.Testing.Fakes.FakesExtensions):
// Uncurrify puts the receiver ahead of a shim's arguments and drops it when the shim is called.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Microsoft.QualityTools.Testing.Fakes
{
    public static class FakesExtensions
    {
        /// <summary>The untyped form: the receiver comes first as an object.</summary>
        public static Delegate Uncurrify(this Delegate shim)
        {
            if (shim == null) return null;
            var receiver = Expression.Parameter(typeof(object), "self");
            var args = shim.GetType().GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            return Expression.Lambda(Expression.Invoke(Expression.Constant(shim), args), new[] { receiver }.Concat(args)).Compile();
        }

        public static FakesDelegates.Func<TThis, TResult> Uncurrify<TThis, TResult>(this FakesDelegates.Func<TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, TResult>((self) => func());
        public static FakesDelegates.Func<TThis, T1, TResult> Uncurrify<TThis, T1, TResult>(this FakesDelegates.Func<T1, TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, T1, TResult>((self, a1) => func(a1));
        public static FakesDelegates.Func<TThis, T1, T2, TResult> Uncurrify<TThis, T1, T2, TResult>(this FakesDelegates.Func<T1, T2, TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, T1, T2, TResult>((self, a1, a2) => func(a1, a2));
        public static FakesDelegates.Func<TThis, T1, T2, T3, TResult> Uncurrify<TThis, T1, T2, T3, TResult>(this FakesDelegates.Func<T1, T2, T3, TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, TResult>((self, a1, a2, a3) => func(a1, a2, a3));
        public static FakesDelegates.Func<TThis, T1, T2, T3, T4, TResult> Uncurrify<TThis, T1, T2, T3, T4, TResult>(this FakesDelegates.Func<T1, T2, T3, T4, TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, T4, TResult>((self, a1, a2, a3, a4) => func(a1, a2, a3, a4));
        public static FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, TResult> Uncurrify<TThis, T1, T2, T3, T4, T5, TResult>(this FakesDelegates.Func<T1, T2, T3, T4, T5, TResult> func)
            => func == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, TResult>((self, a1, a2, a3, a4, a5) => func(a1, a2, a3, a4, a5));
        public static FakesDelegates.Action<TThis> Uncurrify<TThis>(this FakesDelegates.Action action)
            => action == null ? null : new FakesDelegates.Action<TThis>((self) => action());
        public static FakesDelegates.Action<TThis, T1> Uncurrify<TThis, T1>(this FakesDelegates.Action<T1> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1>((self, a1) => action(a1));
        public static FakesDelegates.Action<TThis, T1, T2> Uncurrify<TThis, T1, T2>(this FakesDelegates.Action<T1, T2> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1, T2>((self, a1, a2) => action(a1, a2));
        public static FakesDelegates.Action<TThis, T1, T2, T3> Uncurrify<TThis, T1, T2, T3>(this FakesDelegates.Action<T1, T2, T3> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3>((self, a1, a2, a3) => action(a1, a2, a3));
        public static FakesDelegates.Action<TThis, T1, T2, T3, T4> Uncurrify<TThis, T1, T2, T3, T4>(this FakesDelegates.Action<T1, T2, T3, T4> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4>((self, a1, a2, a3, a4) => action(a1, a2, a3, a4));
        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5> Uncurrify<TThis, T1, T2, T3, T4, T5>(this FakesDelegates.Action<T1, T2, T3, T4, T5> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5>((self, a1, a2, a3, a4, a5) => action(a1, a2, a3, a4, a5));
        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6> Uncurrify<TThis, T1, T2, T3, T4, T5, T6>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6> action)
            => action == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6>((self, a1, a2, a3, a4, a5, a6) => action(a1, a2, a3, a4, a5, a6));
    }
}
