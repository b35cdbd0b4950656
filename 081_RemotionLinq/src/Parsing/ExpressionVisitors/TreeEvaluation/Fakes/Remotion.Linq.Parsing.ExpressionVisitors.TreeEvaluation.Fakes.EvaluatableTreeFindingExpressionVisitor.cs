/*
 * Lets tests swap out, at runtime, the bodies of EvaluatableTreeFindingExpressionVisitor's type
 * initializer, its filter-taking constructor, its static Analyze method and its per-node Visit and
 * checking methods, using Microsoft Fakes shims. Each write-only property setter hands a delegate
 * to ShimRuntime along with the target's method name, return type and parameter types, and these
 * together pick the one method to detour. Setters on a shim object pass its Instance, so they
 * change one visitor only. Static setters and those in AllInstances pass no instance and so reach
 * every visitor. Behavior and its two helpers decide what members with no explicit detour do. As
 * with all Fakes shims, the detours only act while a ShimsContext is open.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>Shim type for <see cref="Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor" />.</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("EvaluatableTreeFindingExpressionVisitor 的填充码")]
    [ShimClass(typeof(EvaluatableTreeFindingExpressionVisitor))]
    public class ShimEvaluatableTreeFindingExpressionVisitor : ShimBase<EvaluatableTreeFindingExpressionVisitor>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimEvaluatableTreeFindingExpressionVisitor"/> class.</summary>
        public ShimEvaluatableTreeFindingExpressionVisitor()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimEvaluatableTreeFindingExpressionVisitor"/> class.</summary>
        /// <param name="instance">Instance that will be accessible through the Instance property.</param>
        public ShimEvaluatableTreeFindingExpressionVisitor(EvaluatableTreeFindingExpressionVisitor instance) : 
                base(instance)
        {
        }
        
        #region Static Methods [.NET 3.0]
        #region For Non-Public Members [.NET 3.0]
        /// <summary>Sets the static constructor to be faked.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // The property has only a setter, so a test can install a type-initializer detour but
            // cannot read it back. The delegate takes no arguments, matching a parameterless, void
            // initializer.
            [ShimMethod(".cctor", 40)]
            set 
            {
                // Goes through the non-public static entry point because a type initializer is
                // never public. The empty Type array selects the parameterless .cctor, and no
                // instance is given because the initializer belongs to the type. A type
                // initializer runs at most once per application domain, so the detour only matters
                // if it is installed before the type is first touched.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(EvaluatableTreeFindingExpressionVisitor), ".cctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the constructor to be faked.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EvaluatableTreeFindingExpressionVisitor, IEvaluatableExpressionFilter> ConstructorIEvaluatableExpressionFilter
        {
            // The delegate gets the object being built as its first argument and the
            // IEvaluatableExpressionFilter as its second. This lets a test record or check the
            // filter each time a visitor is created.
            [ShimMethod(".ctor", 36)]
            set 
            {
                // Passing null instead of an instance makes the constructor detour apply to every
                // construction of the type, not to one object. The one-entry Type array picks the
                // constructor taking an IEvaluatableExpressionFilter, and void is the return type
                // used to describe a .ctor. The non-public call matches a constructor that is not
                // public on the target.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(IEvaluatableExpressionFilter)});
            }
        }
        #endregion

        /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, IEvaluatableExpressionFilter, PartialEvaluationInfo> AnalyzeExpressionIEvaluatableExpressionFilter
        {
            // Analyze is public and static and returns PartialEvaluationInfo, so its detour is a
            // plain two-argument Func with no instance parameter and no Uncurrify step.
            [ShimMethod("Analyze", 24)]
            set 
            {
                // The parameter array lists Expression and then IEvaluatableExpressionFilter, in
                // the target's declared order; swapping them would describe a different signature.
                // For example, assigning (e, f) => null makes every Analyze call inside the
                // context return null without looking at e or f.
                ShimRuntime.SetShimPublicStatic(value, typeof(EvaluatableTreeFindingExpressionVisitor), "Analyze", typeof(PartialEvaluationInfo), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression), 
                            typeof(IEvaluatableExpressionFilter)});
            }
        }
        #endregion

        #region Instance Methods [.NET 3.0]
        #region For Non-Public Members [.NET 3.0]
        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.IsCurrentExpressionEvaluatable(System.Linq.Expressions.Expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, bool> IsCurrentExpressionEvaluatableExpression
        {
            // Per-instance detour for the non-public IsCurrentExpressionEvaluatable check. The
            // test's delegate sees only the Expression, and the bool it returns is what this
            // visitor's caller gets.
            [ShimMethod("IsCurrentExpressionEvaluatable", 36)]
            set 
            {
                // Uncurrify widens the one-argument test delegate into one that also takes the
                // visitor instance and ignores it, which is the shape ShimRuntime expects.
                // base.Instance then limits the detour to the object this shim wraps. For example,
                // assigning e => false makes this one visitor report false for every expression,
                // while other visitors keep their real check.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, bool>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "IsCurrentExpressionEvaluatable", typeof(bool), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.IsQueryableExpression(System.Linq.Expressions.Expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, bool> IsQueryableExpressionExpression
        {
            // Same per-instance pattern as the property above, applied to IsQueryableExpression.
            // The Expression-to-bool delegate decides the answer for this object only.
            [ShimMethod("IsQueryableExpression", 36)]
            set 
            {
                // The name string, the bool return type and the single Expression parameter type
                // together select the method. If the target method were renamed or its parameter
                // list changed, these values would no longer describe it and would need to change
                // with it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, bool>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "IsQueryableExpression", typeof(bool), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        #endregion

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitBinary(System.Linq.Expressions.BinaryExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.BinaryExpression, System.Linq.Expressions.Expression> VisitBinaryBinaryExpression
        {
            // Replaces how this one visitor handles a BinaryExpression. The Expression the
            // delegate returns is handed back as the result of the shimmed call.
            [ShimMethod("VisitBinary", 36)]
            set 
            {
                // The declared return type is Expression rather than BinaryExpression, so a detour
                // may return a node of any expression kind. The parameter array still names
                // BinaryExpression, so only the overload taking that type is replaced.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.BinaryExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitBinary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.BinaryExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitBlock(System.Linq.Expressions.BlockExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.BlockExpression, System.Linq.Expressions.Expression> VisitBlockBlockExpression
        {
            // Detours VisitBlock for this instance: a BlockExpression comes in and any Expression
            // may go out.
            [ShimMethod("VisitBlock", 36)]
            set 
            {
                // Like every per-instance setter here, this one passes base.Instance. A shim built
                // around one visitor therefore leaves a second visitor created in the same test
                // unaffected.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.BlockExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitBlock", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.BlockExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitCatchBlock(System.Linq.Expressions.CatchBlock)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.CatchBlock, System.Linq.Expressions.CatchBlock> VisitCatchBlockCatchBlock
        {
            // Unlike the expression handlers, this member maps a CatchBlock to a CatchBlock, so
            // the test delegate must return that node type, not an Expression.
            [ShimMethod("VisitCatchBlock", 36)]
            set 
            {
                // CatchBlock appears both as the return type and as the only parameter type, and
                // the Uncurrify type arguments repeat it for the same reason. For example,
                // assigning c => c makes this visitor return every catch block it receives
                // unchanged.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.CatchBlock, System.Linq.Expressions.CatchBlock>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitCatchBlock", typeof(System.Linq.Expressions.CatchBlock), new System.Type[] {
                            typeof(System.Linq.Expressions.CatchBlock)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitConditional(System.Linq.Expressions.ConditionalExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ConditionalExpression, System.Linq.Expressions.Expression> VisitConditionalConditionalExpression
        {
            // Per-instance replacement for VisitConditional; a ConditionalExpression goes in and
            // the delegate's Expression is returned.
            [ShimMethod("VisitConditional", 36)]
            set 
            {
                // The third Uncurrify type argument and the return-type argument must agree (both
                // Expression here), or the delegate shape would not match the method being
                // described.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ConditionalExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitConditional", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ConditionalExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitConstant(System.Linq.Expressions.ConstantExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ConstantExpression, System.Linq.Expressions.Expression> VisitConstantConstantExpression
        {
            // Per-instance detour for constant nodes; the delegate decides what this visitor
            // returns for each ConstantExpression it is given.
            [ShimMethod("VisitConstant", 36)]
            set 
            {
                // For example, assigning c => c makes this visitor return each ConstantExpression
                // as it came in, so a test can see the visit happen without the real body running.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ConstantExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitConstant", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ConstantExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitDebugInfo(System.Linq.Expressions.DebugInfoExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.DebugInfoExpression, System.Linq.Expressions.Expression> VisitDebugInfoDebugInfoExpression
        {
            // Detours VisitDebugInfo for this visitor only; the delegate receives the
            // DebugInfoExpression and returns an Expression.
            [ShimMethod("VisitDebugInfo", 36)]
            set 
            {
                // Selected by the single DebugInfoExpression parameter type together with the
                // Expression return type; both are listed again in the Uncurrify type arguments.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.DebugInfoExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitDebugInfo", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.DebugInfoExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitDefault(System.Linq.Expressions.DefaultExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.DefaultExpression, System.Linq.Expressions.Expression> VisitDefaultDefaultExpression
        {
            // Replaces this visitor's handling of DefaultExpression nodes; the delegate's result
            // stands in for the real method's return value.
            [ShimMethod("VisitDefault", 36)]
            set 
            {
                // Non-public instance entry point, as for most members here; only Visit and
                // VisitPartialEvaluationException in this shim use the public variant.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.DefaultExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitDefault", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.DefaultExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitElementInit(System.Linq.Expressions.ElementInit)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ElementInit, System.Linq.Expressions.ElementInit> VisitElementInitElementInit
        {
            // This member maps an ElementInit to an ElementInit rather than to an Expression, so
            // the test delegate has to build or pass back that type.
            [ShimMethod("VisitElementInit", 36)]
            set 
            {
                // ElementInit appears as both return type and parameter type. For example,
                // assigning e => e makes this visitor hand every element initializer back
                // unchanged.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ElementInit, System.Linq.Expressions.ElementInit>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitElementInit", typeof(System.Linq.Expressions.ElementInit), new System.Type[] {
                            typeof(System.Linq.Expressions.ElementInit)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.Visit(System.Linq.Expressions.Expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
        {
            // Detours the public Visit(Expression) method on this instance only; the delegate sees
            // each Expression passed to that method.
            [ShimMethod("Visit", 20)]
            set 
            {
                // Visit is public, so this call uses SetShimPublicInstance instead of the
                // non-public variant used by the more specific handlers. For example, assigning e
                // => e makes this visitor's Visit return its argument untouched.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "Visit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitGoto(System.Linq.Expressions.GotoExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.GotoExpression, System.Linq.Expressions.Expression> VisitGotoGotoExpression
        {
            // Per-instance handler for GotoExpression nodes; the delegate's Expression becomes the
            // returned value.
            [ShimMethod("VisitGoto", 36)]
            set 
            {
                // Selected by the single GotoExpression parameter type; the Uncurrify step adds
                // the ignored instance argument ShimRuntime needs.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.GotoExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitGoto", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.GotoExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitIndex(System.Linq.Expressions.IndexExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.IndexExpression, System.Linq.Expressions.Expression> VisitIndexIndexExpression
        {
            // Replaces VisitIndex for this object; the delegate takes an IndexExpression and may
            // return any Expression.
            [ShimMethod("VisitIndex", 36)]
            set 
            {
                // The name, return type and one-entry parameter array must all agree with the
                // target's declaration for the detour to describe that method.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.IndexExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitIndex", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.IndexExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitInvocation(System.Linq.Expressions.InvocationExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.InvocationExpression, System.Linq.Expressions.Expression> VisitInvocationInvocationExpression
        {
            // Per-instance detour for InvocationExpression nodes; the test decides what this
            // visitor returns for each invocation it visits.
            [ShimMethod("VisitInvocation", 36)]
            set 
            {
                // Passes base.Instance, so other visitors created during the same ShimsContext
                // keep running the real VisitInvocation.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.InvocationExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitInvocation", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.InvocationExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitLabel(System.Linq.Expressions.LabelExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LabelExpression, System.Linq.Expressions.Expression> VisitLabelLabelExpression
        {
            // Replaces this visitor's handling of LabelExpression nodes.
            [ShimMethod("VisitLabel", 36)]
            set 
            {
                // LabelExpression is the sole parameter type and Expression the return type; this
                // differs from the LabelTarget member below, which returns its own type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LabelExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitLabel", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.LabelExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitLabelTarget(System.Linq.Expressions.LabelTarget)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LabelTarget, System.Linq.Expressions.LabelTarget> VisitLabelTargetLabelTarget
        {
            // This member maps a LabelTarget to a LabelTarget, so the delegate must return a
            // LabelTarget rather than an Expression.
            [ShimMethod("VisitLabelTarget", 36)]
            set 
            {
                // For example, assigning t => t makes this visitor pass every label target through
                // unchanged.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LabelTarget, System.Linq.Expressions.LabelTarget>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitLabelTarget", typeof(System.Linq.Expressions.LabelTarget), new System.Type[] {
                            typeof(System.Linq.Expressions.LabelTarget)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitLambda(System.Linq.Expressions.Expression&lt;T&gt;)</summary>
        [ShimMethod("VisitLambda", 36)]
        public void VisitLambdaOf1ExpressionOfM0<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression<T>, System.Linq.Expressions.Expression> shim)
        {
            // Written as a generic method rather than a property because C# properties cannot have
            // type parameters. The typeof(T) array picks the VisitLambda<T> instantiation, so each
            // delegate type T used in a test needs its own call. Expression<T> is both the
            // Uncurrify argument type and the single parameter type.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression<T>, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitLambda", new System.Type[] {
                        typeof(T)}, typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(System.Linq.Expressions.Expression<T>)});
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitListInit(System.Linq.Expressions.ListInitExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ListInitExpression, System.Linq.Expressions.Expression> VisitListInitListInitExpression
        {
            // Per-instance detour for ListInitExpression nodes; the delegate's Expression result
            // is what the shimmed call returns.
            [ShimMethod("VisitListInit", 36)]
            set 
            {
                // Selected by the ListInitExpression parameter type; the surrounding instance-only
                // pattern is the same as for the other handlers.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ListInitExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitListInit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ListInitExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitLoop(System.Linq.Expressions.LoopExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LoopExpression, System.Linq.Expressions.Expression> VisitLoopLoopExpression
        {
            // Replaces VisitLoop for this object only; a LoopExpression comes in and an Expression
            // goes out.
            [ShimMethod("VisitLoop", 36)]
            set 
            {
                // The return-type argument, Expression, must match the third Uncurrify type
                // argument.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LoopExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitLoop", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.LoopExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMemberAssignment(System.Linq.Expressions.MemberAssignment)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment> VisitMemberAssignmentMemberAssignment
        {
            // This member maps a MemberAssignment to a MemberAssignment, so the delegate returns a
            // binding, not an expression node.
            [ShimMethod("VisitMemberAssignment", 36)]
            set 
            {
                // For example, assigning a => a makes this visitor return every member assignment
                // unchanged.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberAssignment)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMemberInit(System.Linq.Expressions.MemberInitExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MemberInitExpression, System.Linq.Expressions.Expression> VisitMemberInitMemberInitExpression
        {
            // Per-instance detour for MemberInitExpression nodes, which return a general
            // Expression.
            [ShimMethod("VisitMemberInit", 36)]
            set 
            {
                // Differs from the neighbouring binding members, whose return type equals their
                // parameter type; here the return type is Expression.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberInitExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMemberInit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberInitExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMemberListBinding(System.Linq.Expressions.MemberListBinding)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MemberListBinding, System.Linq.Expressions.MemberListBinding> VisitMemberListBindingMemberListBinding
        {
            // Maps a MemberListBinding to a MemberListBinding for this visitor; the delegate must
            // keep that return type.
            [ShimMethod("VisitMemberListBinding", 36)]
            set 
            {
                // MemberListBinding is given as both return type and parameter type, and the
                // Uncurrify type arguments say the same.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberListBinding, System.Linq.Expressions.MemberListBinding>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberListBinding)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMemberMemberBinding(System.Linq.Expressions.MemberMemberBinding)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MemberMemberBinding, System.Linq.Expressions.MemberMemberBinding> VisitMemberMemberBindingMemberMemberBinding
        {
            // Maps a MemberMemberBinding to a MemberMemberBinding for this one visitor.
            [ShimMethod("VisitMemberMemberBinding", 36)]
            set 
            {
                // Follows the same pattern as the MemberListBinding member above, with the
                // parameter array naming MemberMemberBinding so the right method is chosen.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberMemberBinding, System.Linq.Expressions.MemberMemberBinding>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberMemberBinding)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMember(System.Linq.Expressions.MemberExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MemberExpression, System.Linq.Expressions.Expression> VisitMemberMemberExpression
        {
            // Replaces VisitMember for this visitor; each MemberExpression it visits goes to the
            // test delegate.
            [ShimMethod("VisitMember", 36)]
            set 
            {
                // Return type Expression and parameter type MemberExpression select the target
                // method.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMember", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.MemberExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitMethodCall(System.Linq.Expressions.MethodCallExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.MethodCallExpression, System.Linq.Expressions.Expression> VisitMethodCallMethodCallExpression
        {
            // Per-instance detour for MethodCallExpression nodes; the delegate's result replaces
            // the real return value.
            [ShimMethod("VisitMethodCall", 36)]
            set 
            {
                // For example, assigning m => m makes this visitor return every method-call node
                // as it received it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MethodCallExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitMethodCall", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.MethodCallExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitNewArray(System.Linq.Expressions.NewArrayExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.NewArrayExpression, System.Linq.Expressions.Expression> VisitNewArrayNewArrayExpression
        {
            // Replaces VisitNewArray for this object; a NewArrayExpression goes in and an
            // Expression comes out.
            [ShimMethod("VisitNewArray", 36)]
            set 
            {
                // Selected by the single NewArrayExpression parameter type, kept separate from the
                // NewExpression member below by that type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.NewArrayExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitNewArray", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.NewArrayExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitNew(System.Linq.Expressions.NewExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression> VisitNewNewExpression
        {
            // Per-instance detour for NewExpression nodes.
            [ShimMethod("VisitNew", 36)]
            set 
            {
                // The NewExpression parameter type and the Expression return type are repeated in
                // the Uncurrify type arguments so the delegate shape matches.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitNew", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.NewExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitParameter(System.Linq.Expressions.ParameterExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression> VisitParameterParameterExpression
        {
            // Replaces VisitParameter for this visitor; each ParameterExpression goes to the
            // delegate.
            [ShimMethod("VisitParameter", 36)]
            set 
            {
                // Passes base.Instance, so the change stays on this one object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitParameter", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitPartialEvaluationException(Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression, System.Linq.Expressions.Expression> VisitPartialEvaluationExceptionPartialEvaluationExceptionExpression
        {
            // Detours the public VisitPartialEvaluationException on this instance. Its parameter
            // is a PartialEvaluationExceptionExpression from Remotion.Linq.Clauses.Expressions,
            // not a System.Linq.Expressions type.
            [ShimMethod("VisitPartialEvaluationException", 20)]
            set 
            {
                // Uses SetShimPublicInstance because the target method is public. The parameter
                // array names the Remotion expression type so the right method is picked.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitPartialEvaluationException", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitSwitchCase(System.Linq.Expressions.SwitchCase)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.SwitchCase, System.Linq.Expressions.SwitchCase> VisitSwitchCaseSwitchCase
        {
            // Maps a SwitchCase to a SwitchCase for this visitor; the delegate must return that
            // type.
            [ShimMethod("VisitSwitchCase", 36)]
            set 
            {
                // SwitchCase is both the return type and the parameter type. For example,
                // assigning s => s passes each switch case through unchanged.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.SwitchCase, System.Linq.Expressions.SwitchCase>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitSwitchCase", typeof(System.Linq.Expressions.SwitchCase), new System.Type[] {
                            typeof(System.Linq.Expressions.SwitchCase)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitSwitch(System.Linq.Expressions.SwitchExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.SwitchExpression, System.Linq.Expressions.Expression> VisitSwitchSwitchExpression
        {
            // Per-instance detour for SwitchExpression nodes, returning a general Expression.
            [ShimMethod("VisitSwitch", 36)]
            set 
            {
                // Kept apart from the SwitchCase member above by its different parameter type and
                // return type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.SwitchExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitSwitch", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.SwitchExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitTry(System.Linq.Expressions.TryExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.TryExpression, System.Linq.Expressions.Expression> VisitTryTryExpression
        {
            // Replaces VisitTry for this object; the delegate takes a TryExpression.
            [ShimMethod("VisitTry", 36)]
            set 
            {
                // The single TryExpression entry in the parameter array picks the method; the
                // Expression return type matches the Uncurrify result type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.TryExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitTry", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.TryExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitTypeBinary(System.Linq.Expressions.TypeBinaryExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.TypeBinaryExpression, System.Linq.Expressions.Expression> VisitTypeBinaryTypeBinaryExpression
        {
            // Per-instance detour for TypeBinaryExpression nodes.
            [ShimMethod("VisitTypeBinary", 36)]
            set 
            {
                // Selected by TypeBinaryExpression as the only parameter type; it follows the same
                // non-public, instance-bound pattern as the other handlers.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.TypeBinaryExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitTypeBinary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.TypeBinaryExpression)});
            }
        }

        /// <summary>Sets the fake method body for Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.VisitUnary(System.Linq.Expressions.UnaryExpression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression> VisitUnaryUnaryExpression
        {
            // Replaces VisitUnary for this visitor; each UnaryExpression goes to the delegate.
            [ShimMethod("VisitUnary", 36)]
            set 
            {
                // For example, assigning u => u.Operand makes this visitor return the operand of
                // each unary node instead of the real result.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression>(), typeof(EvaluatableTreeFindingExpressionVisitor), base.Instance, "VisitUnary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.UnaryExpression)});
            }
        }

        /// <summary>Sets the instance of Remotion.Linq.Clauses.Expressions.IPartialEvaluationExceptionExpressionVisitor to be faked.</summary>
        public ShimEvaluatableTreeFindingExpressionVisitor Bind(Remotion.Linq.Clauses.Expressions.IPartialEvaluationExceptionExpressionVisitor target)
        {
            // Rejects a null target up front, before ShimRuntime.Bind is called.
            if ((target == null))
            {
                // The exception names the parameter, so the failure points at the argument.
                throw new System.ArgumentNullException("target");
            }
            // Routes the IPartialEvaluationExceptionExpressionVisitor members of the wrapped
            // instance to the given target. The three type arguments name the shimmed type, this
            // shim type and the interface being bound.
            ShimRuntime.Bind<EvaluatableTreeFindingExpressionVisitor, ShimEvaluatableTreeFindingExpressionVisitor, Remotion.Linq.Clauses.Expressions.IPartialEvaluationExceptionExpressionVisitor>(this, target);
            // Returns the same shim so that further Bind calls or property assignments can be
            // chained.
            return this;
        }
        #endregion
        
        #region Static Methods [.NET 3.0]
        /// <summary>Attaches delegates to the current detours to make the current detours behave as they do normally.</summary>
        public static void BehaveAsCurrent()
        {
            // Sets the type-wide behavior so that members with no explicit detour keep behaving as
            // they currently do.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Attaches delegates to the current detours to not implemented the shim.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Sets the type-wide behavior so that members with no explicit detour fail when
            // called, rather than running their real body.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the shim behavior for all members of Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor.</summary>
        public static IShimBehavior Behavior
        {
            // Setter only: the behavior is attached to the type and cannot be read back through
            // this property.
            set 
            {
                // Attaches the behavior to the whole EvaluatableTreeFindingExpressionVisitor type,
                // not to one instance. It therefore reaches every visitor that has no more
                // specific detour.
                ShimBehaviors.AttachToType(typeof(EvaluatableTreeFindingExpressionVisitor), value);
            }
        }
        #endregion

        /// <summary>
        /// Holds detours that apply to every visitor object. Each delegate receives the visitor as
        /// its first argument, so no Uncurrify step is needed.
        /// </summary>
        public static class AllInstances
        {
            #region For All Instances [.NET 3.0]
            #region For Non-Public Members [.NET 3.0]
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, bool> IsCurrentExpressionEvaluatableExpression
            {
                // The delegate takes the visitor and the Expression, so one replacement can behave
                // differently for each object it is called on.
                [ShimMethod("IsCurrentExpressionEvaluatable", 36)]
                set 
                {
                    // A null instance argument spreads this IsCurrentExpressionEvaluatable detour
                    // to all objects of the type. For example, assigning (v, e) => true makes
                    // every visitor treat every expression as evaluatable.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "IsCurrentExpressionEvaluatable", typeof(bool), new System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, bool> IsQueryableExpressionExpression
            {
                // Type-wide replacement for IsQueryableExpression; the first delegate argument is
                // the visitor the call was made on.
                [ShimMethod("IsQueryableExpression", 36)]
                set 
                {
                    // Same name, bool return type and Expression parameter as the per-instance
                    // setter, but with null in place of an instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "IsQueryableExpression", typeof(bool), new System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            #endregion

            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.BinaryExpression, System.Linq.Expressions.Expression> VisitBinaryBinaryExpression
            {
                // Type-wide detour for VisitBinary; every visitor's BinaryExpression handling goes
                // to this delegate.
                [ShimMethod("VisitBinary", 36)]
                set 
                {
                    // The null instance argument is what makes this apply to all objects rather
                    // than to one.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitBinary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.BinaryExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.BlockExpression, System.Linq.Expressions.Expression> VisitBlockBlockExpression
            {
                // Replaces VisitBlock on every visitor; the delegate gets the visitor and the
                // BlockExpression.
                [ShimMethod("VisitBlock", 36)]
                set 
                {
                    // Selected by the BlockExpression parameter type and Expression return type,
                    // as in the per-instance version.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitBlock", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.BlockExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.CatchBlock, System.Linq.Expressions.CatchBlock> VisitCatchBlockCatchBlock
            {
                // Type-wide CatchBlock-to-CatchBlock replacement; the delegate must return a
                // CatchBlock.
                [ShimMethod("VisitCatchBlock", 36)]
                set 
                {
                    // For example, assigning (v, c) => c makes every visitor return catch blocks
                    // unchanged.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitCatchBlock", typeof(System.Linq.Expressions.CatchBlock), new System.Type[] {
                                typeof(System.Linq.Expressions.CatchBlock)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ConditionalExpression, System.Linq.Expressions.Expression> VisitConditionalConditionalExpression
            {
                // Replaces VisitConditional on all visitors.
                [ShimMethod("VisitConditional", 36)]
                set 
                {
                    // Passes the delegate straight through, because its visitor-first signature
                    // already matches what ShimRuntime expects.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitConditional", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ConditionalExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ConstantExpression, System.Linq.Expressions.Expression> VisitConstantConstantExpression
            {
                // Type-wide detour for ConstantExpression nodes.
                [ShimMethod("VisitConstant", 36)]
                set 
                {
                    // For example, assigning (v, c) => c makes every visitor return each constant
                    // node unchanged.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitConstant", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ConstantExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.DebugInfoExpression, System.Linq.Expressions.Expression> VisitDebugInfoDebugInfoExpression
            {
                // Replaces VisitDebugInfo on every visitor of this type.
                [ShimMethod("VisitDebugInfo", 36)]
                set 
                {
                    // The DebugInfoExpression parameter type selects the method; null extends the
                    // detour to all instances.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitDebugInfo", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.DebugInfoExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.DefaultExpression, System.Linq.Expressions.Expression> VisitDefaultDefaultExpression
            {
                // Type-wide handler for DefaultExpression nodes.
                [ShimMethod("VisitDefault", 36)]
                set 
                {
                    // Uses the non-public instance call, like the per-instance version of the same
                    // member.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitDefault", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.DefaultExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ElementInit, System.Linq.Expressions.ElementInit> VisitElementInitElementInit
            {
                // ElementInit-to-ElementInit replacement for all visitors; the result type is not
                // Expression.
                [ShimMethod("VisitElementInit", 36)]
                set 
                {
                    // ElementInit serves as both return type and parameter type, mirroring the
                    // per-instance setter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitElementInit", typeof(System.Linq.Expressions.ElementInit), new System.Type[] {
                                typeof(System.Linq.Expressions.ElementInit)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
            {
                // Type-wide detour of the public Visit(Expression) method, covering every visitor
                // object.
                [ShimMethod("Visit", 20)]
                set 
                {
                    // Uses the public-instance entry point because Visit is public. For example,
                    // assigning (v, e) => e makes every visitor's Visit return its input.
                    ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "Visit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.GotoExpression, System.Linq.Expressions.Expression> VisitGotoGotoExpression
            {
                // Replaces VisitGoto on all visitors.
                [ShimMethod("VisitGoto", 36)]
                set 
                {
                    // The GotoExpression parameter type and Expression return type pick the
                    // method.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitGoto", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.GotoExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.IndexExpression, System.Linq.Expressions.Expression> VisitIndexIndexExpression
            {
                // Type-wide detour for IndexExpression nodes.
                [ShimMethod("VisitIndex", 36)]
                set 
                {
                    // Null as instance spreads the replacement to every object of the type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitIndex", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.IndexExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.InvocationExpression, System.Linq.Expressions.Expression> VisitInvocationInvocationExpression
            {
                // Replaces VisitInvocation on every visitor; the delegate sees the visitor and the
                // InvocationExpression.
                [ShimMethod("VisitInvocation", 36)]
                set 
                {
                    // Same signature description as the per-instance setter, minus the bound
                    // instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitInvocation", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.InvocationExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LabelExpression, System.Linq.Expressions.Expression> VisitLabelLabelExpression
            {
                // Type-wide handler for LabelExpression nodes.
                [ShimMethod("VisitLabel", 36)]
                set 
                {
                    // Returns Expression, unlike the LabelTarget member that follows, which
                    // returns its own type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitLabel", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.LabelExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LabelTarget, System.Linq.Expressions.LabelTarget> VisitLabelTargetLabelTarget
            {
                // LabelTarget-to-LabelTarget replacement for all visitors.
                [ShimMethod("VisitLabelTarget", 36)]
                set 
                {
                    // For example, assigning (v, t) => t makes every visitor hand back each label
                    // target unchanged.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitLabelTarget", typeof(System.Linq.Expressions.LabelTarget), new System.Type[] {
                                typeof(System.Linq.Expressions.LabelTarget)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            [ShimMethod("VisitLambda", 36)]
            public static void VisitLambdaOf1ExpressionOfM0<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.Expression<T>, System.Linq.Expressions.Expression> shim)
            {
                // Generic method because properties cannot take type parameters. The typeof(T)
                // array picks one VisitLambda<T> instantiation, so each T needs its own call, and
                // the null instance spreads that instantiation's detour to every visitor.
                ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitLambda", new System.Type[] {
                            typeof(T)}, typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression<T>)});
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ListInitExpression, System.Linq.Expressions.Expression> VisitListInitListInitExpression
            {
                // Type-wide detour for ListInitExpression nodes.
                [ShimMethod("VisitListInit", 36)]
                set 
                {
                    // Selected by the single ListInitExpression parameter type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitListInit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ListInitExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.LoopExpression, System.Linq.Expressions.Expression> VisitLoopLoopExpression
            {
                // Replaces VisitLoop on every visitor object.
                [ShimMethod("VisitLoop", 36)]
                set 
                {
                    // The LoopExpression parameter and Expression return type describe the target
                    // method.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitLoop", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.LoopExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberAssignment, System.Linq.Expressions.MemberAssignment> VisitMemberAssignmentMemberAssignment
            {
                // MemberAssignment-to-MemberAssignment replacement for all visitors.
                [ShimMethod("VisitMemberAssignment", 36)]
                set 
                {
                    // For example, assigning (v, a) => a passes every member assignment through on
                    // every visitor.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new System.Type[] {
                                typeof(System.Linq.Expressions.MemberAssignment)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberInitExpression, System.Linq.Expressions.Expression> VisitMemberInitMemberInitExpression
            {
                // Type-wide detour for MemberInitExpression nodes, which return a general
                // Expression.
                [ShimMethod("VisitMemberInit", 36)]
                set 
                {
                    // The null instance argument is what makes this reach all objects.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMemberInit", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.MemberInitExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberListBinding, System.Linq.Expressions.MemberListBinding> VisitMemberListBindingMemberListBinding
            {
                // MemberListBinding-to-MemberListBinding replacement across all visitors.
                [ShimMethod("VisitMemberListBinding", 36)]
                set 
                {
                    // The return type and parameter type are the same binding type, as in the
                    // per-instance setter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[] {
                                typeof(System.Linq.Expressions.MemberListBinding)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberMemberBinding, System.Linq.Expressions.MemberMemberBinding> VisitMemberMemberBindingMemberMemberBinding
            {
                // MemberMemberBinding-to-MemberMemberBinding replacement across all visitors.
                [ShimMethod("VisitMemberMemberBinding", 36)]
                set 
                {
                    // The MemberMemberBinding parameter type keeps this apart from the
                    // list-binding member above.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[] {
                                typeof(System.Linq.Expressions.MemberMemberBinding)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MemberExpression, System.Linq.Expressions.Expression> VisitMemberMemberExpression
            {
                // Type-wide detour for MemberExpression nodes.
                [ShimMethod("VisitMember", 36)]
                set 
                {
                    // Selected by name, Expression return type and MemberExpression parameter
                    // type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMember", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.MemberExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.MethodCallExpression, System.Linq.Expressions.Expression> VisitMethodCallMethodCallExpression
            {
                // Replaces VisitMethodCall on every visitor.
                [ShimMethod("VisitMethodCall", 36)]
                set 
                {
                    // For example, assigning (v, m) => m makes all visitors return each
                    // method-call node unchanged.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitMethodCall", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.MethodCallExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.NewArrayExpression, System.Linq.Expressions.Expression> VisitNewArrayNewArrayExpression
            {
                // Type-wide handler for NewArrayExpression nodes.
                [ShimMethod("VisitNewArray", 36)]
                set 
                {
                    // The NewArrayExpression parameter type separates this from the NewExpression
                    // member below.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitNewArray", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.NewArrayExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.NewExpression, System.Linq.Expressions.Expression> VisitNewNewExpression
            {
                // Replaces VisitNew on all visitors.
                [ShimMethod("VisitNew", 36)]
                set 
                {
                    // Null instance, NewExpression parameter, Expression return type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitNew", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.NewExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression> VisitParameterParameterExpression
            {
                // Type-wide detour for ParameterExpression nodes.
                [ShimMethod("VisitParameter", 36)]
                set 
                {
                    // Uses the non-public call, like the matching per-instance setter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitParameter", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression, System.Linq.Expressions.Expression> VisitPartialEvaluationExceptionPartialEvaluationExceptionExpression
            {
                // Type-wide detour of the public VisitPartialEvaluationException, taking
                // Remotion's PartialEvaluationExceptionExpression.
                [ShimMethod("VisitPartialEvaluationException", 20)]
                set 
                {
                    // Uses the public-instance entry point because the method is public, with null
                    // so that every visitor is affected.
                    ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitPartialEvaluationException", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.SwitchCase, System.Linq.Expressions.SwitchCase> VisitSwitchCaseSwitchCase
            {
                // SwitchCase-to-SwitchCase replacement for all visitors.
                [ShimMethod("VisitSwitchCase", 36)]
                set 
                {
                    // For example, assigning (v, s) => s passes each switch case through unchanged
                    // on every visitor.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitSwitchCase", typeof(System.Linq.Expressions.SwitchCase), new System.Type[] {
                                typeof(System.Linq.Expressions.SwitchCase)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.SwitchExpression, System.Linq.Expressions.Expression> VisitSwitchSwitchExpression
            {
                // Type-wide detour for SwitchExpression nodes.
                [ShimMethod("VisitSwitch", 36)]
                set 
                {
                    // Kept apart from the SwitchCase member by its parameter type and its
                    // Expression return type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitSwitch", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.SwitchExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.TryExpression, System.Linq.Expressions.Expression> VisitTryTryExpression
            {
                // Replaces VisitTry on every visitor object.
                [ShimMethod("VisitTry", 36)]
                set 
                {
                    // The TryExpression parameter type selects the method.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitTry", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.TryExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.TypeBinaryExpression, System.Linq.Expressions.Expression> VisitTypeBinaryTypeBinaryExpression
            {
                // Type-wide handler for TypeBinaryExpression nodes.
                [ShimMethod("VisitTypeBinary", 36)]
                set 
                {
                    // The null instance spreads this to all objects of the type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitTypeBinary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.TypeBinaryExpression)});
                }
            }
            
            /// <summary>Initializes static members on type Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableTreeFindingExpressionVisitor</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableTreeFindingExpressionVisitor, System.Linq.Expressions.UnaryExpression, System.Linq.Expressions.Expression> VisitUnaryUnaryExpression
            {
                // Replaces VisitUnary on every visitor; the delegate gets the visitor and the
                // UnaryExpression.
                [ShimMethod("VisitUnary", 36)]
                set 
                {
                    // For example, assigning (v, u) => u makes every visitor return each unary
                    // node as it came in, for as long as the ShimsContext stays open.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableTreeFindingExpressionVisitor), null, "VisitUnary", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.UnaryExpression)});
                }
            }
            #endregion
        }
    }
}
