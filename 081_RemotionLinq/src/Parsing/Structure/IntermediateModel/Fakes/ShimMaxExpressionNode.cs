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
  /// Shim for <see cref="MaxExpressionNode"/>.
  /// </summary>
  [ShimClass (typeof (MaxExpressionNode))]
  [DebuggerDisplay ("MaxExpressionNode 的填充码")]
  [DebuggerNonUserCode]
  public class ShimMaxExpressionNode : ShimBase<MaxExpressionNode>
  {
    /// <summary>
    /// Per-instance setters on a shim built this way register against this.Instance, not against a
    /// node passed in by the test.
    /// </summary>
    public ShimMaxExpressionNode()
    {
    }

    /// <summary>
    /// Per-instance setters on this shim affect only the given node.
    /// </summary>
    public ShimMaxExpressionNode(Remotion.Linq.Parsing.Structure.IntermediateModel.MaxExpressionNode instance)
        : base (instance)
    {
    }

    /// <summary>
    /// Members of every MaxExpressionNode that have no delegate set fall back to the CurrentProxy
    /// behavior.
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
    /// Write-only. It attaches to the type, so it reaches every MaxExpressionNode.
    /// </summary>
    public static IShimBehavior Behavior
    {
      set
      {
        ShimBehaviors.AttachToType (typeof (MaxExpressionNode), value);
      }
    }

    public ShimMaxExpressionNode Bind(IExpressionNode target)
    {
      // A null target fails here, before anything is bound. Returns this for chaining.
      if (target == null)
        throw new ArgumentNullException ("target");
      ShimRuntime.Bind<MaxExpressionNode, ShimMaxExpressionNode, IExpressionNode> (this, target);
      return this;
    }

    /// <summary>
    /// Sets the delegate that is called when the constructor taking a method call parse info and a lambda expression is called.
    /// </summary>
    public static FakesDelegates.Action<MaxExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
    {
      [ShimMethod (".ctor", 20)]
      set
      {
        // The instance is null because a constructor shim covers every construction. The delegate
        // gets the object being built as its first argument.
        ShimRuntime.SetShimPublicInstance (value, typeof (MaxExpressionNode), null, ".ctor", typeof (void), new Type[] { typeof (MethodCallExpressionParseInfo), typeof (LambdaExpression) });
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
        // Uncurrify adds the node as the first delegate parameter. CreateResultOperator is not
        // public, so the non-public registration is required.
        ShimRuntime.SetShimNonPublicInstance (FakesExtensions.Uncurrify<MaxExpressionNode, ClauseGenerationContext, ResultOperatorBase> (value), typeof (MaxExpressionNode), this.Instance, "CreateResultOperator", typeof (ResultOperatorBase), new Type[] { typeof (ClauseGenerationContext) });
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
        ShimRuntime.SetShimPublicStatic (value, typeof (MaxExpressionNode), "GetSupportedMethods", typeof (IEnumerable<MethodInfo>), new Type[0]);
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
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MaxExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> (value), typeof (MaxExpressionNode), this.Instance, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Setters here pass a null instance, covering every MaxExpressionNode. Their delegates take
    /// the node explicitly.
    /// </summary>
    public static class AllInstances
    {
      /// <summary>
      /// Sets the delegate that is called when the CreateResultOperator(ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MaxExpressionNode, ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
      {
        [ShimMethod ("CreateResultOperator", 36)]
        set
        {
          ShimRuntime.SetShimNonPublicInstance (value, typeof (MaxExpressionNode), null, "CreateResultOperator", typeof (ResultOperatorBase), new Type[] { typeof (ClauseGenerationContext) });
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the Resolve(ParameterExpression, Expression, ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MaxExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
      {
        [ShimMethod ("Resolve", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MaxExpressionNode), null, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
        }
      }
    }
  }
}
