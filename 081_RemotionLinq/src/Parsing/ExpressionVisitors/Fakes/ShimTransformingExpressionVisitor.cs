/*
 * Replaces TransformingExpressionVisitor members with test delegates through the Microsoft Fakes
 * ShimRuntime. The non-public constructor and the public static Transform are detoured for every
 * call. Visit can be detoured on one wrapped instance or, through AllInstances, on all of them.
 * Behavior governs the members that have no delegate.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///TransformingExpressionVisitor 的填充码
    ///</summary>
    [ShimClass(typeof(TransformingExpressionVisitor))]
    [DebuggerDisplay(@"TransformingExpressionVisitor 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimTransformingExpressionVisitor : ShimBase<TransformingExpressionVisitor> {
        
        /// <summary>
        ///用于创建 ShimTransformingExpressionVisitor 的实例的构造函数
        ///</summary>
        public ShimTransformingExpressionVisitor() {
        }
        
        /// <summary>
        ///用于附加委托的构造函数
        ///</summary>
        ///<param name="instance">
        ///附加委托的实例
        ///</param>
        public ShimTransformingExpressionVisitor(TransformingExpressionVisitor instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///将填充行为设置为 CurrentBehavior
        ///</summary>
        public static void BehaveAsCurrent() {
            // Takes effect through Behavior, so it applies to every TransformingExpressionVisitor.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///将填充行为设置为 NotImplementedBehavior
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // Members with no delegate then fail when called instead of running their real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///设置 TransformingExpressionVisitor 所有实例的填充行为
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Keyed by the type, so it also covers instances created after it is set.
                ShimBehaviors.AttachToType(typeof(TransformingExpressionVisitor), value);
            }
        }
        
        /// <summary>
        ///设置 TransformingExpressionVisitor.TransformingExpressionVisitor 的填充代码
        ///</summary>
        public static FakesDelegates.Action<TransformingExpressionVisitor, IExpressionTranformationProvider> ConstructorIExpressionTranformationProvider {
            [ShimMethod(".ctor", 36)]
            set {
                // The parameter type is matched exactly as IExpressionTranformationProvider,
                // spelled as it stands. The delegate gets the new object first, then that
                // provider.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(TransformingExpressionVisitor), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(IExpressionTranformationProvider)});
            }
        }
        
        /// <summary>
        ///设置 TransformingExpressionVisitor.Transform 的填充代码
        ///</summary>
        public static FakesDelegates.Func<Expression, IExpressionTranformationProvider, Expression> TransformExpressionIExpressionTranformationProvider {
            [ShimMethod("Transform", 24)]
            set {
                // Public static, so no instance is passed. The delegate stands in for
                // Transform(Expression, IExpressionTranformationProvider) for every caller and
                // returns its Expression result.
                ShimRuntime.SetShimPublicStatic(value, typeof(TransformingExpressionVisitor), "Transform", typeof(Expression), new System.Type[] {
                            typeof(Expression), 
                            typeof(IExpressionTranformationProvider)});
            }
        }
        
        /// <summary>
        ///设置 TransformingExpressionVisitor.Visit 的填充代码
        ///</summary>
        public FakesDelegates.Func<Expression, Expression> VisitExpression {
            [ShimMethod("Visit", 20)]
            set {
                // Uncurrify adapts the instance-less Func to the form that takes the visitor
                // first. base.Instance keeps the detour to this one visitor.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<TransformingExpressionVisitor, Expression, Expression>(value), typeof(TransformingExpressionVisitor), base.Instance, "Visit", typeof(Expression), new System.Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        /// Holds only Visit, the one instance method this shim detours. The delegate takes the
        /// visitor explicitly and applies to all instances.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            ///设置 TransformingExpressionVisitor.Visit 的填充代码
            ///</summary>
            public static FakesDelegates.Func<TransformingExpressionVisitor, Expression, Expression> VisitExpression {
                [ShimMethod("Visit", 20)]
                set {
                    // A null instance means no single object is targeted, so any visitor's Visit
                    // call reaches this delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(TransformingExpressionVisitor), null, "Visit", typeof(Expression), new System.Type[] {
                                typeof(Expression)});
                }
            }
        }
    }
}
