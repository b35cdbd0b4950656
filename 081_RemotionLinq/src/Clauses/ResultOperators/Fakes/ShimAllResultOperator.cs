/*
 * Registers Fakes detours for AllResultOperator members, either for one wrapped object or, through
 * the nested AllInstances class, for every object of that type. The instance members of the outer
 * class take a delegate without the receiver, turn it into a receiver-first delegate with
 * Uncurrify, and register it against this.Instance. The AllInstances setters take receiver-first
 * delegates directly and register them with a null instance. Each target is picked by its method
 * name, return type and parameter type array. The static Behavior setter and its two helpers
 * attach a behavior to the whole type through ShimBehaviors, and the constructor detour is static
 * and registered with a null instance.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// ShimAllResultOperator 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("AllResultOperator 的填充码")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator))]
    public class ShimAllResultOperator : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator>
    {
        
        /// <summary>
        /// Leaves the wrapped instance to ShimBase; every instance-level setter below registers
        /// against this.Instance, so use the other constructor when detours must apply to an
        /// AllResultOperator the test already holds.
        /// </summary>
        public ShimAllResultOperator()
            : base()
        {
        }
        
        /// <summary>
        /// Binds this shim to an existing AllResultOperator; the instance-level setters pass that
        /// object to ShimRuntime, so their detours touch only calls made on it and not on other
        /// AllResultOperator objects.
        /// </summary>
        public ShimAllResultOperator(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Goes through the Behavior setter, so the CurrentProxy behavior is attached to the
        /// AllResultOperator type as a whole rather than to the instance this shim wraps.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Same route as BehaveAsCurrent, but hands ShimBehaviors.NotImplemented to the type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only and static: there is no getter, so the current behavior cannot be read back
        /// here, and each assignment goes to ShimBehaviors.AttachToType keyed by
        /// typeof(AllResultOperator), independent of any shim instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), value);
            }
        }
        
        /// <summary>
        /// Detour for Clone(CloneContext) on the wrapped object only. The caller's delegate
        /// receives just the CloneContext; Uncurrify turns it into a Func&lt;AllResultOperator,
        /// CloneContext, ResultOperatorBase&gt; before it is registered.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // The tag 20 appears on every SetShimPublicInstance registration in this class; the
            // two GetOutputDataInfo setters that use SetShimNonPublicInstance carry 36 instead.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                // The name "Clone", return type ResultOperatorBase and the one-element parameter
                // array together identify the target; passing this.Instance rather than null
                // limits the detour to the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// Static even though it detours an instance constructor: the object under construction
        /// arrives as the delegate's first argument, followed by the Expression passed to the
        /// constructor.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Linq.Expressions.Expression> ConstructorExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // No Uncurrify here because the delegate already takes the receiver first; ".ctor"
                // with return type void and a single Expression parameter selects the
                // AllResultOperator(Expression) constructor, and null means no particular
                // instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// ExecuteInMemory is generic, so this is a generic method rather than a property setter;
        /// the caller picks the instantiation through T, and the shim delegate itself only sees
        /// StreamedSequence and StreamedValue.
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // One-element array carrying T; for example
            // ExecuteInMemoryOf1StreamedSequence<int>(...) registers the detour against
            // ExecuteInMemory<int>.
            Type[] type_args = new Type[] {
                    typeof(T)};
            // SetGenericShimPublicInstance takes the type arguments between the method name and
            // the return type; otherwise it follows the non-generic setters, with Uncurrify adding
            // the receiver and this.Instance scoping the detour.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "ExecuteInMemory", type_args, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// First of two GetOutputDataInfo overloads, public, taking and returning
        /// IStreamedDataInfo. Both share the method name, so the parameter type array is what
        /// separates this one from the StreamedSequenceInfo overload below.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        
        /// <summary>
        /// Targets the non-public GetOutputDataInfo(StreamedSequenceInfo) that returns
        /// StreamedValueInfo, which is why this setter calls SetShimNonPublicInstance instead of
        /// SetShimPublicInstance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set
            {
                // Return type StreamedValueInfo and parameter StreamedSequenceInfo pick this
                // overload; Uncurrify and this.Instance work as in the other instance setters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }
        
        /// <summary>
        /// Detours the Predicate getter, addressed by its accessor method name get_Predicate; the
        /// delegate takes no arguments because Uncurrify supplies the receiver.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> PredicateGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Predicate", 20)]
            set
            {
                // An empty Type array, not null, marks the accessor as parameterless, the same
                // form the ToString registration uses.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "get_Predicate", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the accessor set_Predicate, which returns void and takes the new Expression, so
        /// the delegate is an Action rather than a Func.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> PredicateSetExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Predicate", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "set_Predicate", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// Sharing its name with object.ToString, this property hides that method on the shim class
        /// itself; assigning it detours AllResultOperator.ToString on the wrapped instance, not the
        /// shim's own ToString.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "ToString", typeof(string), new Type[0]);
            }
        }
        
        /// <summary>
        /// The detoured TransformExpressions takes a Func&lt;Expression, Expression&gt; and returns
        /// void, so the shim delegate receives that transformation function and returns nothing.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), this.Instance, "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        /// 当一个类型被填充后，附加到该类型的所有实例的删除的行为
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Counterpart of the instance-level CloneCloneContext for every AllResultOperator: the
            /// delegate takes the receiver explicitly as its first argument, so it is registered
            /// without Uncurrify.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    // null in place of an instance is what widens the detour from one object to
                    // all objects of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// Type-wide version of the generic ExecuteInMemory detour; as in the instance version,
            /// the registration covers the instantiation given by T.
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                Type[] type_args = new Type[] {
                        typeof(T)};
                // Same argument order as the instance version, but with the raw receiver-first
                // delegate and a null instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "ExecuteInMemory", type_args, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            
            /// <summary>
            /// Type-wide detour for the public GetOutputDataInfo(IStreamedDataInfo) overload; the
            /// first delegate argument is the AllResultOperator the call was made on.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }
            
            /// <summary>
            /// Type-wide detour for the non-public overload; like its instance counterpart it goes
            /// through SetShimNonPublicInstance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }
            
            /// <summary>
            /// The delegate maps the receiving AllResultOperator to the Expression that
            /// get_Predicate yields for it.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Linq.Expressions.Expression> PredicateGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Predicate", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "get_Predicate", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
                }
            }
            
            /// <summary>
            /// Receives the target object and the Expression being assigned to Predicate.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Linq.Expressions.Expression> PredicateSetExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Predicate", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "set_Predicate", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>
            /// Named ToString01 while the instance-level property is ToString; both register the
            /// same "ToString" target with return type string and no parameters, differing only in
            /// the null instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }
            
            /// <summary>
            /// Receives the AllResultOperator and the Func&lt;Expression, Expression&gt; passed to
            /// TransformExpressions, for calls on any instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AllResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
