/*
 * Lets tests replace the behavior of IntersectResultOperator members by registering delegates with
 * the Microsoft Fakes ShimRuntime. Setters on a ShimIntersectResultOperator object pass its
 * Instance, so a delegate applies only to that one operator. The members of AllInstances and the
 * static constructor shim pass null, so they apply to every operator of the type. Each
 * registration names the target member as a string and lists the return type first, then the
 * parameter types, which together pick the member to detour. Generic members register one closed
 * method per type argument T, and registrations only take effect while a ShimsContext is active.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.ResultOperators;
    using Remotion.Linq.Clauses.StreamedData;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>IntersectResultOperator 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(IntersectResultOperator))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("IntersectResultOperator 的填充码")]
    public class ShimIntersectResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<IntersectResultOperator>
    {
        
        /// <summary>创建填充类型 IntersectResultOperator 的实例</summary>
        public ShimIntersectResultOperator()
        {
        }
        
        /// <summary>
        /// 创建填充类型 IntersectResultOperator 的实例 (用于测试场景中的 Detours)
        /// </summary>
        /// <param name="instance">对应于此填充的类的实例 (仅用于 Detours; 对于常规测试, 请使用默认构造函数)。</param>
        public ShimIntersectResultOperator(IntersectResultOperator instance) : 
                base(instance)
        {
        }
        
        /// <summary>将垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator" />的行为设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy is attached through the Behavior setter, so it covers every
            // IntersectResultOperator member that has no delegate registered, for the type as a
            // whole.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator" />的行为设置为未实现。</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, a call to a member of the type that has no registered
            // delegate throws instead of running, which exposes calls a test did not plan for.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>设置垫片类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator" />的行为</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is handed to ShimBehaviors and cannot be read back through
            // this property.
            set
            {
                // Binds to typeof(IntersectResultOperator) with no instance argument, so the
                // behavior covers all objects of the type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(IntersectResultOperator), value);
            }
        }
        
        /// <summary>获取或设置方法 IntersectResultOperator.Clone(CloneContext) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // The attribute maps this setter to the Clone method, the same name passed to the
            // runtime below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                // The delegate has no receiver parameter, so it is converted with Uncurrify and
                // registered against Instance; the list ResultOperatorBase, CloneContext gives the
                // return type and then the single parameter, selecting Clone(CloneContext).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IntersectResultOperator), Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }
        
        /// <summary>获取或设置方法 IntersectResultOperator.IntersectResultOperator(Expression) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::System.Linq.Expressions.Expression> ConstructorExpression
        {
            // Static although it sits among instance members: a constructor has no existing object
            // to bind to, so this detour is type-wide.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passes null for the instance and the delegate unchanged, because the delegate
                // already receives the object under construction as its first argument; void plus
                // Expression picks the constructor taking one Expression.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, ".ctor", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>Sets the shim behavior for method IntersectResultOperator.ExecuteInMemory(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence).</summary>
        /// <remarks>The shim implementation delegate, or null reference (Nothing in Visual Basic) to use the live implementation.</remarks>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // One-element array because ExecuteInMemory has a single type parameter; calling with
            // T = int affects ExecuteInMemory<int> only, and each other T needs its own call.
            var typeArguments = new System.Type[] {
                    typeof(T)};
            // Goes through SetGenericShimPublicInstance so typeArguments are included;
            // StreamedSequence appears twice because it is both the return type and the parameter
            // type.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify(), typeof(IntersectResultOperator), Instance, "ExecuteInMemory", typeArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
        }
        
        /// <summary>设置方法 IntersectResultOperator.GetConstantSource2() 的填充行为。</summary>
        /// <remarks>填充行为实现 (使用默认值) 或在下面将方法属性设置为操作化。</remarks>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSource2", 20)]
        public void GetConstantSource2Of1<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<T>> shim)
        {
            // T is the element type of the returned sequence, so the array here and the
            // IEnumerable<T> return type below use the same T.
            var typeArguments = new System.Type[] {
                    typeof(T)};
            // No parameter types follow IEnumerable<T>, matching GetConstantSource2 taking no
            // arguments; the delegate is bound to Instance after Uncurrify like the other
            // instance-level setters.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify(), typeof(IntersectResultOperator), Instance, "GetConstantSource2", typeArguments, typeof(global::System.Collections.Generic.IEnumerable<T>));
        }
        
        /// <summary>获取或设置类型 IntersectResultOperator 的 Source2 属性的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> Source2Get
        {
            // The property getter is shimmed under its accessor name get_Source2, not Source2.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Source2", 20)]
            set
            {
                // Only a return type, Expression, is listed because a getter takes no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IntersectResultOperator), Instance, "get_Source2", typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>获取或设置类型 IntersectResultOperator 的 Source2 属性的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> Source2SetExpression
        {
            // Shims the accessor set_Source2; together with Source2Get a test can detour both
            // reads and writes of Source2 on one object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Source2", 20)]
            set
            {
                // void then Expression mirrors the accessor: nothing returned, the new value as
                // the only parameter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IntersectResultOperator), Instance, "set_Source2", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>获取或设置方法 IntersectResultOperator.ToString() 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            // Maps this property to the ToString method of the shimmed type; the delegate supplies
            // the string returned in its place.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                // Registered against Instance only, so it does not reach other
                // IntersectResultOperator objects.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IntersectResultOperator), Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>获取或设置方法 IntersectResultOperator.TransformExpressions(Func&lt;Expression, Expression&gt;) 的委托</summary>
        /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            // TransformExpressions takes a Func<Expression, Expression>, so the shim is an Action
            // over that function type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                // The full Func<Expression, Expression> type is passed as the parameter type to
                // select this overload, and void marks it as returning nothing.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IntersectResultOperator), Instance, "TransformExpressions", typeof(void), typeof(global::System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>));
            }
        }
        
        /// <summary>填充类型 <see cref="T:Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator" /> 的所有实例</summary>
        public static class AllInstances
        {
            /// <summary>获取或设置方法 IntersectResultOperator.Clone(CloneContext) 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                // Targets the same Clone method as the instance-level CloneCloneContext, but for
                // every object of the type.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    // The delegate's first argument is the IntersectResultOperator being called,
                    // so there is no Uncurrify step; null for the instance makes it apply to every
                    // object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }
            
            /// <summary>Sets the shim behavior for method IntersectResultOperator.ExecuteInMemory(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence).</summary>
            /// <remarks>The shim implementation delegate, or null reference (Nothing in Visual Basic) to use the live implementation.</remarks>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                // Each T still needs its own call to cover that closed ExecuteInMemory<T>, even
                // for this type-wide registration.
                var typeArguments = new System.Type[] {
                        typeof(T)};
                // Passes shim unchanged with a null instance, because its first parameter already
                // carries the receiving operator.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(IntersectResultOperator), null, "ExecuteInMemory", typeArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
            }
            
            /// <summary>设置方法 IntersectResultOperator.GetConstantSource2() 的填充行为。</summary>
            /// <remarks>填充行为实现 (使用默认值) 或在下面将方法属性设置为操作化。</remarks>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSource2", 20)]
            public static void GetConstantSource2Of1<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::System.Collections.Generic.IEnumerable<T>> shim)
            {
                // The type argument here is the same T as the element type of the IEnumerable<T>
                // the delegate returns.
                var typeArguments = new System.Type[] {
                        typeof(T)};
                // Type-wide registration of the parameterless generic GetConstantSource2; the
                // delegate receives only the receiving operator.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(IntersectResultOperator), null, "GetConstantSource2", typeArguments, typeof(global::System.Collections.Generic.IEnumerable<T>));
            }
            
            /// <summary>获取或设置类型 IntersectResultOperator 的 Source2 属性的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::System.Linq.Expressions.Expression> Source2Get
            {
                // The getter delegate takes the operator whose Source2 is read and returns the
                // Expression to hand back.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Source2", 20)]
                set
                {
                    // With a null instance, the Source2 getter of every IntersectResultOperator is
                    // detoured, not one object's.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, "get_Source2", typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>获取或设置类型 IntersectResultOperator 的 Source2 属性的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, global::System.Linq.Expressions.Expression> Source2SetExpression
            {
                // The setter delegate receives the operator and the Expression being assigned.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Source2", 20)]
                set
                {
                    // void, Expression matches the set_Source2 accessor; the registration is
                    // type-wide because the instance argument is null.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, "set_Source2", typeof(void), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>获取或设置方法 IntersectResultOperator.ToString() 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, string> ToString01
            {
                // The property here is named ToString01, while the runtime still targets the
                // method named ToString.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    // Only string is listed, matching the parameterless ToString; covers every
                    // object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, "ToString", typeof(string));
                }
            }
            
            /// <summary>获取或设置方法 IntersectResultOperator.TransformExpressions(Func&lt;Expression, Expression&gt;) 的委托</summary>
            /// <remarks>填充码实现的委托, 或在未设置委托时使用 null 引用 (在 Visual Basic 中为 <c>Nothing</c>) 。</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.IntersectResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                // The delegate receives the operator and the transformation function passed to
                // TransformExpressions.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    // Same type list as the instance-level version, but with a null instance so
                    // the detour reaches all objects.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IntersectResultOperator), null, "TransformExpressions", typeof(void), typeof(global::System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>));
                }
            }
        }
    }
}
