using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
  /// <summary>
  /// Shim for <see cref="MainSourceExpressionNode"/>.
  /// </summary>
  [ShimClass (typeof (MainSourceExpressionNode))]
  [DebuggerDisplay ("MainSourceExpressionNode 的填充码")]
  [DebuggerNonUserCode]
  public class ShimMainSourceExpressionNode : ShimBase<MainSourceExpressionNode>
  {
    /// <summary>
    /// Per-instance setters on a shim built this way register against this.Instance, not against a
    /// node passed in by the test.
    /// </summary>
    public ShimMainSourceExpressionNode()
    {
    }

    /// <summary>
    /// Per-instance setters on this shim register against the given node only. Other
    /// MainSourceExpressionNode objects are not affected.
    /// </summary>
    public ShimMainSourceExpressionNode(Remotion.Linq.Parsing.Structure.IntermediateModel.MainSourceExpressionNode instance)
        : base (instance)
    {
    }

    /// <summary>
    /// Sets the delegate that is called when the Apply(QueryModel, ClauseGenerationContext) method is called.
    /// </summary>
    public FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext
    {
      [ShimMethod ("Apply", 20)]
      set
      {
        // Uncurrify adapts the delegate, which lacks the node parameter, to the node-first form
        // used for registration. Apply is public, so the public registration path is used.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, QueryModel, ClauseGenerationContext, QueryModel> (value), typeof (MainSourceExpressionNode), this.Instance, "Apply", typeof (QueryModel), new Type[] { typeof (QueryModel), typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the AssociatedIdentifier getter is called.
    /// </summary>
    public FakesDelegates.Func<string> AssociatedIdentifierGet
    {
      [ShimMethod ("get_AssociatedIdentifier", 20)]
      set
      {
        // Property getters are replaced through their get_ method name. The empty type array means
        // no parameters.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, string> (value), typeof (MainSourceExpressionNode), this.Instance, "get_AssociatedIdentifier", typeof (string), new Type[0]);
      }
    }

    /// <summary>
    /// Members of every MainSourceExpressionNode that have no delegate set fall back to the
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
    /// Write-only. It attaches to the type, so it changes the fallback for all
    /// MainSourceExpressionNode objects, not just the one this shim wraps.
    /// </summary>
    public static IShimBehavior Behavior
    {
      set
      {
        ShimBehaviors.AttachToType (typeof (MainSourceExpressionNode), value);
      }
    }

    /// <summary>
    /// A null target fails here, before anything is bound. Returns this for chaining.
    /// </summary>
    public ShimMainSourceExpressionNode Bind(IExpressionNode target)
    {
      if (target == null)
        throw new ArgumentNullException ("target");
      ShimRuntime.Bind<MainSourceExpressionNode, ShimMainSourceExpressionNode, IExpressionNode> (this, target);
      return this;
    }

    /// <summary>
    /// This is a separate overload because the node implements IQuerySourceExpressionNode as well
    /// as IExpressionNode. Each call binds only the members of the interface named in the type
    /// argument.
    /// </summary>
    public ShimMainSourceExpressionNode Bind(IQuerySourceExpressionNode target)
    {
      if (target == null)
        throw new ArgumentNullException ("target");
      ShimRuntime.Bind<MainSourceExpressionNode, ShimMainSourceExpressionNode, IQuerySourceExpressionNode> (this, target);
      return this;
    }

    /// <summary>
    /// Sets the delegate that is called when the constructor taking an identifier and an expression is called.
    /// </summary>
    public static FakesDelegates.Action<MainSourceExpressionNode, string, Expression> ConstructorStringExpression
    {
      [ShimMethod (".ctor", 20)]
      set
      {
        // The instance is null because a constructor shim covers every construction. The delegate
        // receives the object being built, followed by the identifier and the expression.
        ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, ".ctor", typeof (void), new Type[] { typeof (string), typeof (Expression) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the CreateMainFromClause(ClauseGenerationContext) method is called.
    /// </summary>
    public FakesDelegates.Func<ClauseGenerationContext, MainFromClause> CreateMainFromClauseClauseGenerationContext
    {
      [ShimMethod ("CreateMainFromClause", 36)]
      set
      {
        // CreateMainFromClause is not public, so it goes through the non-public registration. The
        // return type and the single parameter type pick the method.
        ShimRuntime.SetShimNonPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, ClauseGenerationContext, MainFromClause> (value), typeof (MainSourceExpressionNode), this.Instance, "CreateMainFromClause", typeof (MainFromClause), new Type[] { typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the ParsedExpression getter is called.
    /// </summary>
    public FakesDelegates.Func<Expression> ParsedExpressionGet
    {
      [ShimMethod ("get_ParsedExpression", 20)]
      set
      {
        // Same pattern as the other getters: the get_ name, the return type and an empty parameter
        // list identify the accessor.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, Expression> (value), typeof (MainSourceExpressionNode), this.Instance, "get_ParsedExpression", typeof (Expression), new Type[0]);
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the QuerySourceElementType getter is called.
    /// </summary>
    public FakesDelegates.Func<System.Type> QuerySourceElementTypeGet
    {
      [ShimMethod ("get_QuerySourceElementType", 20)]
      set
      {
        // Type and System.Type name the same type here. The return type must match the getter's
        // declared type.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, Type> (value), typeof (MainSourceExpressionNode), this.Instance, "get_QuerySourceElementType", typeof (Type), new Type[0]);
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the QuerySourceType getter is called.
    /// </summary>
    public FakesDelegates.Func<System.Type> QuerySourceTypeGet
    {
      [ShimMethod ("get_QuerySourceType", 20)]
      set
      {
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, Type> (value), typeof (MainSourceExpressionNode), this.Instance, "get_QuerySourceType", typeof (Type), new Type[0]);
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
        // The three parameter types, in this order, select the Resolve overload to replace.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> (value), typeof (MainSourceExpressionNode), this.Instance, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
      }
    }

    /// <summary>
    /// Sets the delegate that is called when the Source getter is called.
    /// </summary>
    public FakesDelegates.Func<IExpressionNode> SourceGet
    {
      [ShimMethod ("get_Source", 20)]
      set
      {
        // Replacing get_Source changes only what this node reports as its source. Any node
        // returned by the delegate is used as given.
        ShimRuntime.SetShimPublicInstance (FakesExtensions.Uncurrify<MainSourceExpressionNode, IExpressionNode> (value), typeof (MainSourceExpressionNode), this.Instance, "get_Source", typeof (IExpressionNode), new Type[0]);
      }
    }

    /// <summary>
    /// Setters here pass a null instance and apply to every MainSourceExpressionNode. Each delegate
    /// takes the node as an explicit first parameter, so no Uncurrify is needed.
    /// </summary>
    public static class AllInstances
    {
      /// <summary>
      /// Sets the delegate that is called when the Apply(QueryModel, ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext
      {
        [ShimMethod ("Apply", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "Apply", typeof (QueryModel), new Type[] { typeof (QueryModel), typeof (ClauseGenerationContext) });
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the AssociatedIdentifier getter is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, string> AssociatedIdentifierGet
      {
        [ShimMethod ("get_AssociatedIdentifier", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "get_AssociatedIdentifier", typeof (string), new Type[0]);
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the CreateMainFromClause(ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, ClauseGenerationContext, MainFromClause> CreateMainFromClauseClauseGenerationContext
      {
        [ShimMethod ("CreateMainFromClause", 36)]
        set
        {
          // Like the per-instance setter, this must use the non-public path because
          // CreateMainFromClause is not public.
          ShimRuntime.SetShimNonPublicInstance (value, typeof (MainSourceExpressionNode), null, "CreateMainFromClause", typeof (MainFromClause), new Type[] { typeof (ClauseGenerationContext) });
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the ParsedExpression getter is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, Expression> ParsedExpressionGet
      {
        [ShimMethod ("get_ParsedExpression", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "get_ParsedExpression", typeof (Expression), new Type[0]);
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the QuerySourceElementType getter is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, System.Type> QuerySourceElementTypeGet
      {
        [ShimMethod ("get_QuerySourceElementType", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "get_QuerySourceElementType", typeof (Type), new Type[0]);
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the QuerySourceType getter is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, System.Type> QuerySourceTypeGet
      {
        [ShimMethod ("get_QuerySourceType", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "get_QuerySourceType", typeof (Type), new Type[0]);
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the Resolve(ParameterExpression, Expression, ClauseGenerationContext) method is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
      {
        [ShimMethod ("Resolve", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "Resolve", typeof (Expression), new Type[] { typeof (ParameterExpression), typeof (Expression), typeof (ClauseGenerationContext) });
        }
      }

      /// <summary>
      /// Sets the delegate that is called when the Source getter is called on any instance.
      /// </summary>
      public static FakesDelegates.Func<MainSourceExpressionNode, IExpressionNode> SourceGet
      {
        [ShimMethod ("get_Source", 20)]
        set
        {
          ShimRuntime.SetShimPublicInstance (value, typeof (MainSourceExpressionNode), null, "get_Source", typeof (IExpressionNode), new Type[0]);
        }
      }
    }
  }
}
