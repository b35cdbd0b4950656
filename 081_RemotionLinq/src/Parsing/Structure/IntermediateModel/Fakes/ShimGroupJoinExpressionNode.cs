/*
 * Redirects calls on GroupJoinExpressionNode members to delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Each per-instance setter converts its delegate with Uncurrify, so
 * that the node becomes the delegate's first parameter, and registers it for this.Instance only.
 * The AllInstances setters take delegates that already receive the node first, and register them
 * with a null instance so that they apply to every node. The static GetSupportedMethods shim and
 * the constructor shim are also registered without an instance. Behavior sets how unshimmed
 * members act across the whole type, and Bind attaches this shim to an existing object through one
 * of its interfaces.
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


    /// <summary>Shim type for <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode" />.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay(@"GroupJoinExpressionNode 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode))]
    public class ShimGroupJoinExpressionNode : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimGroupJoinExpressionNode"/> class.</summary>
        public ShimGroupJoinExpressionNode() { }
        /// <summary>Initializes a new instance of the <see cref="ShimGroupJoinExpressionNode"/> class.</summary>
        public ShimGroupJoinExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode instance) : base(instance) { }
        /// <summary>Sets the stub of GroupJoinExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
        {
            // ApplyNodeSpecificSemantics is reached through the non-public registration below, so
            // a test can replace it even though it cannot call the method directly.
            [ShimMethod("ApplyNodeSpecificSemantics", 36)]
            set
            {
                // Uncurrify turns the test's Action<QueryModel, ClauseGenerationContext> into an
                // Action that also receives the GroupJoinExpressionNode first. Passing
                // this.Instance limits the detour to that one object, so other nodes still run
                // their own ApplyNodeSpecificSemantics.
                ShimRuntime.SetShimNonPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "ApplyNodeSpecificSemantics",
                    typeof(void),
                    new Type[] { typeof(global::Remotion.Linq.QueryModel),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Call this method from a test to use the current <see cref="IShimBehavior"/> that is set for all instances of this fake type.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy is attached through the Behavior setter, so it applies to the
            // GroupJoinExpressionNode type as a whole and not to a single shim object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>Call this method from a test to use the <see cref="ShimBehaviors.NotImplemented" /> that is set for all instances of this fake type.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members that have no delegate set then follow the NotImplemented behavior for every
            // GroupJoinExpressionNode, which makes unintended calls show up in the test.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>The <see cref="IShimBehavior"/> that will be used when instances of this shim are created.</summary>
        public static IShimBehavior Behavior
        {
            // The property is write-only. Every assignment goes straight to the runtime, and this
            // class keeps no copy that could be read back.
            set
            {
                // The behavior is keyed by the shimmed type, not by this wrapper, so setting it
                // from any ShimGroupJoinExpressionNode affects all of them.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode), value);
            }
        }
        /// <summary>Binds this shim to an instance.</summary>
        /// <returns>Returns this instance.</returns>
        public ShimGroupJoinExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // A null target is rejected here, before anything is registered, so a failed call
            // leaves the runtime unchanged.
            if (target == null) { throw new ArgumentNullException("target"); }
            // IExpressionNode is given as the third type argument, so this overload binds the shim
            // through that interface. The interface type chosen by overload resolution at the call
            // site decides which of the two Bind overloads runs.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, ShimGroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning the shim itself allows a chained call after binding, such as setting a
            // member delegate.
            return this;
        }
        /// <summary>Binds this shim to an instance.</summary>
        /// <returns>Returns this instance.</returns>
        public ShimGroupJoinExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode target)
        {
            // This is the same null guard as in the IExpressionNode overload. Without it, a null
            // target would reach ShimRuntime.Bind.
            if (target == null) { throw new ArgumentNullException("target"); }
            // This binding goes through IQuerySourceExpressionNode instead. A caller holding a
            // variable of that interface type lands in this overload, not the IExpressionNode one.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, ShimGroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode>(this, target);
            // The same shim is returned, so a chain of calls can continue after either Bind
            // overload.
            return this;
        }
        #region GroupJoinExpressionNode Constructor (MethodCallExpressionParseInfo parseInfo, Expression innerSequence, LambdaExpression innerKeySelector, LambdaExpression outerKeySelector, LambdaExpression resultSelector)
        /// <summary>Sets the stub of GroupJoinExpressionNode.GroupJoinExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression innerSequence, LambdaExpression innerKeySelector, LambdaExpression outerKeySelector, LambdaExpression resultSelector)</summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.LambdaExpression, global::System.Linq.Expressions.LambdaExpression, global::System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoExpressionLambdaExpressionLambdaExpressionLambdaExpression
        {
            // The constructor shim is static because no instance exists yet when construction
            // starts. The delegate receives the object under construction as its first argument,
            // followed by the five constructor arguments.
            [ShimMethod(".ctor", 20)]
            set
            {
                // Passing null as the instance makes this detour apply to every
                // GroupJoinExpressionNode built with this five-argument signature. The Type array
                // lists MethodCallExpressionParseInfo, Expression and three LambdaExpression
                // parameters, and it must match the real constructor for this overload to be
                // selected.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value,
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    null,
                    ".ctor",
                    typeof(void),
                    new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),typeof(global::System.Linq.Expressions.Expression),typeof(global::System.Linq.Expressions.LambdaExpression),typeof(global::System.Linq.Expressions.LambdaExpression),typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }
        #endregion
        /// <summary>Sets the stub of GroupJoinExpressionNode.GetResolvedResultSelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedResultSelectorClauseGenerationContext
        {
            // GetResolvedResultSelector is public, so its registration below uses the
            // public-instance path, unlike ApplyNodeSpecificSemantics above.
            [ShimMethod("GetResolvedResultSelector", 20)]
            set
            {
                // The test's Func<ClauseGenerationContext, Expression> becomes a Func taking the
                // node first and then the context. For example, if a test sets it to ctx =>
                // someExpression, then only calls on this.Instance return someExpression.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "GetResolvedResultSelector",
                    typeof(global::System.Linq.Expressions.Expression),
                    new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.GetSupportedMethods()</summary>
        public static FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // GetSupportedMethods is a static member, so this property is static as well and its
            // delegate takes no node argument.
            [ShimMethod("GetSupportedMethods", 24)]
            set
            {
                // SetShimPublicStatic takes no instance, so every caller of
                // GroupJoinExpressionNode.GetSupportedMethods gets the delegate's sequence once
                // this is set. The empty Type array selects the parameterless overload.
                ShimRuntime.SetShimPublicStatic(
                    (global::System.Delegate)value,
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    "GetSupportedMethods",
                    typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.InnerKeySelector.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> InnerKeySelectorGet
        {
            // get_InnerKeySelector is the getter that the InnerKeySelector property compiles to,
            // and that accessor is the member being replaced here.
            [ShimMethod("get_InnerKeySelector", 20)]
            set
            {
                // For example, after setting InnerKeySelectorGet = () => lambda, reading
                // InnerKeySelector on this.Instance returns that lambda. Other nodes keep their
                // own value.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_InnerKeySelector",
                    typeof(global::System.Linq.Expressions.LambdaExpression),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.InnerSequence.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression> InnerSequenceGet
        {
            // The InnerSequence getter is replaced only for the bound instance, the same way as
            // the other getters in this class.
            [ShimMethod("get_InnerSequence", 20)]
            set
            {
                // The return type registered here is Expression, which must match the getter's
                // declared type for the detour to attach.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_InnerSequence",
                    typeof(global::System.Linq.Expressions.Expression),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.JoinExpressionNode.get()</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.JoinExpressionNode> JoinExpressionNodeGet
        {
            // JoinExpressionNode is exposed through a getter, and that getter is the member this
            // setter replaces.
            [ShimMethod("get_JoinExpressionNode", 20)]
            set
            {
                // A delegate set here can hand back any JoinExpressionNode. Code on this.Instance
                // that reads JoinExpressionNode then sees the test's node instead of the one the
                // real getter returns.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.JoinExpressionNode>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_JoinExpressionNode",
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.JoinExpressionNode),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.OuterKeySelector.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> OuterKeySelectorGet
        {
            // The OuterKeySelector getter is shimmed the same way as the InnerKeySelector getter,
            // so a test can set the two keys independently.
            [ShimMethod("get_OuterKeySelector", 20)]
            set
            {
                // The getter takes no parameters, so the Type array is empty and only the return
                // type LambdaExpression distinguishes the signature.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_OuterKeySelector",
                    typeof(global::System.Linq.Expressions.LambdaExpression),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.ParsedExpression.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression> ParsedExpressionGet
        {
            // ParsedExpression returns a MethodCallExpression, and the delegate type below has
            // that return type.
            [ShimMethod("get_ParsedExpression", 20)]
            set
            {
                // Uncurrify adds the node as the first parameter, so the registered delegate is a
                // Func<GroupJoinExpressionNode, MethodCallExpression> tied to this.Instance.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.MethodCallExpression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_ParsedExpression",
                    typeof(global::System.Linq.Expressions.MethodCallExpression),
                    new Type[] {});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // Resolve has three parameters, and all three are passed through to the delegate after
            // the node.
            [ShimMethod("Resolve", 20)]
            set
            {
                // The delegate is registered with the ParameterExpression, Expression and
                // ClauseGenerationContext parameter types in that order, and the order must match
                // Resolve for the detour to attach. A call on this.Instance then returns the
                // delegate's Expression instead of running the real resolution.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "Resolve",
                    typeof(global::System.Linq.Expressions.Expression),
                    new Type[] { typeof(global::System.Linq.Expressions.ParameterExpression),typeof(global::System.Linq.Expressions.Expression),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        /// <summary>Sets the stub of GroupJoinExpressionNode.ResultSelector.get()</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> ResultSelectorGet
        {
            // This is the last per-instance getter shim, and it replaces the ResultSelector
            // getter.
            [ShimMethod("get_ResultSelector", 20)]
            set
            {
                // As with the other getters, the empty Type array and the LambdaExpression return
                // type identify the accessor, and this.Instance restricts the detour to this
                // shim's object.
                ShimRuntime.SetShimPublicInstance(
                    (global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression>(),
                    typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                    this.Instance,
                    "get_ResultSelector",
                    typeof(global::System.Linq.Expressions.LambdaExpression),
                    new Type[] {});
            }
        }

        /// <summary>Shim container for methods that apply to all instances of the <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode" /> type created via the containing Shim type.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the stub of GroupJoinExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
            {
                // These AllInstances delegates already take the node as their first parameter, so
                // no Uncurrify step is needed before registration.
                [ShimMethod("ApplyNodeSpecificSemantics", 36)]
                set
                {
                    // A null instance makes this non-public detour apply to every
                    // GroupJoinExpressionNode. A delegate set here can read the node from its
                    // first argument when it needs to tell instances apart.
                    ShimRuntime.SetShimNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "ApplyNodeSpecificSemantics",
                        typeof(void),
                        new Type[] { typeof(global::Remotion.Linq.QueryModel),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.GetResolvedResultSelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedResultSelectorClauseGenerationContext
            {
                // This is the type-wide counterpart of the per-instance GetResolvedResultSelector
                // shim above.
                [ShimMethod("GetResolvedResultSelector", 20)]
                set
                {
                    // The delegate is registered for all instances, so every call to
                    // GetResolvedResultSelector on any node goes to the same delegate with that
                    // node and the context.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "GetResolvedResultSelector",
                        typeof(global::System.Linq.Expressions.Expression),
                        new Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.InnerKeySelector.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression> InnerKeySelectorGet
            {
                // This type-wide form of the InnerKeySelector getter shim takes the node as its
                // only argument.
                [ShimMethod("get_InnerKeySelector", 20)]
                set
                {
                    // With a null instance, every node's InnerKeySelector returns whatever the
                    // delegate computes from that node.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_InnerKeySelector",
                        typeof(global::System.Linq.Expressions.LambdaExpression),
                        new Type[] {});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.InnerSequence.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.Expression> InnerSequenceGet
            {
                // The type-wide InnerSequence getter shim receives each node as its argument.
                [ShimMethod("get_InnerSequence", 20)]
                set
                {
                    // This is registered for all instances, like the other AllInstances members.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_InnerSequence",
                        typeof(global::System.Linq.Expressions.Expression),
                        new Type[] {});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.JoinExpressionNode.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.JoinExpressionNode> JoinExpressionNodeGet
            {
                // The type-wide JoinExpressionNode getter shim lets a delegate return a different
                // JoinExpressionNode for each node it is given.
                [ShimMethod("get_JoinExpressionNode", 20)]
                set
                {
                    // The registration uses a null instance and the JoinExpressionNode return
                    // type.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_JoinExpressionNode",
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.JoinExpressionNode),
                        new Type[] {});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.OuterKeySelector.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression> OuterKeySelectorGet
            {
                // This is the type-wide counterpart of OuterKeySelectorGet.
                [ShimMethod("get_OuterKeySelector", 20)]
                set
                {
                    // Every node's OuterKeySelector getter is redirected to this delegate.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_OuterKeySelector",
                        typeof(global::System.Linq.Expressions.LambdaExpression),
                        new Type[] {});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.ParsedExpression.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.MethodCallExpression> ParsedExpressionGet
            {
                // This is the type-wide counterpart of ParsedExpressionGet.
                [ShimMethod("get_ParsedExpression", 20)]
                set
                {
                    // The detour applies to the ParsedExpression getter of every
                    // GroupJoinExpressionNode.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_ParsedExpression",
                        typeof(global::System.Linq.Expressions.MethodCallExpression),
                        new Type[] {});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // The type-wide Resolve shim gets the node followed by Resolve's three arguments.
                [ShimMethod("Resolve", 20)]
                set
                {
                    // The parameter types match the per-instance Resolve registration, but the
                    // instance is null, so all nodes are affected.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "Resolve",
                        typeof(global::System.Linq.Expressions.Expression),
                        new Type[] { typeof(global::System.Linq.Expressions.ParameterExpression),typeof(global::System.Linq.Expressions.Expression),typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            /// <summary>Sets the stub of GroupJoinExpressionNode.ResultSelector.get()</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode, global::System.Linq.Expressions.LambdaExpression> ResultSelectorGet
            {
                // This is the type-wide counterpart of ResultSelectorGet.
                [ShimMethod("get_ResultSelector", 20)]
                set
                {
                    // Every node's ResultSelector getter goes to this delegate, with the node
                    // passed in.
                    ShimRuntime.SetShimPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.GroupJoinExpressionNode),
                        null,
                        "get_ResultSelector",
                        typeof(global::System.Linq.Expressions.LambdaExpression),
                        new Type[] {});
                }
            }
        }
    }
}
