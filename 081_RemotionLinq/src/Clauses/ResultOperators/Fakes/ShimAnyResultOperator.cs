/*
 * Registers Fakes detours for AnyResultOperator members, either scoped to one wrapped object or,
 * through the nested AllInstances class, to every object of that type. Instance-level setters turn
 * a receiver-less delegate into a receiver-first one with Uncurrify and register it against
 * this.Instance, whereas AllInstances setters take receiver-first delegates and pass a null
 * instance. Each target is selected by method name, return type and parameter type array.
 * BehaveAsCurrent and BehaveAsNotImplemented route through the static Behavior setter to
 * ShimBehaviors.AttachToType for the whole type. The constructor detour covers only the
 * parameterless constructor, and there are no Predicate accessors.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// ShimAnyResultOperator 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("AnyResultOperator 的填充码")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator))]
    public class ShimAnyResultOperator : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator>
    {
        
        /// <summary>
        /// Leaves the wrapped instance to ShimBase; the instance-level setters register against
        /// this.Instance, so use the other constructor when detours must apply to an
        /// AnyResultOperator the test already holds.
        /// </summary>
        public ShimAnyResultOperator()
            : base()
        {
        }
        
        /// <summary>
        /// Binds the shim to the given AnyResultOperator; detours set through this shim's instance
        /// members then apply only to calls on that object.
        /// </summary>
        public ShimAnyResultOperator(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Assigns CurrentProxy via the Behavior setter, so the choice is attached to the
        /// AnyResultOperator type as a whole.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Same path as BehaveAsCurrent, with ShimBehaviors.NotImplemented instead.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only static property: nothing can be read back, and every assignment is forwarded
        /// to AttachToType keyed by typeof(AnyResultOperator), independent of any shim instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), value);
            }
        }
        
        /// <summary>
        /// Detour for Clone(CloneContext) on the wrapped object; the caller's delegate omits the
        /// receiver, and Uncurrify adds the AnyResultOperator as first argument before
        /// registration.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// Static detour for the parameterless constructor: the delegate takes only the
        /// AnyResultOperator being built, and the registration passes a null instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // ".ctor" with a void return and an empty parameter array selects the constructor
                // with no arguments.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Generic ExecuteInMemory needs a generic method instead of a property; T is supplied by
        /// the caller, and the shim delegate works only with StreamedSequence and StreamedValue.
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // Holds the single type argument; with T = bool the detour is registered against
            // ExecuteInMemory<bool>.
            Type[] type_args = new Type[] {
                    typeof(T)};
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "ExecuteInMemory", type_args, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// Public overload of GetOutputDataInfo taking and returning IStreamedDataInfo; the
        /// parameter type array distinguishes it from the StreamedSequenceInfo overload with the
        /// same name.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        
        /// <summary>
        /// Non-public overload returning StreamedValueInfo, which is why the registration goes
        /// through SetShimNonPublicInstance and the attribute carries 36 instead of 20.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }
        
        /// <summary>
        /// Reusing the name ToString hides object.ToString on the shim class; setting this property
        /// detours ToString on the wrapped AnyResultOperator, registered with return type string
        /// and no parameters.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "ToString", typeof(string), new Type[0]);
            }
        }
        
        /// <summary>
        /// The detoured method takes a Func&lt;Expression, Expression&gt; and returns void, so the
        /// shim is an Action over that function.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), this.Instance, "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        /// 当一个类型被填充后，附加到该类型的所有实例的删除的行为
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Type-wide Clone detour: the delegate takes the receiving AnyResultOperator
            /// explicitly, so it is registered as is, with a null instance instead of
            /// this.Instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// Type-wide generic ExecuteInMemory detour for the instantiation given by T; the null
            /// instance makes it apply to every AnyResultOperator.
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                Type[] type_args = new Type[] {
                        typeof(T)};
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "ExecuteInMemory", type_args, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            
            /// <summary>
            /// Covers the public GetOutputDataInfo(IStreamedDataInfo) overload on any instance; the
            /// first delegate argument is the object the call was made on.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }
            
            /// <summary>
            /// Non-public overload for any instance; it keeps the SetShimNonPublicInstance call
            /// used by the instance-level counterpart.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }
            
            /// <summary>
            /// Named ToString01 where the instance-level property is ToString; both target
            /// "ToString" with return type string and no parameters, differing only in the null
            /// instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }
            
            /// <summary>
            /// Receives the AnyResultOperator and the transformation Func handed to
            /// TransformExpressions, for calls on every instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AnyResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
