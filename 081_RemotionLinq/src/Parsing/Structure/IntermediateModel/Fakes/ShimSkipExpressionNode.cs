/*
 * Routes SkipExpressionNode's constructor and several of its instance and static members to
 * delegates that a test supplies, through the Fakes shim runtime. Each setter hands its delegate
 * to ShimRuntime along with the target type, the member name, the return type and the exact
 * parameter types. The runtime needs all of these to pick out the one member it will detour.
 * Instance properties pass this.Instance, so they affect only the wrapped node. The static members
 * and the nested AllInstances class pass null, so they affect every node of the type. Behavior,
 * BehaveAsCurrent and BehaveAsNotImplemented attach a fallback behavior to the type as a whole.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::Remotion.Linq.Clauses;
    using global::System.Linq.Expressions;
    
    
    /// <summary>填充 SkipExpressionNode 类型。</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay(@"SkipExpressionNode 的填充码")]
    public class ShimSkipExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode>
    {
        
        /// <summary>初始化 ShimSkipExpressionNode 实例。</summary>
        public ShimSkipExpressionNode()
        {
        }
        
        /// <summary>使用受填充的实例初始化 ShimSkipExpressionNode 实例。</summary>
        public ShimSkipExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode instance) : 
                base(instance)
        {
        }
        
        /// <summary>将所有填充的静态成员重置为其默认行为。</summary>
        public static void BehaveAsCurrent()
        {
            // This goes through the Behavior setter, so the choice is attached to
            // SkipExpressionNode as a type rather than to any one instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将所有填充的静态成员设置为 throw NotImplementException。</summary>
        public static void BehaveAsNotImplemented()
        {
            // This differs from BehaveAsCurrent only in the behavior object it passes to the same
            // setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>对类型上的任何静态方法进行操作的行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only, so a test cannot read back which behavior is attached.
            set
            {
                // The behavior is tied to typeof(SkipExpressionNode) and never to this.Instance,
                // so it covers the whole type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), value);
            }
        }
        
        /// <summary>将实例绑定到填充程序。</summary>
        public ShimSkipExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The cast to object makes this a plain reference check, so an overloaded == operator
            // on an IExpressionNode implementation cannot change the outcome.
            if ((object)target == null)
            {
                // The throw happens before anything reaches the runtime, so a null target leaves
                // no binding behind.
                throw new global::System.ArgumentNullException("target");
            }
            // The type arguments name the shimmed type, this shim class and IExpressionNode, so
            // the runtime binds this shim and target in terms of that interface.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, ShimSkipExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets a Bind call be chained with further setup on the same shim.
            return this;
        }
        
        /// <summary>将构造函数的实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // The setter is static because a constructor detour exists before any instance does;
            // the delegate receives the node under construction as its first argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@".ctor", 20)]
            set
            {
                // Passing null as the instance and typeof(void) as the return type selects the
                // constructor. The type array must list MethodCallExpressionParseInfo and then
                // Expression, matching the constructor's parameters in order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> CountGet
        {
            // Count here returns an Expression, not a number, so the delegate must produce an
            // Expression.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
            set
            {
                // Uncurrify turns the argument-free delegate into one that takes the
                // SkipExpressionNode first, since the runtime calls it with the node. Passing
                // this.Instance limits the detour to the node this shim wraps. The empty type
                // array marks the getter as having no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), this.Instance, "get_Count", typeof(global::System.Linq.Expressions.Expression), new Type[] {});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is non-public, which is why this setter calls
            // SetShimNonPublicInstance instead of the public variant used for Count and Resolve.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"CreateResultOperator", 36)]
            set
            {
                // For example, a delegate context => op becomes (node, context) => op after
                // Uncurrify. It then replaces CreateResultOperator on this.Instance only; other
                // nodes are not touched by this call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), this.Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // GetSupportedMethods is static, so it has neither an instance variant nor a
            // counterpart in AllInstances.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"GetSupportedMethods", 24)]
            set
            {
                // SetShimPublicStatic takes no instance argument, and the delegate skips Uncurrify
                // because a static method has no receiver to prepend.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new System.Type[] {});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The delegate receives Resolve's ParameterExpression, Expression and
            // ClauseGenerationContext in that order and must return an Expression.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"Resolve", 20)]
            set
            {
                // After Uncurrify the delegate has four parameters: the node first, then the three
                // Resolve arguments, which match the type array passed last.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::System.Linq.Expressions.ParameterExpression),
                        typeof(global::System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>提供一个影子 <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode"> 类型</see> 的所有实例的专门化伪造定义。</summary>
        public static class AllInstances
        {
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::System.Linq.Expressions.Expression> CountGet
            {
                // Here the delegate already takes the node as its first parameter, so no Uncurrify
                // is applied and the delegate can inspect whichever node is being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
                set
                {
                    // Passing null instead of an instance makes the detour apply to every
                    // SkipExpressionNode. It uses the same member name and signature as the
                    // per-instance CountGet.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), null, "get_Count", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {});
                }
            }
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // This mirrors the per-instance CreateResultOperator setter for all nodes, and
                // still goes through the non-public entry point.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"CreateResultOperator", 36)]
                set
                {
                    // The one-entry type array names the single ClauseGenerationContext parameter
                    // of CreateResultOperator.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"Resolve", 20)]
                set
                {
                    // The name, return type and parameter list match the per-instance Resolve
                    // setter; only the null instance differs, widening the detour to all nodes.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SkipExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::System.Linq.Expressions.ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
