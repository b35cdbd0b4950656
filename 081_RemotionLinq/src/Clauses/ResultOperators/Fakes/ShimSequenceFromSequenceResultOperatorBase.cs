/*
 * Lets Microsoft Fakes tests replace members of SequenceFromSequenceResultOperatorBase. These are
 * its non-public instance and static constructors and the ExecuteInMemory overload that maps
 * IStreamedData to IStreamedData. A shim object can only be created around an existing instance,
 * since no parameterless constructor is offered. Per-instance setters pass that instance, and
 * AllInstances passes null to reach every object.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System.Linq.Expressions;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.StreamedData;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    /// SequenceFromSequenceResultOperatorBase 的填充码
    /// </summary>
    [ShimClass(typeof(SequenceFromSequenceResultOperatorBase))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("SequenceFromSequenceResultOperatorBase 的填充码")]
    public class ShimSequenceFromSequenceResultOperatorBase : ShimBase<SequenceFromSequenceResultOperatorBase> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSequenceFromSequenceResultOperatorBase"/> class.
        /// </summary>
        /// <param name="instance">填充的实例。</param>
        public ShimSequenceFromSequenceResultOperatorBase(SequenceFromSequenceResultOperatorBase instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给当前的实现。
        /// </summary>
        public static void BehaveAsCurrent() {
            // With CurrentProxy, members that have no delegate keep running the base type's real
            // code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给未实现的方法。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, any member left without a delegate throws when called.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 设置填充类型的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(SequenceFromSequenceResultOperatorBase), value);
            }
        }
        
        /// <summary>
        /// 填充对 Constructor 的访问
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SequenceFromSequenceResultOperatorBase> Constructor {
            // The instance constructor is non-public, so it uses the non-public instance call
            // paired with 36. The null target means the Action runs for every object whose
            // construction goes through this constructor.
            [ShimMethod(".ctor", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)(value), typeof(SequenceFromSequenceResultOperatorBase), null, ".ctor", typeof(void), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 StaticConstructor 的访问
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [ShimMethod(".cctor", 40)]
            set {
                // The static constructor is detoured by its runtime name .cctor with no parameters
                // and no instance; the paired number is 40.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((System.Delegate)(value), typeof(SequenceFromSequenceResultOperatorBase), ".cctor", typeof(void), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 ExecuteInMemory 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedData, Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteInMemoryIStreamedData {
            [ShimMethod("ExecuteInMemory", 20)]
            set {
                // Uncurrify adds the wrapped object as the delegate's first argument, so only that
                // object's ExecuteInMemory(IStreamedData) returns the delegate's result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<SequenceFromSequenceResultOperatorBase, Remotion.Linq.Clauses.StreamedData.IStreamedData, Remotion.Linq.Clauses.StreamedData.IStreamedData>(value)), typeof(SequenceFromSequenceResultOperatorBase), ((object)(base.Instance)), "ExecuteInMemory", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData)});
            }
        }
        
        /// <summary>
        /// 为指定类型的后续实例设置填充程序。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 填充对 ExecuteInMemory 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SequenceFromSequenceResultOperatorBase, Remotion.Linq.Clauses.StreamedData.IStreamedData, Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteInMemoryIStreamedData {
                [ShimMethod("ExecuteInMemory", 20)]
                set {
                    // The delegate takes the instance explicitly, so it is passed without
                    // Uncurrify, and the null target applies it to all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(SequenceFromSequenceResultOperatorBase), null, "ExecuteInMemory", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData)});
                }
            }
        }
    }
}
