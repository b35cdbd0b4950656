/*
 * Lets Microsoft Fakes tests replace the code of SubQueryFindingExpressionVisitor members with
 * delegates registered in ShimRuntime. The constructor and the static Process detours are static
 * setters that apply to every call. CreateSubQueryNode and Visit can be detoured either on one
 * wrapped instance, by passing base.Instance, or on every instance through AllInstances. Behavior
 * sets what the members that have no delegate do.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Clauses.Expressions;
    using Remotion.Linq.Parsing.Structure;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///SubQueryFindingExpressionVisitor 的填充码
    ///</summary>
    [ShimClass(typeof(SubQueryFindingExpressionVisitor))]
    [DebuggerDisplay(@"SubQueryFindingExpressionVisitor 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimSubQueryFindingExpressionVisitor : ShimBase<SubQueryFindingExpressionVisitor> {
        
        /// <summary>
        ///用于创建 ShimSubQueryFindingExpressionVisitor 的实例的构造函数
        ///</summary>
        public ShimSubQueryFindingExpressionVisitor() {
        }
        
        /// <summary>
        ///用于附加委托的构造函数
        ///</summary>
        ///<param name="instance">
        ///附加委托的实例
        ///</param>
        public ShimSubQueryFindingExpressionVisitor(SubQueryFindingExpressionVisitor instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///将填充行为设置为 CurrentBehavior
        ///</summary>
        public static void BehaveAsCurrent() {
            // Applies to the whole SubQueryFindingExpressionVisitor type through Behavior.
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
        ///设置 SubQueryFindingExpressionVisitor 所有实例的填充行为
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Keyed by the type alone, so it covers every instance, including ones built
                // later.
                ShimBehaviors.AttachToType(typeof(SubQueryFindingExpressionVisitor), value);
            }
        }
        
        /// <summary>
        ///设置 SubQueryFindingExpressionVisitor.SubQueryFindingExpressionVisitor 的填充代码
        ///</summary>
        public static FakesDelegates.Action<SubQueryFindingExpressionVisitor, INodeTypeProvider> ConstructorINodeTypeProvider {
            [ShimMethod(".ctor", 36)]
            set {
                // The constructor is non-public, hence SetShimNonPublicInstance. The delegate gets
                // the object being built, then the INodeTypeProvider argument.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(SubQueryFindingExpressionVisitor), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(INodeTypeProvider)});
            }
        }
        
        /// <summary>
        ///设置 SubQueryFindingExpressionVisitor.CreateSubQueryNode 的填充代码
        ///</summary>
        public FakesDelegates.Func<MethodCallExpression, SubQueryExpression> CreateSubQueryNodeMethodCallExpression {
            [ShimMethod("CreateSubQueryNode", 36)]
            set {
                // Uncurrify adds the instance parameter that the runtime passes. The lookup needs
                // the name CreateSubQueryNode, the SubQueryExpression return type and a single
                // MethodCallExpression parameter to match exactly.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<SubQueryFindingExpressionVisitor, MethodCallExpression, SubQueryExpression>(value), typeof(SubQueryFindingExpressionVisitor), base.Instance, "CreateSubQueryNode", typeof(SubQueryExpression), new System.Type[] {
                            typeof(MethodCallExpression)});
            }
        }
        
        /// <summary>
        ///设置 SubQueryFindingExpressionVisitor.Process 的填充代码
        ///</summary>
        public static FakesDelegates.Func<Expression, INodeTypeProvider, Expression> ProcessExpressionINodeTypeProvider {
            [ShimMethod("Process", 24)]
            set {
                // Process is public and static, so no instance is passed. The delegate takes the
                // same (Expression, INodeTypeProvider) pair and returns the Expression that
                // Process callers receive, for every caller.
                ShimRuntime.SetShimPublicStatic(value, typeof(SubQueryFindingExpressionVisitor), "Process", typeof(Expression), new System.Type[] {
                            typeof(Expression), 
                            typeof(INodeTypeProvider)});
            }
        }
        
        /// <summary>
        ///设置 SubQueryFindingExpressionVisitor.Visit 的填充代码
        ///</summary>
        public FakesDelegates.Func<Expression, Expression> VisitExpression {
            [ShimMethod("Visit", 20)]
            set {
                // Every call to Visit on the wrapped instance goes to this delegate, including
                // calls that this visitor's own code makes to Visit on the same object.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<SubQueryFindingExpressionVisitor, Expression, Expression>(value), typeof(SubQueryFindingExpressionVisitor), base.Instance, "Visit", typeof(Expression), new System.Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        /// Detours for all instances. Each delegate receives the visitor as its first argument, and
        /// null is passed in place of an instance.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            ///设置 SubQueryFindingExpressionVisitor.CreateSubQueryNode 的填充代码
            ///</summary>
            public static FakesDelegates.Func<SubQueryFindingExpressionVisitor, MethodCallExpression, SubQueryExpression> CreateSubQueryNodeMethodCallExpression {
                [ShimMethod("CreateSubQueryNode", 36)]
                set {
                    // Applies to each SubQueryFindingExpressionVisitor, including instances
                    // already created.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(SubQueryFindingExpressionVisitor), null, "CreateSubQueryNode", typeof(SubQueryExpression), new System.Type[] {
                                typeof(MethodCallExpression)});
                }
            }
            
            /// <summary>
            ///设置 SubQueryFindingExpressionVisitor.Visit 的填充代码
            ///</summary>
            public static FakesDelegates.Func<SubQueryFindingExpressionVisitor, Expression, Expression> VisitExpression {
                [ShimMethod("Visit", 20)]
                set {
                    // Since this applies to every instance, a delegate that should only affect
                    // some visitors has to check the instance it is given.
                    ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryFindingExpressionVisitor), null, "Visit", typeof(Expression), new System.Type[] {
                                typeof(Expression)});
                }
            }
        }
    }
}
