/*
 * Routes TakeExpressionNode's constructor and several of its instance and static members to
 * delegates that a test supplies, through the Fakes shim runtime. Each setter gives ShimRuntime
 * the target type, the member name, the return type and the exact parameter types. The runtime
 * uses these to find the single member it will detour. Properties on a ShimTakeExpressionNode
 * instance pass this.Instance and affect only the wrapped node. The static setters and the nested
 * AllInstances class pass null and affect every node of the type. Behavior, BehaveAsCurrent and
 * BehaveAsNotImplemented attach a fallback behavior to the type as a whole.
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
    
    
    /// <summary>填充 TakeExpressionNode 类型。</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay(@"TakeExpressionNode 的填充码")]
    public class ShimTakeExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode>
    {
        
        /// <summary>初始化 ShimTakeExpressionNode 实例。</summary>
        public ShimTakeExpressionNode()
        {
        }
        
        /// <summary>使用受填充的实例初始化 ShimTakeExpressionNode 实例。</summary>
        public ShimTakeExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode instance) : 
                base(instance)
        {
        }
        
        /// <summary>将所有填充的静态成员重置为其默认行为。</summary>
        public static void BehaveAsCurrent()
        {
            // This goes through the Behavior setter, so the behavior belongs to TakeExpressionNode
            // as a type rather than to a single node.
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
            // The property is write-only, so tests cannot query which behavior is currently
            // attached.
            set
            {
                // The behavior is tied to typeof(TakeExpressionNode) with no instance, so it
                // applies across the type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), value);
            }
        }
        
        /// <summary>将实例绑定到填充程序。</summary>
        public ShimTakeExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The cast to object makes this a reference check that no overloaded == operator on
            // the target's type can alter.
            if ((object)target == null)
            {
                // The throw comes before the runtime call, so a null target leaves nothing bound.
                throw new global::System.ArgumentNullException("target");
            }
            // The type arguments name TakeExpressionNode, this shim class and IExpressionNode, so
            // the runtime binds this shim and target in terms of that interface.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, ShimTakeExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets Bind be chained with further setup on the same shim.
            return this;
        }
        
        /// <summary>将构造函数的实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // The setter is static because a constructor detour must exist before any instance;
            // the delegate receives the node under construction first.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@".ctor", 20)]
            set
            {
                // A null instance and a void return type select the constructor. The type array
                // must name MethodCallExpressionParseInfo and then Expression, in the
                // constructor's parameter order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> CountGet
        {
            // Count returns an Expression rather than a number, so the delegate has to supply an
            // Expression.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
            set
            {
                // Uncurrify turns the argument-free delegate into one taking the
                // TakeExpressionNode first, as the runtime calls it with the node. Passing
                // this.Instance limits it to the wrapped node, and the empty type array marks a
                // getter with no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), this.Instance, "get_Count", typeof(global::System.Linq.Expressions.Expression), new Type[] {});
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
                // For example, context => op becomes (node, context) => op after Uncurrify. It
                // then replaces CreateResultOperator on this.Instance only; other nodes are not
                // touched by this call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), this.Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // GetSupportedMethods is static, so it has no per-instance variant and no AllInstances
            // counterpart.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"GetSupportedMethods", 24)]
            set
            {
                // SetShimPublicStatic takes no instance, and no Uncurrify is applied because a
                // static method has no receiver to prepend.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new System.Type[] {});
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
                // Resolve arguments in the order of the type array.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::System.Linq.Expressions.ParameterExpression),
                        typeof(global::System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>提供一个影子 <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode"> 类型</see> 的所有实例的专门化伪造定义。</summary>
        public static class AllInstances
        {
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::System.Linq.Expressions.Expression> CountGet
            {
                // The delegate already takes the node as its first parameter, so it goes to the
                // runtime without Uncurrify and can inspect whichever node is read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
                set
                {
                    // Passing null as the instance makes this detour cover every
                    // TakeExpressionNode. It uses the same name and signature as the per-instance
                    // CountGet.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), null, "get_Count", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {});
                }
            }
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // This mirrors the per-instance CreateResultOperator setter for all nodes and
                // still uses the non-public entry point.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"CreateResultOperator", 36)]
                set
                {
                    // The one-entry type array names the single ClauseGenerationContext parameter
                    // of CreateResultOperator.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"Resolve", 20)]
                set
                {
                    // The name, return type and parameter list match the per-instance Resolve
                    // setter; only the null instance differs, widening the detour to all nodes.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.TakeExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::System.Linq.Expressions.ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
