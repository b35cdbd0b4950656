using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
  /// <summary>
  /// Shim for <see cref="LongCountExpressionNode"/>.
  /// </summary>
  [ShimClass (typeof (LongCountExpressionNode))]
  [DebuggerDisplay ("LongCountExpressionNode 的填充码")]
  [DebuggerNonUserCode]
  public class ShimLongCountExpressionNode : ShimBase<LongCountExpressionNode>
  {
    /// <summary>
    /// Per-instance setters on a shim built this way register against this.Instance, not against a
    /// node passed in by the test.
    /// </summary>
    public ShimLongCountExpressionNode()
    {
    }

    /// <summary>
    /// Per-instance setters on this shim register against the given node only, so other
    /// LongCountExpressionNode objects keep their behavior.
    /// </summary>
    public ShimLongCountExpressionNode(Remotion.Linq.Parsing.Structure.IntermediateModel.LongCountExpressionNode instance)
        : base (instance)
    {
    }

    /// <summary>
    /// Members of every LongCountExpressionNode that have no delegate set fall back to the
    /// CurrentProxy behavior.
    /// </summary>
    public static void BehaveAsCurrent()
    {
      Behavior = ShimBehaviors.CurrentProxy;
    }

    /// <summary>
    /// Members without a delegate use the NotImplemented behavior instead, for every node of this
    /// type.
    /// </summary>
    public static void BehaveAsNotImplemented()
    {
      Behavior = ShimBehaviors.NotImplemented;
    }

    /// <summary>
    /// Write-only. It attaches to the type rather than one instance, so it reaches every
    /// LongCountExpressionNode.
    /// </summary>
    public static IShimBehavior Behavior
    {
      set
      {
        ShimBehaviors.AttachToType (typeof (LongCountExpressionNode), value);
      }
    }

    public ShimLongCountExpressionNode Bind(IExpressionNode target)
    {
      // A null target fails here, before anything is bound.
      if (target == null)
        throw new ArgumentNullException ("target");
      ShimRuntime.Bind<LongCountExpressionNode, ShimLongCountExpressionNode, IExpressionNode> (this, target);
      // Returns this so Bind can be chained with setter assignments.
      return this;
    }

    /// <summary>
    /// Sets the delegate that is called when the constructor taking a method call parse info and a lambda expression is called.
    /// </summary>
    public static FakesDelegates.Action<LongCountExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
    {
      [ShimMethod (".ctor", 20)]
      set
      {
        // The instance is null because a constructor shim covers every construction. The delegate
        // receives the object being built as its first argument.
        ShimRuntime.SetShimPublicInstance (value, typeof (LongCountExpressionNode), null, ".ctor", typeof (void), new Type[] { typeof (MethodCallExpressionParseInfo), typeof (LambdaExpression) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the CreateResultOperator(ClauseGenerationContext) method is called.
    /// </summary>
    public FakesDelegates.Func<ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
    {
      [ShimMethod ("CreateResultOperator", 36)]
      set
      {
        // Uncurrify adapts a delegate without the node parameter into one that takes the node
        // first. CreateResultOperator is not public, so it is registered as non-public. The return
        // type and parameter types pick the method to replace.
        ShimRuntime.SetShimNonPublicInstance (FakesExtensions.Uncurrify<LongCountExpressionNode, ClauseGenerationContext, ResultOperatorBase> (value), typeof (LongCountExpressionNode), this.Instance, "CreateResultOperator", typeof (ResultOperatorBase), new Type[] { typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the static GetSupportedMethods method is called.
    /// </summary>
    public static FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods
    {
      [ShimMethod ("GetSupportedMethods", 24)]
      set
      {
        // The method is static, so no instance is passed. The empty type array selects the
        // parameterless overload.
        ShimRuntime.SetShimPublicStatic (value, typeof (LongCountExpressionNode), "GetSupportedMethods", typeof (IEnumerable<MethodInfo>), new Type[0]);
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the Resolve(ParameterExpression, Expression, ClauseGenerationContext) method is called.
    /// </summary>
    public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
    {
      [ShimMethod ("Resolve", 20)]
      set
      {
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<LongCountExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> (value), typeof (LongCountExpressionNode), this.Instance, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Setters here pass a null instance and so apply to every LongCountExpressionNode. Their
    /// delegates take the node as an explicit first parameter, so no Uncurrify is needed.
    /// </summary>
    public static class AllInstances
    {
      /// <summary>
      /// Sets the delegate that is called when the CreateResultOperator(ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<LongCountExpressionNode, ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
      {
        [ShimMethod ("CreateResultOperator", 36)]
        set
        {
          ShimRuntime.SetShimNonPublicInstance (value, typeof (LongCountExpressionNode), null, "CreateResultOperator", typeof (ResultOperatorBase), new Type[] { typeof (ClauseGenerationContext) });
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the Resolve(ParameterExpression, Expression, ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<LongCountExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
      {
        [ShimMethod ("Resolve", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (LongCountExpressionNode), null, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
        }
      }
    }
  }
}
