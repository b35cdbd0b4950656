/*
 * Lets Microsoft Fakes tests detour members of TransparentIdentifierRemovingExpressionVisitor to
 * delegates stored by ShimRuntime. Within this file, MemberBinding is aliased to
 * Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, and the
 * System.Linq.Expressions type of the same name is always written fully qualified. Instance
 * methods can be detoured on one wrapped object or, through AllInstances, on every object. The
 * constructor, ReplaceTransparentIdentifiers and two further non-public static members are
 * detoured for every call. Behavior governs the members that have no delegate.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Clauses.Expressions;
    using MemberBinding = Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>
    ///TransparentIdentifierRemovingExpressionVisitor 的填充码
    ///</summary>
    [ShimClass(typeof(TransparentIdentifierRemovingExpressionVisitor))]
    [DebuggerDisplay(@"TransparentIdentifierRemovingExpressionVisitor 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimTransparentIdentifierRemovingExpressionVisitor : ShimBase<TransparentIdentifierRemovingExpressionVisitor> {
        
        /// <summary>
        ///用于创建 ShimTransparentIdentifierRemovingExpressionVisitor 的实例的构造函数
        ///</summary>
        public ShimTransparentIdentifierRemovingExpressionVisitor() {
        }
        
        /// <summary>
        ///用于附加委托的构造函数
        ///</summary>
        ///<param name="instance">
        ///附加委托的实例
        ///</param>
        public ShimTransparentIdentifierRemovingExpressionVisitor(TransparentIdentifierRemovingExpressionVisitor instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///将填充行为设置为 CurrentBehavior
        ///</summary>
        public static void BehaveAsCurrent() {
            // Goes through Behavior, so every TransparentIdentifierRemovingExpressionVisitor is
            // affected.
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
        ///设置 TransparentIdentifierRemovingExpressionVisitor 所有实例的填充行为
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Keyed by the type, so it reaches all instances, including ones created later.
                ShimBehaviors.AttachToType(typeof(TransparentIdentifierRemovingExpressionVisitor), value);
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.TransparentIdentifierRemovingExpressionVisitor 的填充代码
        ///</summary>
        public static FakesDelegates.Action<TransparentIdentifierRemovingExpressionVisitor> Constructor {
            [ShimMethod(".ctor", 36)]
            set {
                // The empty Type array selects the parameterless non-public constructor. The
                // delegate receives only the object being built.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(TransparentIdentifierRemovingExpressionVisitor), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.GetMemberBindingsCreatedByExpression 的填充代码
        ///</summary>
        public FakesDelegates.Func<Expression, IEnumerable<MemberBinding>> GetMemberBindingsCreatedByExpressionExpression {
            [ShimMethod("GetMemberBindingsCreatedByExpression", 36)]
            set {
                // The return type passed is IEnumerable of the aliased Remotion MemberBinding. It
                // has to match the real method's declared type, or the method is not found.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<TransparentIdentifierRemovingExpressionVisitor, Expression, IEnumerable<MemberBinding>>(value), typeof(TransparentIdentifierRemovingExpressionVisitor), base.Instance, "GetMemberBindingsCreatedByExpression", typeof(IEnumerable<MemberBinding>), new System.Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.GetMemberBindingsForNewExpression 的填充代码
        ///</summary>
        public FakesDelegates.Func<NewExpression, IEnumerable<MemberBinding>> GetMemberBindingsForNewExpressionNewExpression {
            [ShimMethod("GetMemberBindingsForNewExpression", 36)]
            set {
                // Same lookup rule as the previous property, with a single NewExpression parameter
                // and the aliased MemberBinding sequence as the result.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<TransparentIdentifierRemovingExpressionVisitor, NewExpression, IEnumerable<MemberBinding>>(value), typeof(TransparentIdentifierRemovingExpressionVisitor), base.Instance, "GetMemberBindingsForNewExpression", typeof(IEnumerable<MemberBinding>), new System.Type[] {
                            typeof(NewExpression)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.ReplaceTransparentIdentifiers 的填充代码
        ///</summary>
        public static FakesDelegates.Func<Expression, Expression> ReplaceTransparentIdentifiersExpression {
            [ShimMethod("ReplaceTransparentIdentifiers", 24)]
            set {
                // Public static, so no instance is passed. The delegate takes the place of
                // ReplaceTransparentIdentifiers(Expression) for every caller.
                ShimRuntime.SetShimPublicStatic(value, typeof(TransparentIdentifierRemovingExpressionVisitor), "ReplaceTransparentIdentifiers", typeof(Expression), new System.Type[] {
                            typeof(Expression)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.VisitMember 的填充代码
        ///</summary>
        public FakesDelegates.Func<MemberExpression, Expression> VisitMemberMemberExpression {
            [ShimMethod("VisitMember", 36)]
            set {
                // VisitMember is non-public, hence SetShimNonPublicInstance. Uncurrify supplies
                // the visitor parameter, and base.Instance limits the detour to that visitor.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<TransparentIdentifierRemovingExpressionVisitor, MemberExpression, Expression>(value), typeof(TransparentIdentifierRemovingExpressionVisitor), base.Instance, "VisitMember", typeof(Expression), new System.Type[] {
                            typeof(MemberExpression)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.VisitSubQuery 的填充代码
        ///</summary>
        public FakesDelegates.Func<SubQueryExpression, Expression> VisitSubQuerySubQueryExpression {
            [ShimMethod("VisitSubQuery", 36)]
            set {
                // Matched on VisitSubQuery with one SubQueryExpression parameter and an Expression
                // result. Only the wrapped instance is affected.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<TransparentIdentifierRemovingExpressionVisitor, SubQueryExpression, Expression>(value), typeof(TransparentIdentifierRemovingExpressionVisitor), base.Instance, "VisitSubQuery", typeof(Expression), new System.Type[] {
                            typeof(SubQueryExpression)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.&lt;GetMemberBindingsCreatedByExpression&gt;b__3 的填充代码
        ///</summary>
        public static FakesDelegates.Func<System.Linq.Expressions.MemberBinding, bool> _GetMemberBindingsCreatedByExpressionb__3MemberBinding {
            [ShimMethod("<GetMemberBindingsCreatedByExpression>b__3", 40)]
            set {
                // A non-public static member found by this exact string name. The delegate takes a
                // System.Linq.Expressions.MemberBinding and returns bool, and as a static detour
                // it applies to every caller.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(TransparentIdentifierRemovingExpressionVisitor), "<GetMemberBindingsCreatedByExpression>b__3", typeof(bool), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberBinding)});
            }
        }
        
        /// <summary>
        ///设置 TransparentIdentifierRemovingExpressionVisitor.&lt;GetMemberBindingsCreatedByExpression&gt;b__4 的填充代码
        ///</summary>
        public static FakesDelegates.Func<System.Linq.Expressions.MemberBinding, MemberBinding> _GetMemberBindingsCreatedByExpressionb__4MemberBinding {
            [ShimMethod("<GetMemberBindingsCreatedByExpression>b__4", 40)]
            set {
                // Takes a System.Linq.Expressions.MemberBinding and returns the aliased Remotion
                // MemberBinding. The name string must match the real member exactly for the lookup
                // to succeed.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(TransparentIdentifierRemovingExpressionVisitor), "<GetMemberBindingsCreatedByExpression>b__4", typeof(MemberBinding), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberBinding)});
            }
        }
        
        /// <summary>
        /// Contains only the instance methods, because the static members above already apply to
        /// the whole type. Each delegate takes the visitor as its first argument.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            ///设置 TransparentIdentifierRemovingExpressionVisitor.GetMemberBindingsCreatedByExpression 的填充代码
            ///</summary>
            public static FakesDelegates.Func<TransparentIdentifierRemovingExpressionVisitor, Expression, IEnumerable<MemberBinding>> GetMemberBindingsCreatedByExpressionExpression {
                [ShimMethod("GetMemberBindingsCreatedByExpression", 36)]
                set {
                    // A null instance makes this apply to every visitor, and the signature lookup
                    // is the same as for the per-instance form.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(TransparentIdentifierRemovingExpressionVisitor), null, "GetMemberBindingsCreatedByExpression", typeof(IEnumerable<MemberBinding>), new System.Type[] {
                                typeof(Expression)});
                }
            }
            
            /// <summary>
            ///设置 TransparentIdentifierRemovingExpressionVisitor.GetMemberBindingsForNewExpression 的填充代码
            ///</summary>
            public static FakesDelegates.Func<TransparentIdentifierRemovingExpressionVisitor, NewExpression, IEnumerable<MemberBinding>> GetMemberBindingsForNewExpressionNewExpression {
                [ShimMethod("GetMemberBindingsForNewExpression", 36)]
                set {
                    // The delegate gets the visitor and the NewExpression, and its sequence
                    // replaces the real result for all instances.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(TransparentIdentifierRemovingExpressionVisitor), null, "GetMemberBindingsForNewExpression", typeof(IEnumerable<MemberBinding>), new System.Type[] {
                                typeof(NewExpression)});
                }
            }
            
            /// <summary>
            ///设置 TransparentIdentifierRemovingExpressionVisitor.VisitMember 的填充代码
            ///</summary>
            public static FakesDelegates.Func<TransparentIdentifierRemovingExpressionVisitor, MemberExpression, Expression> VisitMemberMemberExpression {
                [ShimMethod("VisitMember", 36)]
                set {
                    // Detours VisitMember on every visitor, so a delegate that should only affect
                    // some visitors must check the instance it is given.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(TransparentIdentifierRemovingExpressionVisitor), null, "VisitMember", typeof(Expression), new System.Type[] {
                                typeof(MemberExpression)});
                }
            }
            
            /// <summary>
            ///设置 TransparentIdentifierRemovingExpressionVisitor.VisitSubQuery 的填充代码
            ///</summary>
            public static FakesDelegates.Func<TransparentIdentifierRemovingExpressionVisitor, SubQueryExpression, Expression> VisitSubQuerySubQueryExpression {
                [ShimMethod("VisitSubQuery", 36)]
                set {
                    // Applies to all instances. The delegate returns the Expression that replaces
                    // the visited SubQueryExpression.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(TransparentIdentifierRemovingExpressionVisitor), null, "VisitSubQuery", typeof(Expression), new System.Type[] {
                                typeof(SubQueryExpression)});
                }
            }
        }
    }
}
