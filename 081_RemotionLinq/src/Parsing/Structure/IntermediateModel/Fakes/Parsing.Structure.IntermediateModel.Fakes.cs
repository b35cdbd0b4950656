/*
 * Lets tests replace the behavior of WhereExpressionNode and supply fake implementations of
 * IExpressionNode and IQuerySourceExpressionNode. ShimWhereExpressionNode registers delegates with
 * ShimRuntime, either for one bound instance through its instance setters or for every
 * WhereExpressionNode through its static setters and AllInstances; the runtime then routes calls
 * to the named member into that delegate. Both stub classes implement the interface members
 * explicitly. Each member first reports the call to an optional observer, then runs the matching
 * public delegate field if one is set, and otherwise asks the stub's InstanceBehavior for a
 * result. Tests must assign delegates before the code under test calls the members.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using Remotion.Linq;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>A class used to call shims that test code uses at run time.</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("WhereExpressionNode 的填充码")]
    [ShimClass(typeof(WhereExpressionNode))]
    public class ShimWhereExpressionNode : ShimBase<WhereExpressionNode> {
        
        /// <summary>Initializes the shim instance</summary>
        public ShimWhereExpressionNode() {
        }
        
        /// <summary>Initializes the shim instance</summary>
        public ShimWhereExpressionNode(WhereExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Replaces the non-public ApplyNodeSpecificSemantics for this shim's instance only. The
        /// test delegate takes just (QueryModel, ClauseGenerationContext), so Uncurrify wraps it
        /// into a delegate that also takes the WhereExpressionNode receiver as its first argument.
        /// That is the shape the runtime calls, and passing this.Instance keeps other nodes
        /// unaffected.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            [ShimMethod("ApplyNodeSpecificSemantics", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<WhereExpressionNode, QueryModel, ClauseGenerationContext>(), typeof(WhereExpressionNode), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), typeof(QueryModel), typeof(ClauseGenerationContext));
            }
        }
        
        /// <summary>Configures the shim.</summary>
        public static void BehaveAsCurrent() {
            // Goes through the Behavior setter, so the choice applies to the WhereExpressionNode
            // type as a whole rather than to the instance this shim wraps.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Configures the shim.</summary>
        public static void BehaveAsNotImplemented() {
            // Like BehaveAsCurrent, this sets the type-wide behavior, replacing whatever behavior
            // was attached before.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only, so a test cannot read back which behavior is active. Each assignment
        /// attaches the value to typeof(WhereExpressionNode), not to this.Instance.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(WhereExpressionNode), value);
            }
        }
        
        /// <summary>Binds the shim to an instance</summary>
        /// <param name="target">The instance to subvert</param>
        /// <returns>The current shim</returns>
        public ShimWhereExpressionNode Bind(IExpressionNode target) {
            // Rejects a null target before anything reaches the runtime, so the exception names
            // the parameter instead of failing deeper in ShimRuntime.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Binds through the IExpressionNode interface type given as the third type argument.
            // The same shim is returned so a test can chain Bind onto construction.
            ShimRuntime.Bind<WhereExpressionNode, ShimWhereExpressionNode, IExpressionNode>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static because a constructor shim cannot target an existing object; the null instance
        /// argument applies it to every constructor call with this signature. The delegate already
        /// takes the new WhereExpressionNode as its first argument, so no Uncurrify is needed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<WhereExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(WhereExpressionNode), null, ".ctor", typeof(void), typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression));
            }
        }
        
        /// <summary>
        /// Instance-level replacement of GetResolvedPredicate. typeof(Expression) is passed as the
        /// return type and typeof(ClauseGenerationContext) as the single parameter type, matching
        /// the member's signature so the runtime selects this overload.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, Expression> GetResolvedPredicateClauseGenerationContext {
            [ShimMethod("GetResolvedPredicate", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<WhereExpressionNode, ClauseGenerationContext, Expression>(), typeof(WhereExpressionNode), this.Instance, "GetResolvedPredicate", typeof(Expression), typeof(ClauseGenerationContext));
            }
        }
        
        /// <summary>
        /// GetSupportedMethods is static, so there is no receiver to add: the delegate is
        /// registered unchanged with SetShimPublicStatic and has no instance argument.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods {
            [ShimMethod("GetSupportedMethods", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(WhereExpressionNode), "GetSupportedMethods", typeof(IEnumerable<MethodInfo>));
            }
        }
        
        /// <summary>
        /// Shims the Predicate property by its getter name get_Predicate, because the runtime
        /// replaces accessor methods, not properties. Uncurrify adds the receiver argument that the
        /// getter delegate lacks.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<LambdaExpression> PredicateGet {
            [ShimMethod("get_Predicate", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<WhereExpressionNode, LambdaExpression>(), typeof(WhereExpressionNode), this.Instance, "get_Predicate", typeof(LambdaExpression));
            }
        }
        
        /// <summary>
        /// Replaces Resolve for this instance. The type list (Expression result, then
        /// ParameterExpression, Expression, ClauseGenerationContext) must match the member exactly,
        /// or the runtime cannot find the method.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            [ShimMethod("Resolve", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<WhereExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), typeof(WhereExpressionNode), this.Instance, "Resolve", typeof(Expression), typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext));
            }
        }

        /// <summary>Provides a way to set shims for instances created within scope of the shim.</summary>
        public static class AllInstances {

            /// <summary>
            /// Same member as the instance-level ApplyNodeSpecificSemantics setter, but the
            /// delegate receives the WhereExpressionNode explicitly and null is passed as the
            /// instance, so it applies to every instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<WhereExpressionNode, QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                [ShimMethod("ApplyNodeSpecificSemantics", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(WhereExpressionNode), null, "ApplyNodeSpecificSemantics", typeof(void), typeof(QueryModel), typeof(ClauseGenerationContext));
                }
            }

            /// <summary>
            /// Type-wide counterpart of the instance GetResolvedPredicate setter; the receiver is
            /// the delegate's first parameter, so a test can tell which node is being resolved.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<WhereExpressionNode, ClauseGenerationContext, Expression> GetResolvedPredicateClauseGenerationContext {
                [ShimMethod("GetResolvedPredicate", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(WhereExpressionNode), null, "GetResolvedPredicate", typeof(Expression), typeof(ClauseGenerationContext));
                }
            }

            /// <summary>
            /// Every WhereExpressionNode's Predicate getter runs this delegate, which gets the node
            /// whose property was read.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<WhereExpressionNode, LambdaExpression> PredicateGet {
                [ShimMethod("get_Predicate", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(WhereExpressionNode), null, "get_Predicate", typeof(LambdaExpression));
                }
            }

            /// <summary>
            /// Type-wide Resolve replacement; the delegate takes the receiver first, followed by
            /// the three original arguments in order.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<WhereExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                [ShimMethod("Resolve", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(WhereExpressionNode), null, "Resolve", typeof(Expression), typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext));
                }
            }
        }
    }
}
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using Remotion.Linq;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IExpressionNode")]
    [StubClass(typeof(IExpressionNode))]
    public class StubIExpressionNode : StubBase<IExpressionNode>, IExpressionNode {
        
        /// <summary>Initializes a new instance</summary>
        public StubIExpressionNode() {
        }
        
        /// <summary>
        /// Test-assigned implementation of Apply. While it is null, Apply falls back to
        /// InstanceBehavior.
        /// </summary>
        public FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext;
        
        /// <summary>
        /// Explicit implementation, so callers reach it only through an IExpressionNode reference.
        /// The observer is notified before the fake runs, so it still sees a call whose fake
        /// throws.
        /// </summary>
        QueryModel Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Apply(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The method group refers to this same interface method. The observer gets a
                // delegate identifying which member was entered, along with the argument values.
                FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> callback = ((IExpressionNode)(this)).Apply;
                observer.Enter(typeof(IExpressionNode), callback, queryModel, clauseGenerationContext);
            }
            FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> fake = this.ApplyQueryModelClauseGenerationContext;
            if ((fake != null)) {
                return fake(queryModel, clauseGenerationContext);
            } else {
                // Runs only when no delegate was assigned. The result comes from the stub's
                // InstanceBehavior, which is given this stub and the member's full name.
                return ((IStub)(this)).InstanceBehavior.Result<StubIExpressionNode, QueryModel>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Apply");
            }
        }

        /// <summary>
        /// Backs the AssociatedIdentifier getter; null leaves the value to InstanceBehavior.
        /// </summary>
        public FakesDelegates.Func<string> AssociatedIdentifierGet;
        
        string Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.AssociatedIdentifier {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // A property cannot be converted to a delegate as a method group, so
                    // StubRuntime.BindProperty builds a Func<string> for the AssociatedIdentifier
                    // getter to pass to the observer.
                    FakesDelegates.Func<string> callback = (FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IExpressionNode), "AssociatedIdentifier", true, typeof(string)));
                    observer.Enter(typeof(IExpressionNode), callback);
                }
                FakesDelegates.Func<string> fake = this.AssociatedIdentifierGet;
                if ((fake != null)) {
                    return fake();
                } else {
                    // The name passed here uses the get_ accessor form, unlike the plain method
                    // names used for Apply and Resolve.
                    return ((IStub)(this)).InstanceBehavior.Result<StubIExpressionNode, string>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.get_AssociatedIdentifier");
                }
            }
        }
        
        /// <summary>
        /// Test-assigned implementation of Resolve, called with the same three arguments the
        /// interface method receives.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext;
        
        /// <summary>
        /// Follows the same observe, then fake, then fallback order as Apply; all three arguments
        /// are forwarded unchanged to both the observer and the fake.
        /// </summary>
        System.Linq.Expressions.Expression Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression inputParameter, System.Linq.Expressions.Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> callback = ((IExpressionNode)(this)).Resolve;
                observer.Enter(typeof(IExpressionNode), callback, inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> fake = this.ResolveParameterExpressionExpressionClauseGenerationContext;
            if ((fake != null)) {
                return fake(inputParameter, expressionToBeResolved, clauseGenerationContext);
            } else {
                // The fallback receives no arguments, only the stub and the member name, so a
                // default result cannot depend on the expression being resolved.
                return ((IStub)(this)).InstanceBehavior.Result<StubIExpressionNode, System.Linq.Expressions.Expression>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Resolve");
            }
        }

        /// <summary>
        /// Backs the Source getter. A test can return another stub here to build a chain of nodes.
        /// </summary>
        public FakesDelegates.Func<IExpressionNode> SourceGet;
        
        IExpressionNode Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Source {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // Builds the observer callback for the Source getter the same way as for
                    // AssociatedIdentifier, with IExpressionNode as the property type.
                    FakesDelegates.Func<IExpressionNode> callback = (FakesDelegates.Func<IExpressionNode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IExpressionNode>), this, typeof(IExpressionNode), "Source", true, typeof(IExpressionNode)));
                    observer.Enter(typeof(IExpressionNode), callback);
                }
                FakesDelegates.Func<IExpressionNode> fake = this.SourceGet;
                if ((fake != null)) {
                    return fake();
                } else {
                    // Default result for Source when SourceGet is null.
                    return ((IStub)(this)).InstanceBehavior.Result<StubIExpressionNode, IExpressionNode>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.get_Source");
                }
            }
        }
    }
}
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using Remotion.Linq;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IQuerySourceExpressionNode")]
    [StubClass(typeof(IQuerySourceExpressionNode))]
    public class StubIQuerySourceExpressionNode : StubBase<IQuerySourceExpressionNode>, IQuerySourceExpressionNode {
        
        /// <summary>Initializes a new instance</summary>
        public StubIQuerySourceExpressionNode() {
        }
        
        /// <summary>
        /// Same role as in StubIExpressionNode: assigning it controls what Apply returns through
        /// this stub.
        /// </summary>
        public FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext;
        
        /// <summary>
        /// Apply is declared on IExpressionNode, so it is implemented under that interface's name
        /// even though the stub's declared interface is IQuerySourceExpressionNode.
        /// </summary>
        QueryModel IExpressionNode.Apply(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> callback = ((IExpressionNode)(this)).Apply;
                // The observer is told the member belongs to IExpressionNode, the interface that
                // declares it, not IQuerySourceExpressionNode.
                observer.Enter(typeof(IExpressionNode), callback, queryModel, clauseGenerationContext);
            }
            FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> fake = this.ApplyQueryModelClauseGenerationContext;
            if ((fake != null)) {
                return fake(queryModel, clauseGenerationContext);
            } else {
                // The fallback is typed with StubIQuerySourceExpressionNode, so InstanceBehavior
                // sees this stub class rather than StubIExpressionNode.
                return ((IStub)(this)).InstanceBehavior.Result<StubIQuerySourceExpressionNode, QueryModel>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Apply");
            }
        }

        /// <summary>
        /// Backs AssociatedIdentifier for this stub; null means InstanceBehavior supplies the
        /// value.
        /// </summary>
        public FakesDelegates.Func<string> AssociatedIdentifierGet;

        string IExpressionNode.AssociatedIdentifier {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // Uses BindProperty for the same reason as in StubIExpressionNode: the getter
                    // must be wrapped in a delegate before it is handed to the observer.
                    FakesDelegates.Func<string> callback = (FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IExpressionNode), "AssociatedIdentifier", true, typeof(string)));
                    observer.Enter(typeof(IExpressionNode), callback);
                }
                FakesDelegates.Func<string> fake = this.AssociatedIdentifierGet;
                if ((fake != null)) {
                    return fake();
                } else {
                    // Fallback when AssociatedIdentifierGet is unset; the member name keeps the
                    // declaring interface IExpressionNode.
                    return ((IStub)(this)).InstanceBehavior.Result<StubIQuerySourceExpressionNode, string>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.get_AssociatedIdentifier");
                }
            }
        }
        
        /// <summary>
        /// Test-assigned Resolve implementation for this stub.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext;
        
        /// <summary>
        /// Mirrors StubIExpressionNode.Resolve: observer first, then the delegate field, then the
        /// behavior fallback.
        /// </summary>
        System.Linq.Expressions.Expression IExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression inputParameter, System.Linq.Expressions.Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> callback = ((IExpressionNode)(this)).Resolve;
                observer.Enter(typeof(IExpressionNode), callback, inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> fake = this.ResolveParameterExpressionExpressionClauseGenerationContext;
            if ((fake != null)) {
                return fake(inputParameter, expressionToBeResolved, clauseGenerationContext);
            } else {
                // Reached only when ResolveParameterExpressionExpressionClauseGenerationContext is
                // null.
                return ((IStub)(this)).InstanceBehavior.Result<StubIQuerySourceExpressionNode, System.Linq.Expressions.Expression>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.Resolve");
            }
        }

        /// <summary>
        /// Backs Source for this stub. Returning another stub lets a test build a node chain ending
        /// in this source node.
        /// </summary>
        public FakesDelegates.Func<IExpressionNode> SourceGet;

        IExpressionNode IExpressionNode.Source {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // Builds the Source getter delegate for the observer, as in the other stub.
                    FakesDelegates.Func<IExpressionNode> callback = (FakesDelegates.Func<IExpressionNode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IExpressionNode>), this, typeof(IExpressionNode), "Source", true, typeof(IExpressionNode)));
                    observer.Enter(typeof(IExpressionNode), callback);
                }
                FakesDelegates.Func<IExpressionNode> fake = this.SourceGet;
                if ((fake != null)) {
                    return fake();
                } else {
                    // Default Source result when SourceGet is null, typed as IExpressionNode.
                    return ((IStub)(this)).InstanceBehavior.Result<StubIQuerySourceExpressionNode, IExpressionNode>(this, "Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode.get_Source");
                }
            }
        }
    }
}
