/*
 * Lets tests replace members of AggregateResultOperator with delegates through the Microsoft Fakes
 * shim runtime. Members on a ShimAggregateResultOperator object bind each detour to the one
 * wrapped instance by passing Instance. The static AllInstances class and the constructor detour
 * pass null instead, so their replacement covers every instance of the type. Instance-level
 * delegates leave out the receiver and are converted with Uncurrify into the receiver-first form
 * the runtime registers. AllInstances delegates already take the receiver first and are only cast.
 * Behavior decides what members of the type do when they have no detour.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using Remotion.Linq.Clauses;
    using System;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///AggregateResultOperator 的填充码
    ///</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator))]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("AggregateResultOperator 的填充码")]
    public class ShimAggregateResultOperator : ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator> {
        
        /// <summary>
        ///创建外壳对象时将使用已除去当前检测的行为的默认实现。
        ///</summary>
        public ShimAggregateResultOperator() {
        }
        
        /// <summary>
        ///创建包装指定实例的外壳对象。
        ///</summary>
        public ShimAggregateResultOperator(Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///将默认的外壳对象行为设置为 Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current。
        ///</summary>
        public static void BehaveAsCurrent() {
            // Goes through the Behavior setter below, so the choice is attached to the
            // AggregateResultOperator type rather than to this shim object, and members without a
            // detour keep running their real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///将默认的外壳对象行为设置为 Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented。
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // With this behavior, calling a member of the type that has no detour raises a
            // not-implemented error instead of running the real implementation, which exposes
            // calls a test did not expect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///设置 Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior 以修改此类型的所有外壳行为。
        ///</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only, because the runtime stores the behavior against the type and this class
            // keeps no copy to read back.
            set {
                // Keyed by typeof(AggregateResultOperator), so the behavior applies to the whole
                // type at once, no matter which shim object or static method set it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), value);
            }
        }
        
        /// <summary>
        ///Clone 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
            // The attribute ties this setter to the target member named Clone; the detour itself
            // is registered by the call below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // Uncurrify turns the receiver-less Func<CloneContext, ResultOperatorBase> into
                // one that also takes the AggregateResultOperator, and Instance limits the detour
                // to the wrapped object. The return type and the one-element parameter array
                // select Clone(CloneContext) by its exact signature.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                        typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        ///.ctor 的免除项。
        ///</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression> ConstructorLambdaExpression {
            // Static, because no instance exists yet when a constructor runs, so a constructor
            // detour cannot be tied to one wrapped object.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Passes null as the instance, so every AggregateResultOperator built through the
                // LambdaExpression constructor runs the delegate instead. The delegate receives
                // the object under construction first and the lambda second, and the return type
                // is void as for any constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value,
                                                                                             typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, ".ctor", typeof(void),
                                                                                             new System.Type[] {
                                                                                                 typeof(System.Linq.Expressions.LambdaExpression)
                                                                                             });
            }
        }
        
        /// <summary>
        ///DescribesValidFuncType 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression, bool> DescribesValidFuncTypeLambdaExpression {
            // DescribesValidFuncType is registered as a non-public member, which is why the setter
            // below calls SetShimNonPublicInstance rather than the public variant.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidFuncType", 36)]
            set {
                // The delegate gets the LambdaExpression and returns the bool the detoured member
                // reports. Uncurrify adds the receiver slot so the runtime can match the delegate
                // to the instance method on the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression, bool>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "DescribesValidFuncType", typeof(bool), new System.Type[] {
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>
        ///ExecuteInMemory 的免除项。
        ///</summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public  void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
            // One element because the targeted ExecuteInMemory has a single type parameter.
            System.Type[] typeArguments = new System.Type[1];
            // T picks the closed generic method to detour. For example, calling
            // ExecuteInMemoryOf1StreamedSequence<int> replaces only ExecuteInMemory<int> on this
            // instance, and ExecuteInMemory<string> keeps its own behavior.
            typeArguments[0] = typeof(T);
            // A generic registration needs the type arguments on top of the name, the
            // StreamedValue return type and the StreamedSequence parameter type. The detour is
            // bound to Instance like the other instance-level members.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        ///get_Func 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> FuncGet {
            // get_Func is the compiler-generated name of the Func property getter, so this detours
            // reads of Func.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Func", 20)]
            set {
                // The empty parameter array matches the getter's no-argument signature. The
                // delegate supplies the LambdaExpression that reads of Func on the wrapped
                // instance return.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "get_Func", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
            }
        }
        
        /// <summary>
        ///set_Func 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Linq.Expressions.LambdaExpression> FuncSetLambdaExpression {
            // set_Func is the property setter and is detoured separately from the getter, so
            // replacing one leaves the other running its real code unless it is shimmed too.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Func", 20)]
            set {
                // A void return and a single LambdaExpression parameter identify the setter. The
                // delegate receives the value being assigned.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "set_Func", typeof(void), new System.Type[] {
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>
        ///GetExpectedItemType 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> GetExpectedItemType {
            // Registered as non-public, like DescribesValidFuncType.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExpectedItemType", 36)]
            set {
                // Parameterless, hence the empty type array. The Type the delegate returns
                // replaces what the member would compute on the wrapped instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Type >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "GetExpectedItemType", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        ///GetOutputDataInfo 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
            // This is the first of two GetOutputDataInfo detours. The two share a member name and
            // are told apart only by parameter and return types, which is why each property name
            // carries its parameter type.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set {
                // Targets the public overload that takes and returns IStreamedDataInfo.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        
        /// <summary>
        ///GetOutputDataInfo 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo {
            // This second overload is registered as non-public. It maps a StreamedSequenceInfo to
            // a StreamedValueInfo.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set {
                // The parameter type StreamedSequenceInfo and the return type StreamedValueInfo
                // keep this registration apart from the IStreamedDataInfo overload, so shimming
                // one does not touch the other.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.StreamedValueInfo >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }
        
        /// <summary>
        ///ToString 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            // Detours ToString on the wrapped instance only; other instances still produce their
            // real string.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set {
                // System.String and string name the same type, so the type argument given to
                // Uncurrify and the return type passed here agree.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify< global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.String >(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance, "ToString", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        ///TransformExpressions 的免除项。
        ///</summary>
        public  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            // The shimmed member takes a Func<Expression, Expression> and returns nothing. The
            // delegate receives that transformation function in its place.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set {
                // The parameter array holds the closed Func<Expression, Expression> type, which
                // has to match the member's parameter exactly for the runtime to find it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), Instance,
                                                                                             "TransformExpressions", typeof(void), new System.Type[] {
                                                                                                typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        ///AggregateResultOperator 实例的免除项
        ///</summary>
        public static class AllInstances {
            
            /// <summary>
            ///Clone 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
                // This is the static counterpart of the instance-level Clone detour. It applies to
                // every AggregateResultOperator, not just a wrapped one.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // No Uncurrify is needed, because the delegate already takes the
                    // AggregateResultOperator as its first argument, so a plain cast is enough. A
                    // null instance means all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            ///DescribesValidFuncType 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression, bool> DescribesValidFuncTypeLambdaExpression {
                // Same non-public target as the instance version. Here the receiver is the
                // delegate's first parameter, so a single detour can still treat instances
                // differently.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidFuncType", 36)]
                set {
                    // Registered with a null instance, so the detour covers every object of the
                    // type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "DescribesValidFuncType", typeof(bool), new System.Type[] {
                            typeof(System.Linq.Expressions.LambdaExpression)});
                }
            }
            
            /// <summary>
            ///ExecuteInMemory 的免除项。
            ///</summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static  void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
                // Same type-argument selection as the instance method above.
                System.Type[] typeArguments = new System.Type[1];
                // Each T registers its own detour. ExecuteInMemory<int> and
                // ExecuteInMemory<string> across all instances need two separate calls.
                typeArguments[0] = typeof(T);
                // Cast rather than Uncurrify, because the shim delegate already lists the
                // AggregateResultOperator first. The null instance widens the generic detour to
                // the whole type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "ExecuteInMemory", typeArguments, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            
            /// <summary>
            ///get_Func 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression> FuncGet {
                // Every read of Func on any instance goes to the delegate, which receives the
                // instance being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Func", 20)]
                set {
                    // The empty parameter array matches the getter signature, as in the
                    // instance-level registration.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "get_Func", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
                }
            }
            
            /// <summary>
            ///set_Func 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Linq.Expressions.LambdaExpression> FuncSetLambdaExpression {
                // Detours assignments to Func on all instances. The delegate gets the target
                // instance and the assigned LambdaExpression.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Func", 20)]
                set {
                    // A void return and a single LambdaExpression parameter select the setter
                    // rather than the getter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "set_Func", typeof(void),
                                                                                                 new System.Type[] {
                                                                                                     typeof(System.Linq.Expressions.LambdaExpression)
                                                                                                 });
                }
            }
            
            /// <summary>
            ///GetExpectedItemType 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Type> GetExpectedItemType {
                // Type-wide version of the non-public GetExpectedItemType detour.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExpectedItemType", 36)]
                set {
                    // Non-public and parameterless. The receiver arrives as the delegate's only
                    // argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "GetExpectedItemType", typeof(System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            ///GetOutputDataInfo 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
                // Type-wide detour of the public IStreamedDataInfo overload. It is independent of
                // the non-public overload registered below.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set {
                    // The IStreamedDataInfo return and parameter types select this overload by
                    // signature.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }
            
            /// <summary>
            ///GetOutputDataInfo 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo {
                // Type-wide detour of the non-public StreamedSequenceInfo overload.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set {
                    // The return type StreamedValueInfo and the single StreamedSequenceInfo
                    // parameter are what distinguish this registration from the public overload of
                    // the same name.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null,
                                                                                                    "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedValueInfo),
                                                                                                    new System.Type[] {
                                                                                                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)
                                                                                                    });
                }
            }
            
            /// <summary>
            ///ToString 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, string> ToString01 {
                // Although the property is named ToString01, it targets the ToString member, the
                // same as the instance-level ToString property.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set {
                    // The delegate receives the instance and returns its replacement string. The
                    // null instance applies this to every object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "ToString", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>
            ///TransformExpressions 的免除项。
            ///</summary>
            public static  Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                // Type-wide version of the TransformExpressions detour. The delegate receives the
                // instance and the transformation function.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set {
                    // The closed Func<Expression, Expression> parameter type must match exactly
                    // for the member to be found.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateResultOperator), null, "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
