/*
 * Lets tests replace public members of DefaultIfEmptyResultOperator and DistinctResultOperator
 * with delegates through Microsoft Fakes shims. Each shim class either wraps one operator
 * instance, whose setters pass base.Instance, or, through its nested AllInstances class, covers
 * every instance by passing null instead. Setting a delegate property registers it with
 * ShimRuntime under the member's name, return type and parameter types. Per-instance delegates
 * leave out the receiver, so Uncurrify converts them to the receiver-first form that the static
 * setters pass on unchanged. The registrations take effect only while a ShimsContext is open.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Reflection;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>DefaultIfEmptyResultOperator 的填充码</summary>
    [ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator))]
    [DebuggerDisplay("DefaultIfEmptyResultOperator 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimDefaultIfEmptyResultOperator : ShimBase<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator>
    {
        
        public ShimDefaultIfEmptyResultOperator()
        {
        }
        
        /// <summary>
        /// Binds the shim to an existing operator. The per-instance setters below then detour calls
        /// on that object only, and other DefaultIfEmptyResultOperator instances keep their own
        /// behaviour.
        /// </summary>
        public ShimDefaultIfEmptyResultOperator(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Use this when a test shims only a few members but still needs the rest of the type to
        /// work as written.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, any member of the type that has no shim of its own runs its real
            // implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, members without a shim throw NotImplementedException. An
            // unexpected call to an unshimmed member then fails the test instead of passing
            // silently.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This property is write-only, so the current behaviour cannot be read back here. It is
        /// static because it applies to the type as a whole.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // AttachToType works on typeof(DefaultIfEmptyResultOperator) and not on
                // base.Instance. The chosen behaviour therefore reaches instances this shim is not
                // bound to.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator), value);
            }
        }
        
        /// <summary>
        /// The delegate gets only the CloneContext, because the bound instance is the receiver. For
        /// example, setting it to ctx =&gt; other makes Clone(ctx) on that one instance return
        /// other.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // ShimMethod names the detoured member and its binding flags. The return type and
            // parameter array passed below narrow the lookup to the Clone overload that takes
            // exactly one CloneContext.
            [ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify turns the (CloneContext) => ResultOperatorBase delegate into
                // (DefaultIfEmptyResultOperator, CloneContext) => ResultOperatorBase, the
                // receiver-first shape the runtime invokes. Passing base.Instance limits the
                // detour to the wrapped object.
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "Clone",
                    typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                    new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// This member is static because no instance exists before construction. The delegate
        /// receives the object being built and the Expression argument, and runs in place of the
        /// constructor body.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Linq.Expressions.Expression> ConstructorExpression
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A null instance, the name ".ctor" and a void return type select the public
                // constructor with a single Expression parameter. The value is passed without
                // Uncurrify because it already takes the new object first.
                ShimRuntime.SetShimPublicInstance(
                    value,
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    null,
                    ".ctor",
                    typeof(void),
                    new Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// ExecuteInMemory is generic, so this method takes its type argument from T. For example,
        /// ExecuteInMemoryOf1StreamedSequence&lt;int&gt;(f) targets
        /// ExecuteInMemory&lt;int&gt;(StreamedSequence) on the bound instance.
        /// </summary>
        [ShimMethod("ExecuteInMemory", BindingFlags.Instance | BindingFlags.Public)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // The array holds one entry because the detoured method has one type parameter.
            // ShimRuntime uses it to close the generic method before matching.
            Type[] genericArguments = new Type[] {
                    typeof(T)};
            // The call has the same shape as the non-generic setters, except that genericArguments
            // sits between the member name and the return type.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator), base.Instance, "ExecuteInMemory", genericArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// The delegate takes no arguments and returns object. The empty Type array below selects
        /// the parameterless GetConstantOptionalDefaultValue.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> GetConstantOptionalDefaultValue
        {
            [ShimMethod("GetConstantOptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, object>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "GetConstantOptionalDefaultValue",
                    typeof(object),
                    new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Properties are detoured through their accessor methods. The getter here and the setter
        /// below are separate registrations, so shimming one leaves the other running as before.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression> OptionalDefaultValueGet
        {
            [ShimMethod("get_OptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The string "get_OptionalDefaultValue" is the accessor's method name. It has to
                // match exactly, together with the Expression return type and the empty parameter
                // list.
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "get_OptionalDefaultValue",
                    typeof(System.Linq.Expressions.Expression),
                    new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// The setter accessor returns void and takes one Expression. The delegate receives the
        /// assigned value, and the bound instance is implied.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Linq.Expressions.Expression> OptionalDefaultValueSetExpression
        {
            [ShimMethod("set_OptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "set_OptionalDefaultValue",
                    typeof(void),
                    new Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// This property shares its name with the inherited ToString method. Assigning it detours
        /// the operator's public parameterless ToString on the wrapped instance only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, string>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "ToString",
                    typeof(string),
                    new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// The delegate receives the Func&lt;Expression, Expression&gt; that a caller hands to
        /// TransformExpressions. Because the method returns nothing, the shim decides whether that
        /// function is applied at all.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                    base.Instance,
                    "TransformExpressions",
                    typeof(void),
                    new Type[] {
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>DefaultIfEmptyResultOperator 的所有实例填充码</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Every delegate in AllInstances takes the receiver as its first parameter. The
            /// setters can therefore pass it straight to ShimRuntime with a null instance, so it
            /// applies to every DefaultIfEmptyResultOperator.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // A null instance where the per-instance form passes base.Instance is the only
                    // thing that widens this Clone detour to all objects of the type.
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "Clone",
                        typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                        new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// This is the all-instances counterpart of the generic setter above. The shim already
            /// takes the receiver first, so no Uncurrify is needed, and T again picks the closed
            /// ExecuteInMemory&lt;T&gt;.
            /// </summary>
            [ShimMethod("ExecuteInMemory", BindingFlags.Instance | BindingFlags.Public)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                Type[] genericArguments = new Type[] {
                        typeof(T)};
                // The null instance argument makes the ExecuteInMemory<T> detour apply to every
                // operator, not to a single wrapped one.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator), null, "ExecuteInMemory", genericArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            
            /// <summary>
            /// The delegate receives the operator whose GetConstantOptionalDefaultValue was called,
            /// so one function can answer differently per receiver.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, object> GetConstantOptionalDefaultValue
            {
                [ShimMethod("GetConstantOptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "GetConstantOptionalDefaultValue",
                        typeof(object),
                        new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// This detours the OptionalDefaultValue getter on every instance, with the receiver
            /// passed explicitly.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Linq.Expressions.Expression> OptionalDefaultValueGet
            {
                [ShimMethod("get_OptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Only the get accessor is registered here. Setting a value still runs the
                    // real setter unless OptionalDefaultValueSetExpression is also assigned.
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "get_OptionalDefaultValue",
                        typeof(System.Linq.Expressions.Expression),
                        new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// The delegate receives the receiver and the Expression being assigned to
            /// OptionalDefaultValue on any instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Linq.Expressions.Expression> OptionalDefaultValueSetExpression
            {
                [ShimMethod("set_OptionalDefaultValue", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "set_OptionalDefaultValue",
                        typeof(void),
                        new Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>
            /// This detours the parameterless ToString on every DefaultIfEmptyResultOperator. The
            /// delegate gets the receiver and returns the string to use.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, string> ToString01
            {
                [ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "ToString",
                        typeof(string),
                        new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// The delegate gets the receiver and the transformation function passed to
            /// TransformExpressions, for every instance of the type.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DefaultIfEmptyResultOperator),
                        null,
                        "TransformExpressions",
                        typeof(void),
                        new Type[] {
                                typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}


namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Reflection;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>DistinctResultOperator 的填充码</summary>
    [ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator))]
    [DebuggerDisplay("DistinctResultOperator 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimDistinctResultOperator : ShimBase<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator>
    {
        
        public ShimDistinctResultOperator()
        {
        }
        
        /// <summary>
        /// Binds the shim to one DistinctResultOperator. The per-instance setters in this class
        /// then affect that object alone.
        /// </summary>
        public ShimDistinctResultOperator(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members of DistinctResultOperator without a shim keep their real
            // implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any unshimmed member of DistinctResultOperator throws
            // NotImplementedException when called.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the DistinctResultOperator type as a whole and does
                // not depend on the instance this shim wraps.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator), value);
            }
        }
        
        /// <summary>
        /// The delegate gets the CloneContext and returns the value that Clone reports for the
        /// bound instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adds the DistinctResultOperator receiver as the first parameter, and
                // base.Instance restricts the detour to the wrapped object.
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                    base.Instance,
                    "Clone",
                    typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                    new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// The action receives only the object under construction, because this constructor has no
        /// parameters. It replaces the constructor body for any DistinctResultOperator created
        /// while the shim is active.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator> Constructor
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The empty Type array selects the parameterless public constructor, unlike the
                // DefaultIfEmptyResultOperator constructor shim, which matches one Expression.
                ShimRuntime.SetShimPublicInstance(
                    value,
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                    null,
                    ".ctor",
                    typeof(void),
                    new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// T selects which closed ExecuteInMemory&lt;T&gt; is detoured on the bound instance. A
        /// test that runs the operator with several element types sets each one separately.
        /// </summary>
        [ShimMethod("ExecuteInMemory", BindingFlags.Instance | BindingFlags.Public)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            Type[] genericArguments = new Type[] {
                    typeof(T)};
            // Apart from the target type, this registration matches the
            // DefaultIfEmptyResultOperator one: the Uncurrify-converted shim, base.Instance, the
            // name, genericArguments, and a StreamedSequence return type and parameter.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator), base.Instance, "ExecuteInMemory", genericArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// Assigning this property detours ToString on the wrapped DistinctResultOperator only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, string>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                    base.Instance,
                    "ToString",
                    typeof(string),
                    new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// The delegate gets the function passed to TransformExpressions and returns nothing,
        /// mirroring the void return type registered below.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(
                    value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(),
                    typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                    base.Instance,
                    "TransformExpressions",
                    typeof(void),
                    new Type[] {
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>DistinctResultOperator 的所有实例填充码</summary>
        public static class AllInstances
        {
            /// <summary>
            /// The Clone detour applies to every DistinctResultOperator. The delegate receives the
            /// receiver and the CloneContext.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                        null,
                        "Clone",
                        typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                        new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// This static generic setter covers ExecuteInMemory&lt;T&gt; on all instances, with
            /// the receiver passed first.
            /// </summary>
            [ShimMethod("ExecuteInMemory", BindingFlags.Instance | BindingFlags.Public)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                Type[] genericArguments = new Type[] {
                        typeof(T)};
                // A null instance widens the detour to the whole type, and typeof(T) still fixes
                // the generic instantiation.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator), null, "ExecuteInMemory", genericArguments, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            
            /// <summary>
            /// This detours ToString on every DistinctResultOperator, with the receiver passed to
            /// the delegate.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, string> ToString01
            {
                [ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                        null,
                        "ToString",
                        typeof(string),
                        new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// The delegate gets the receiver and the Func&lt;Expression, Expression&gt; passed to
            /// TransformExpressions on any instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The void return type and the single Func<Expression, Expression> parameter
                    // identify the TransformExpressions overload to detour.
                    ShimRuntime.SetShimPublicInstance(
                        value,
                        typeof(global::Remotion.Linq.Clauses.ResultOperators.DistinctResultOperator),
                        null,
                        "TransformExpressions",
                        typeof(void),
                        new Type[] {
                                typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
