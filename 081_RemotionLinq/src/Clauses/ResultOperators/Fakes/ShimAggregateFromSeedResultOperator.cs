/*
 * Detours the members of AggregateFromSeedResultOperator to test-supplied delegates by passing
 * them to the Fakes ShimRuntime. Each registration names its target by name, return type and
 * parameter types. Setters in the nested AllInstances class pass a null instance, so they cover
 * every object of the type. The instance setters uncurry the delegate and pass base.Instance, so
 * they cover only the wrapped object. Generic targets also pass the chosen type arguments, so only
 * that closed instantiation is detoured. The three static behavior members attach a fallback for
 * the whole type, and no member here returns or keeps a delegate.
 */
using System;
using System.Linq.Expressions;
using Remotion.Linq.Clauses.ResultOperators;
using Remotion.Linq.Clauses;
using Remotion.Linq.Parsing;
using Remotion.Linq.Clauses.Expressions;
using Remotion.Linq.Clauses.StreamedData;
using Remotion.Linq.Clauses.ResultOperators.Fakes;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>AggregateFromSeedResultOperator 的填充码</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("AggregateFromSeedResultOperator 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator))]
    public class ShimAggregateFromSeedResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator>
    {
        
        /// <summary>支持对填补码所有分配设置为当前行为</summary>
        public static void BehaveAsCurrent()
        {
            // Attaches ShimBehaviors.CurrentProxy through AttachToType, keyed by the target type
            // rather than by a shim object. The choice therefore applies to every
            // AggregateFromSeedResultOperator, not only to base.Instance of one shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>支持对填补码所有分配设置为抛出 NotImplementedException</summary>
        public static void BehaveAsNotImplemented()
        {
            // Uses the same type-wide attachment as BehaveAsCurrent but passes the NotImplemented
            // behavior. Calling one of these after the other replaces the first choice for the
            // whole type, so the later call decides.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }
        
        /// <summary>支持对填补码所有分配设置自定义行为</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // This property is write-only because it has no getter. A test cannot read back which
            // behavior is attached and must keep its own reference if it needs one later.
            set
            {
                // The value goes straight into AttachToType. Assigning ShimBehaviors.CurrentProxy
                // or ShimBehaviors.NotImplemented here does the same as calling BehaveAsCurrent or
                // BehaveAsNotImplemented.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), value);
            }
        }

        /// <summary>构造填补码的新实例，以帮助对带有填补码的对象进行定制和查询。</summary>
        public ShimAggregateFromSeedResultOperator()
        {
        }

        /// <summary>构造填补码，以包装现有实例。</summary>
        /// <param name="instance">基础实例。</param>
        public ShimAggregateFromSeedResultOperator(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator instance)
            : base(instance)
        {
        }

        /// <summary>返回由 填补码 实例化的类型的所有实例的填补码</summary>
        public static class AllInstances
        {

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 Clone(Remotion.Linq.Clauses.CloneContext) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                // The attribute names the target Clone and carries 20, as every public-instance
                // registration in this file does. The non-public instance registrations carry 36
                // instead. When editing, keep the attribute and the ShimRuntime call below in
                // step.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    // The null instance argument makes this detour apply to every
                    // AggregateFromSeedResultOperator. The delegate already takes the receiver as
                    // its first parameter, so no uncurrying is needed. After the cast to Delegate,
                    // the return type ResultOperatorBase and the single CloneContext parameter are
                    // the only description of the target, so they must match the real Clone
                    // exactly.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 DescribesValidFuncType(System.Linq.Expressions.LambdaExpression) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression, bool> DescribesValidFuncTypeLambdaExpression
            {
                // This member is paired with 36 and the non-public registration call, unlike the
                // public members that use 20. The attribute argument and the ShimRuntime method
                // must change together.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidFuncType", 36)]
                set
                {
                    // SetShimNonPublicInstance is used here; the other arguments follow the public
                    // pattern: a null instance for all objects, a bool return and one
                    // LambdaExpression parameter. The delegate receives the operator and the
                    // lambda and supplies the bool that callers see.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "DescribesValidFuncType", typeof(bool), new Type[] {
                                typeof(global::System.Linq.Expressions.LambdaExpression)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 DescribesValidResultSelectorType(System.Linq.Expressions.LambdaExpression) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression, bool> DescribesValidResultSelectorTypeLambdaExpression
            {
                // This target has the same signature as DescribesValidFuncType, with one
                // LambdaExpression in and a bool out. Only the name string tells the two
                // registrations apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidResultSelectorType", 36)]
                set
                {
                    // Both checks share a parameter array and a return type, so a wrong name
                    // string here would aim this delegate at the other method, or at none. The
                    // compiler would not catch the mistake, because the target is named only by
                    // the string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "DescribesValidResultSelectorType", typeof(bool), new Type[] {
                                typeof(global::System.Linq.Expressions.LambdaExpression)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 ExecuteAggregateInMemory(Remotion.Linq.Clauses.StreamedData.StreamedSequence) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteAggregateInMemory", 20)]
            public static void ExecuteAggregateInMemoryOf3StreamedSequence<TInput, TAggregate, TResult>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                // ExecuteAggregateInMemory is generic, so this is a method rather than a settable
                // property, and the caller picks TInput, TAggregate and TResult. Calling
                // ExecuteAggregateInMemoryOf3StreamedSequence<int, int, string>(f) sends the array
                // {int, int, string}, so only ExecuteAggregateInMemory<int, int, string> runs f.
                // ExecuteAggregateInMemory<int, long, long> is not affected by this call. The
                // StreamedSequence parameter and the StreamedValue return are the same for every
                // instantiation.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "ExecuteAggregateInMemory", new Type[] { typeof(TInput), typeof(TAggregate), typeof(TResult) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 ExecuteInMemory(Remotion.Linq.Clauses.StreamedData.StreamedSequence) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<TInput>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                // Only one type argument is sent here.
                // ExecuteInMemoryOf1StreamedSequence<string>(f) covers ExecuteInMemory<string> and
                // nothing else. Each element type a test uses needs its own call, and registering
                // the wrong TInput leaves the call under test untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "ExecuteInMemory", new Type[] { typeof(TInput) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 get_Func() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression> FuncGet
            {
                // get_Func is the getter behind the Func property. Detouring it changes what every
                // instance returns when Func is read.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Func", 20)]
                set
                {
                    // The empty parameter-type array matches the parameterless getter. The
                    // delegate receives only the operator and returns the LambdaExpression that
                    // readers of Func will get.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "get_Func", typeof(global::System.Linq.Expressions.LambdaExpression), new Type[] {
                            });
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 set_Func(System.Linq.Expressions.LambdaExpression) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression> FuncSetLambdaExpression
            {
                // set_Func is the setter behind the Func property. Detouring it intercepts every
                // assignment to Func, on any instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Func", 20)]
                set
                {
                    // A void return and one LambdaExpression parameter describe the setter. The
                    // Action receives the operator and the assigned lambda, and it replaces the
                    // real setter's work. A later read of Func therefore yields whatever get_Func
                    // produces, which is not necessarily the lambda that was assigned.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "set_Func", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.LambdaExpression)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 GetConstantSeed() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSeed", 20)]
            public static void GetConstantSeedOf1<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, T> shim)
            {
                // T is used twice: as the only type argument and as the return type.
                // GetConstantSeedOf1<int>(f) registers f for GetConstantSeed<int>() with an int
                // return. The delegate receives only the operator and must produce a T, and calls
                // made with another T are not affected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "GetConstantSeed", new Type[] { typeof(T) }, typeof(T), new Type[] {
                            });
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 GetOutputDataInfo(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                // This property and GetOutputDataInfoStreamedSequenceInfo both target methods
                // named GetOutputDataInfo. The 20 here goes with the public registration below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {
                    // The overload is chosen by the type arrays: IStreamedDataInfo in and
                    // IStreamedDataInfo out select the public method. The sibling property's
                    // StreamedSequenceInfo parameter selects the other one. Setting this property
                    // leaves the other overload unaffected.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 GetOutputDataInfo(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                // This is the second GetOutputDataInfo target. It uses 36 and the non-public
                // registration, matching the call below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set
                {
                    // A StreamedValueInfo return and a StreamedSequenceInfo parameter tie this
                    // registration to the non-public overload. The public IStreamedDataInfo
                    // overload is not itself detoured by it. A test that calls the public method
                    // therefore needs the other property as well.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 GetResultType() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Type> GetResultType
            {
                // GetResultType is registered through the non-public pairing of 36 and
                // SetShimNonPublicInstance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResultType", 36)]
                set
                {
                    // The empty parameter array and the Type return fit a parameterless method.
                    // The delegate receives the operator and returns the Type that callers on
                    // every instance will see.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "GetResultType", typeof(global::System.Type), new Type[] {
                            });
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 get_OptionalResultSelector() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression> OptionalResultSelectorGet
            {
                // get_OptionalResultSelector is the getter of OptionalResultSelector. A detour
                // here changes what every instance reports for that property.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_OptionalResultSelector", 20)]
                set
                {
                    // Only the name, the LambdaExpression return and the empty parameter array
                    // identify the getter. The delegate's result is what readers of
                    // OptionalResultSelector receive.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "get_OptionalResultSelector", typeof(global::System.Linq.Expressions.LambdaExpression), new Type[] {
                            });
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 set_OptionalResultSelector(System.Linq.Expressions.LambdaExpression) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression> OptionalResultSelectorSetLambdaExpression
            {
                // set_OptionalResultSelector is that property's setter. It is registered as a
                // public instance member for all objects.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_OptionalResultSelector", 20)]
                set
                {
                    // The Action takes the operator and the assigned lambda and runs in place of
                    // the real setter. Any storing the test still needs must happen inside the
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "set_OptionalResultSelector", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.LambdaExpression)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 get_Seed() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.Expression> SeedGet
            {
                // get_Seed returns a plain Expression, not a LambdaExpression, so the delegate
                // type and return type below differ from the Func and OptionalResultSelector
                // getters.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Seed", 20)]
                set
                {
                    // The typeof(Expression) return must match the getter exactly, so a
                    // LambdaExpression here would describe a different signature. The delegate
                    // decides what every instance reports as Seed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "get_Seed", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                            });
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 set_Seed(System.Linq.Expressions.Expression) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.Expression> SeedSetExpression
            {
                // set_Seed is the setter behind Seed. A detour here intercepts each assignment to
                // Seed on every instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Seed", 20)]
                set
                {
                    // One Expression parameter and a void return describe the setter. The delegate
                    // sees each value assigned to Seed, which lets a test record or reject it in
                    // place of the real store.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "set_Seed", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 ToString() 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, string> ToString01
            {
                // Clone and ToString are the only names shared with object-level methods among
                // these targets. The name string plus the empty parameter array pin the target to
                // the parameterless ToString.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    // The delegate receives the operator and returns the string that every
                    // instance produces from ToString. This includes calls made through a
                    // base-type reference, since the registration is keyed to
                    // AggregateFromSeedResultOperator.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "ToString", typeof(string), new Type[] {
                            });
                }
            }

            /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的所有实例中 TransformExpressions(System.Func`2&lt;System.Linq.Expressions.Expression,System.Linq.Expressions.Expression&gt;) 方法的填充码。</summary>
            /// <returns>shim 返回值</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                // TransformExpressions takes a transformer delegate, so the shim's own delegate
                // receives another delegate as its second argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    // The parameter array holds the closed type Func<Expression, Expression>,
                    // which must match exactly to find this method. The Action gets the operator
                    // and the transformer, and it may call the transformer or ignore it. The real
                    // method's effect on the operator happens only if the delegate reproduces it.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // From here on, most setters are instance members whose attributes repeat their
            // AllInstances twins. Only the registration differs, through base.Instance and
            // Uncurrify.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                // Uncurrify turns the test's Func<CloneContext, ResultOperatorBase>, which lacks a
                // receiver, into a delegate that takes the AggregateFromSeedResultOperator first,
                // the shape the runtime expects. base.Instance then limits the detour to the
                // wrapped object. With operators a and b and a shim built around a, only
                // a.Clone(ctx) reaches the delegate, and b.Clone(ctx) is not affected by this
                // registration.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.LambdaExpression, global::System.Linq.Expressions.LambdaExpression> ConstructorExpressionLambdaExpressionLambdaExpression
        {
            // This constructor shim is static even among the instance members. No object exists
            // before construction, so it cannot be tied to base.Instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance covers every construction through the overload taking
                // Expression, LambdaExpression and LambdaExpression. The delegate receives the new
                // object first, then the three arguments, and it runs in place of the real
                // constructor. Whatever state the real constructor would set up is left to the
                // delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression), 
                            typeof(global::System.Linq.Expressions.LambdaExpression), 
                            typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression, bool> DescribesValidFuncTypeLambdaExpression
        {
            // This is the per-instance twin of the AllInstances DescribesValidFuncType
            // registration. It keeps the non-public pairing with 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidFuncType", 36)]
            set
            {
                // The test supplies a Func<LambdaExpression, bool> without a receiver, and
                // Uncurrify adds the operator parameter. With base.Instance, only calls on the
                // wrapped object return the delegate's bool.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression, bool>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "DescribesValidFuncType", typeof(bool), new Type[] {
                            typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression, bool> DescribesValidResultSelectorTypeLambdaExpression
        {
            // This is the per-instance registration for DescribesValidResultSelectorType, also on
            // the non-public path.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DescribesValidResultSelectorType", 36)]
            set
            {
                // Besides the name string, this call is the same as the DescribesValidFuncType one
                // above. Swapping the strings would silently exchange which check each delegate
                // answers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression, bool>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "DescribesValidResultSelectorType", typeof(bool), new Type[] {
                            typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteAggregateInMemory", 20)]
        public void ExecuteAggregateInMemoryOf3StreamedSequence<TInput, TAggregate, TResult>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // Two narrowings combine here: the closed instantiation from the type arguments and
            // the single object from base.Instance.
            // ExecuteAggregateInMemoryOf3StreamedSequence<int, int, int>(f) on a shim around a
            // affects only a's ExecuteAggregateInMemory<int, int, int>. The same method on another
            // instance, or on a with other type arguments, is untouched. The delegate is uncurried
            // first, as in the non-generic setters.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "ExecuteAggregateInMemory", new Type[] { typeof(TInput), typeof(TAggregate), typeof(TResult) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<TInput>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // This call detours ExecuteInMemory<TInput> for the wrapped object only. Other TInput
            // choices and other instances keep whatever applied before.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "ExecuteInMemory", new Type[] { typeof(TInput) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> FuncGet
        {
            // This is the per-instance getter detour for Func. It affects reads on base.Instance
            // alone.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Func", 20)]
            set
            {
                // A parameterless Func<LambdaExpression> becomes a delegate over the operator
                // after Uncurrify. Reads of Func on other operators are not changed by it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "get_Func", typeof(global::System.Linq.Expressions.LambdaExpression), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.LambdaExpression> FuncSetLambdaExpression
        {
            // This is the per-instance setter detour for Func.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Func", 20)]
            set
            {
                // The uncurried Action receives the wrapped operator and each lambda assigned to
                // its Func. Assignments on other instances reach their own setter, or an
                // AllInstances detour if one is registered.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "set_Func", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSeed", 20)]
        public void GetConstantSeedOf1<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T> shim)
        {
            // The test picks T, which must match the type argument of the GetConstantSeed call
            // under test. GetConstantSeedOf1<string>(f) on a shim around a covers only
            // a.GetConstantSeed<string>(), and f returns a string.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, T>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "GetConstantSeed", new Type[] { typeof(T) }, typeof(T), new Type[] {
                        });
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            // This is the per-instance registration for the public GetOutputDataInfo overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {
                // The IStreamedDataInfo parameter array selects the public overload for the
                // wrapped object only. The StreamedSequenceInfo overload needs its own property.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            // This is the per-instance registration for the non-public GetOutputDataInfo overload,
            // with 36 on its attribute.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set
            {
                // The return type StreamedValueInfo and the parameter StreamedSequenceInfo
                // distinguish this overload from the public one. Uncurrify and base.Instance limit
                // it to one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> GetResultType
        {
            // This is the per-instance detour for the non-public GetResultType.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResultType", 36)]
            set
            {
                // The Func<Type> has no parameters. After Uncurrify it takes the operator, and
                // only calls on base.Instance return its Type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Type>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "GetResultType", typeof(global::System.Type), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> OptionalResultSelectorGet
        {
            // This is the per-instance getter detour for OptionalResultSelector.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_OptionalResultSelector", 20)]
            set
            {
                // The supplied Func<LambdaExpression> answers reads of OptionalResultSelector on
                // the wrapped object. Other instances are not affected by this call.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "get_OptionalResultSelector", typeof(global::System.Linq.Expressions.LambdaExpression), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.LambdaExpression> OptionalResultSelectorSetLambdaExpression
        {
            // This is the per-instance setter detour for OptionalResultSelector.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_OptionalResultSelector", 20)]
            set
            {
                // The Action<LambdaExpression> gains the receiver through Uncurrify. It then runs
                // for each assignment on base.Instance in place of the real setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.LambdaExpression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "set_OptionalResultSelector", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> SeedGet
        {
            // This is the per-instance getter detour for Seed. Its Expression return differs from
            // the lambda-typed getters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Seed", 20)]
            set
            {
                // The typeof(Expression) return must equal the getter's declared type. The
                // uncurried delegate supplies Seed for the wrapped object only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "get_Seed", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> SeedSetExpression
        {
            // This is the per-instance setter detour for Seed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Seed", 20)]
            set
            {
                // A void return and one Expression parameter identify set_Seed. The delegate sees
                // the values assigned to Seed on base.Instance alone.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "set_Seed", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的 .cctor 方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // .cctor carries 40, the only static target in this file. It pairs with the static
            // non-public registration below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // SetShimNonPublicStatic takes no instance argument, so this replaces the type
                // initializer of AggregateFromSeedResultOperator itself. The parameterless Action
                // matches the empty type array, and any static state the initializer would set is
                // left to the delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), ".cctor", typeof(void), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            // This property shares its name with ToString, but it is a write-only delegate
            // property used only for registration.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                // The Func<string> is uncurried so the runtime can pass the receiver. Only
                // ToString on the wrapped object returns its string, while the AllInstances
                // ToString01 covers every object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, string>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "ToString", typeof(string), new Type[] {
                        });
            }
        }

        /// <summary>获取或设置类型 AggregateFromSeedResultOperator 的实例方法的填充码。</summary>
        /// <returns>shim 返回值</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            // This is the per-instance detour for TransformExpressions. Its delegate receives the
            // transformer passed by the caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                // The closed Func<Expression, Expression> parameter type selects the method. With
                // base.Instance, only transformations requested on the wrapped operator reach the
                // delegate, and the delegate decides whether Seed, Func or OptionalResultSelector
                // change at all.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.AggregateFromSeedResultOperator), base.Instance, "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
    }
}
