/*
 * Redirects calls on IntersectExpressionNode members to delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Per-instance setters wrap their delegate with Uncurrify and
 * register it only for this.Instance. The AllInstances setters register delegates that take the
 * node first, with a null instance, so that they apply to every node. The constructor and
 * GetSupportedMethods are registered without an instance, and Behavior and Bind work at the level
 * of the whole type and of an interface respectively.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.Diagnostics;

    /// <summary>Shim type for <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode" />.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay(@"IntersectExpressionNode 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode))]
    public class ShimIntersectExpressionNode : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimIntersectExpressionNode"/> class.</summary>
        public ShimIntersectExpressionNode() { }
        /// <summary>Initializes a new instance of the <see cref="ShimIntersectExpressionNode"/> class.</summary>
        public ShimIntersectExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode instance) : base(instance) { }
        /// <summary>Call this method from a test to use the current <see cref="IShimBehavior"/> that is set for all instances of this fake type.</summary>
        public static void BehaveAsCurrent()
        {
            // The CurrentProxy behavior is attached to the IntersectExpressionNode type as a
            // whole, through the Behavior setter below.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>Call this method from a test to use the <see cref="ShimBehaviors.NotImplemented" /> that is set for all instances of this fake type.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members of every IntersectExpressionNode then follow the NotImplemented
            // behavior.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>The <see cref="IShimBehavior"/> that will be used when instances of this shim are created.</summary>
        public static IShimBehavior Behavior
        {
            // The property is write-only, and each assignment is passed straight to the runtime.
            set
            {
                // The behavior is attached to IntersectExpressionNode itself, so setting it from
                // any shim object affects all of them.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode), value);
            }
        }
        /// <summary>Binds this shim to an instance.</summary>
        /// <returns>Returns this instance.</returns>
        public ShimIntersectExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // A null target throws before ShimRuntime.Bind is reached, so nothing is registered in
            // that case.
            if (target == null) { throw new ArgumentNullException("target"); }
            // Unlike ShimGroupJoinExpressionNode, this class offers only the IExpressionNode
            // overload of Bind.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, ShimIntersectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // The shim is returned so that calls can be chained after binding.
            return this;
        }
        #region IntersectExpressionNode Constructor (MethodCallExpressionParseInfo parseInfo, Expression source2)
        /// <summary>Sets the stub of IntersectExpressionNode.IntersectExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression source2)</summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // The constructor shim is static because it runs for objects that do not exist yet.
            // Its delegate receives the new node, the MethodCallExpressionParseInfo and the
            // Expression argument.
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance makes the detour apply to every construction with the
                // two-parameter signature. The Type array must match the real constructor for this
                // overload to be picked.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value,
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                    null,
                    ".ctor",
                    typeof(void),
                    new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        #endregion
        /// <summary>Sets the stub of IntersectExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is non-public, which is why the registration below uses
            // SetShimNonPublicInstance.
            [ShimMethod("CreateResultOperator", 36)]
            set
            {
                // Uncurrify adapts the test's Func<ClauseGenerationContext, ResultOperatorBase> so
                // that it receives the node first. Only this.Instance then returns the test's
                // result operator.
                ShimRuntime.SetShimNonPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                    this.Instance,
                    "CreateResultOperator",
                    typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                    new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        /// <summary>Sets the stub of IntersectExpressionNode.GetSupportedMethods()</summary>
        public static FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // GetSupportedMethods is static, so this shim takes no node and is itself static.
            [ShimMethod("GetSupportedMethods", 24)]
            set
            {
                // Once this is set, every caller of IntersectExpressionNode.GetSupportedMethods
                // receives the delegate's sequence. The empty Type array selects the parameterless
                // overload.
                ShimRuntime.SetShimPublicStatic(
                    (global::System.Delegate)value,
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                    "GetSupportedMethods",
                    typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of IntersectExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The Resolve shim keeps the real method's three parameters, placed after the node.
            [ShimMethod("Resolve", 20)]
            set
            {
                // The registered parameter types, in order, are ParameterExpression, Expression
                // and ClauseGenerationContext. The detour is limited to this.Instance.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                    this.Instance,
                    "Resolve",
                    typeof(global::System.Linq.Expressions.Expression),
                    new Type[] { typeof(global::System.Linq.Expressions.ParameterExpression),typeof(global::System.Linq.Expressions.Expression),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        /// <summary>Sets the stub of IntersectExpressionNode.Source2.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression> Source2Get
        {
            // Source2 is exposed through its getter, and that getter is the member replaced here.
            [ShimMethod("get_Source2", 20)]
            set
            {
                // For example, after setting Source2Get = () => expr, reading Source2 on
                // this.Instance yields expr, while other nodes keep their own value.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                    this.Instance,
                    "get_Source2",
                    typeof(global::System.Linq.Expressions.Expression),
                    new Type[] {});
            }
        }

        /// <summary>Shim container for methods that apply to all instances of the <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode" /> type created via the containing Shim type.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the stub of IntersectExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // The AllInstances delegates already take the node first, so they are registered
                // without Uncurrify.
                [ShimMethod("CreateResultOperator", 36)]
                set
                {
                    // A null instance makes this non-public detour cover every
                    // IntersectExpressionNode.
                    ShimRuntime.SetShimNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                        null,
                        "CreateResultOperator",
                        typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                        new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            /// <summary>Sets the stub of IntersectExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // This is the type-wide counterpart of the per-instance Resolve shim.
                [ShimMethod("Resolve", 20)]
                set
                {
                    // All nodes route Resolve to this delegate, with the node passed as its first
                    // argument.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                        null,
                        "Resolve",
                        typeof(global::System.Linq.Expressions.Expression),
                        new Type[] { typeof(global::System.Linq.Expressions.ParameterExpression),typeof(global::System.Linq.Expressions.Expression),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            /// <summary>Sets the stub of IntersectExpressionNode.Source2.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode, global::System.Linq.Expressions.Expression> Source2Get
            {
                // This is the type-wide counterpart of Source2Get.
                [ShimMethod("get_Source2", 20)]
                set
                {
                    // Every node's Source2 getter is redirected here, with the node passed in.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IntersectExpressionNode),
                        null,
                        "get_Source2",
                        typeof(global::System.Linq.Expressions.Expression),
                        new Type[] {});
                }
            }
        }
    }
}
