/*
 * Routes SumExpressionNode's constructor, its non-public CreateResultOperator, its static
 * GetSupportedMethods and its Resolve to delegates that a test supplies, through the Fakes shim
 * runtime. Every setter hands ShimRuntime the target type, the member name, the return type and
 * the exact parameter types, which together pick one member to detour. Properties on a
 * ShimSumExpressionNode instance pass this.Instance and reach only that node. The static setters
 * and the nested AllInstances class pass null and reach every node of the type. Unlike the Skip
 * and Take shims, there is no Count member, and the constructor takes a LambdaExpression.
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
    
    
    /// <summary>填充 SumExpressionNode 类型。</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay(@"SumExpressionNode 的填充码")]
    public class ShimSumExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode>
    {
        
        /// <summary>初始化 ShimSumExpressionNode 实例。</summary>
        public ShimSumExpressionNode()
        {
        }
        
        /// <summary>使用受填充的实例初始化 ShimSumExpressionNode 实例。</summary>
        public ShimSumExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode instance) : 
                base(instance)
        {
        }
        
        /// <summary>将所有填充的静态成员重置为其默认行为。</summary>
        public static void BehaveAsCurrent()
        {
            // This goes through the Behavior setter, so the chosen behavior is attached to
            // SumExpressionNode as a type, not to one node.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将所有填充的静态成员设置为 throw NotImplementException。</summary>
        public static void BehaveAsNotImplemented()
        {
            // This differs from BehaveAsCurrent only in which behavior object it hands to the same
            // setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>对类型上的任何静态方法进行操作的行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so the attached behavior cannot be read back through this
            // property.
            set
            {
                // The target is typeof(SumExpressionNode) with no instance, so the behavior covers
                // the whole type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), value);
            }
        }
        
        /// <summary>将实例绑定到填充程序。</summary>
        public ShimSumExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The cast to object forces a reference comparison, so an overloaded == operator on
            // the target's type cannot affect the check.
            if ((object)target == null)
            {
                // This fails before the runtime is called, so a null target never results in a
                // partial binding.
                throw new global::System.ArgumentNullException("target");
            }
            // The type arguments name SumExpressionNode, this shim class and IExpressionNode, so
            // the runtime binds this shim and target in terms of that interface.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, ShimSumExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this allows the call to be chained with further setup on the same shim.
            return this;
        }
        
        /// <summary>将构造函数的实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // The setter is static because no instance exists yet when a constructor runs; the
            // delegate gets the node being built as its first argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@".ctor", 20)]
            set
            {
                // A null instance with a void return type selects the constructor. The type array
                // must list MethodCallExpressionParseInfo and then LambdaExpression, matching its
                // parameters in order; the second type is LambdaExpression here, where the Skip
                // and Take shims use Expression.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is non-public, hence SetShimNonPublicInstance rather than the
            // public setter that Resolve uses.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"CreateResultOperator", 36)]
            set
            {
                // Uncurrify adds the SumExpressionNode as a leading parameter. For example,
                // context => op becomes (node, context) => op, and passing this.Instance limits it
                // to the wrapped node.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), this.Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // Being static, GetSupportedMethods has no per-instance form and no entry in
            // AllInstances.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"GetSupportedMethods", 24)]
            set
            {
                // No instance argument and no Uncurrify are needed, because a static method has no
                // receiver; the empty type array marks it as having no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new System.Type[] {});
            }
        }
        
        /// <summary>将实现设置为 <c>委托</c>。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The delegate must accept a ParameterExpression, an Expression and a
            // ClauseGenerationContext in that order and return an Expression.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"Resolve", 20)]
            set
            {
                // After Uncurrify the delegate takes the node plus the three Resolve arguments.
                // Its parameter order must match the type array that follows.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::System.Linq.Expressions.ParameterExpression),
                        typeof(global::System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>提供一个影子 <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode"> 类型</see> 的所有实例的专门化伪造定义。</summary>
        public static class AllInstances
        {
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // This delegate already takes the node first, so it is passed to the runtime
                // unchanged.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"CreateResultOperator", 36)]
                set
                {
                    // Passing null as the instance spreads this detour to every SumExpressionNode;
                    // the member name and one-entry signature are the same as in the per-instance
                    // setter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>将实现设置为 <c>委托</c>。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // This uses the same name, return type and parameters as the per-instance Resolve
                // setter.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(@"Resolve", 20)]
                set
                {
                    // The null instance is the only difference from the per-instance setter, and
                    // it widens the detour to all nodes.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SumExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::System.Linq.Expressions.ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
