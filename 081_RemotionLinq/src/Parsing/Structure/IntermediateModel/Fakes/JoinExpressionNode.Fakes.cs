/*
 * Lets tests replace the behaviour of JoinExpressionNode's constructor, static method, instance
 * methods and property getters with delegates. Each setter hands its delegate to ShimRuntime with
 * the target type, the member's name, its return type and its parameter types, which together pick
 * out the one member to detour. Setters on a ShimJoinExpressionNode object convert their delegate
 * with Uncurrify and pass Instance, so they affect only the wrapped node. Setters in AllInstances,
 * the constructor setter and the static setter pass no instance, so they reach every node; where a
 * node exists, it arrives as the delegate's first argument. Behavior and the Bind overloads
 * configure the shim as a whole rather than one member.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Remotion.Linq.Clauses;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// JoinExpressionNode 的 Fakes 填充码
    ///</summary>
    [SuppressMessage("Microsoft.Usage", "CA9998:DocumentNotCompletedMigration", Justification="Shim/Stub 的自动生成代码")]
    [ShimClassAttribute(typeof(JoinExpressionNode))]
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplay("JoinExpressionNode 的填充码")]
    public class ShimJoinExpressionNode : ShimBase<JoinExpressionNode> {
        
        /// <summary>
        /// 初始化类型 <see cref="JoinExpressionNode" /> 的新填充码实例
        ///</summary>
        public ShimJoinExpressionNode() {
        }
        
        /// <summary>
        /// 初始化类型 <see cref="JoinExpressionNode" /> 的新填充码实例
        ///</summary>
        /// <param name="instance">填充码定义为用于实例方法的填充程序的实例</param>
        public ShimJoinExpressionNode(JoinExpressionNode instance) : 
                base(instance) {
        }
        
        #region ApplyNodeSpecificSemantics 方法填充码setter
        /// <summary>
        /// Detours the non-public ApplyNodeSpecificSemantics for this shim's wrapped node only. The
        /// delegate receives just the QueryModel and ClauseGenerationContext, with no node
        /// argument, because the target node is already fixed by Instance.
        /// </summary>
        public FakesDelegates.Action<QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            [ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
            set {
                // The registration call matches the member's visibility: this method is
                // non-public, so it goes through SetShimNonPublicInstance, unlike the public
                // members further down. Uncurrify turns the two-argument delegate into one that
                // also takes the node first, which is the shape ShimRuntime stores. typeof(void)
                // and the two parameter types then identify the overload.
                ShimRuntime.SetShimNonPublicInstance(
                value.Uncurrify<JoinExpressionNode, QueryModel, ClauseGenerationContext>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "ApplyNodeSpecificSemantics", 
                typeof(void), 
                new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        /// <summary>
        /// 将填充码设置为目标类型的实例方法的当前行为。
        ///</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy defers to the shared current shim behaviour whenever an instance member
            // of JoinExpressionNode without its own delegate is reached. Later changes to that
            // shared behaviour therefore also apply to this type.
            Behavior = ShimBehaviors.CurrentProxy;
        }        

        /// <summary>
        /// 将填充码设置为目标类型的实例方法的 NotImplemented 行为。
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, a call to an instance member of JoinExpressionNode that has no
            // delegate set throws instead of running its real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置此填充码的行为。<see cref="IShimBehavior" />
        ///</summary>
        public static IShimBehavior Behavior {
            // The setter is write-only. The behaviour is attached to the JoinExpressionNode type
            // as a whole, so it covers every instance, not just Instance, and both BehaveAs
            // methods route through it.
            set {
                ShimBehaviors.AttachToType(typeof(JoinExpressionNode), value);
            }
        }
        
        /// <summary>
        /// 附加实例到填充的绑定扩展程序
        ///</summary>
        /// <param name="target">要填充的目标类型 <see cref="IExpressionNode" />。</param>
        /// <returns>
        /// 填充的实例
        /// </returns>
        /// <exception cref="ArgumentNullException">target</exception>
        public ShimJoinExpressionNode Bind(IExpressionNode target) {
            // A null target is rejected before ShimRuntime.Bind is reached, so the failure
            // surfaces as an ArgumentNullException that names the parameter.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Routes the IExpressionNode members of the wrapped node to target. The three type
            // arguments fix the shimmed class, this shim class and the interface whose members are
            // bound.
            ShimRuntime.Bind<JoinExpressionNode, ShimJoinExpressionNode, IExpressionNode>(this, target);
            // Returns the same shim so a Bind call can be chained with further setters or with the
            // other Bind overload.
            return this;
        }
        
        /// <summary>
        /// 附加实例到填充的绑定扩展程序
        ///</summary>
        /// <param name="target">要填充的目标类型 <see cref="IQuerySourceExpressionNode" />。</param>
        /// <returns>
        /// 填充的实例
        /// </returns>
        /// <exception cref="ArgumentNullException">target</exception>
        public ShimJoinExpressionNode Bind(IQuerySourceExpressionNode target) {
            // Same null guard as the IExpressionNode overload, applied before any binding takes
            // place.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds the IQuerySourceExpressionNode members instead. A node can be bound through
            // both overloads, one interface per call.
            ShimRuntime.Bind<JoinExpressionNode, ShimJoinExpressionNode, IQuerySourceExpressionNode>(this, target);
            return this;
        }
        
        /// <summary>
        /// 对类型 <see cref="JoinExpressionNode" /> 的实例方法的访问所有实例的填充绑定扩展程序
        ///</summary>
        /// <returns>
        /// 对访问所有实例的填充方法的绑定
        /// </returns>
        public static class AllInstances {
            #region ApplyNodeSpecificSemantics 方法填充码setter
            /// <summary>
            /// Type-wide version of the per-instance setter. Because it serves every node, the
            /// delegate takes the JoinExpressionNode as its first argument, and null is passed to
            /// ShimRuntime in place of Instance.
            /// </summary>
            public static FakesDelegates.Action<JoinExpressionNode, QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                [ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "ApplyNodeSpecificSemantics", 
                    typeof(void), 
                    new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region CreateJoinClause(ClauseGenerationContext) 方法填充码setter
            /// <summary>
            /// CreateJoinClause is public, so it is registered with SetShimPublicInstance. The
            /// single ClauseGenerationContext in the parameter array, together with the JoinClause
            /// return type, picks out the overload.
            /// </summary>
            public static FakesDelegates.Func<JoinExpressionNode, ClauseGenerationContext, JoinClause> CreateJoinClauseClauseGenerationContext {
                [ShimMethodAttribute("CreateJoinClause", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "CreateJoinClause", 
                    typeof(JoinClause), 
                    new Type[] { typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region GetResolvedInnerKeySelector(ClauseGenerationContext) 方法填充码setter
            /// <summary>
            /// The three GetResolved setters share one delegate shape: node plus context, returning
            /// Expression. They differ only in the method name passed to ShimRuntime, so a wrong
            /// name would detour a different member or none.
            /// </summary>
            public static FakesDelegates.Func<JoinExpressionNode, ClauseGenerationContext, Expression> GetResolvedInnerKeySelectorClauseGenerationContext {
                [ShimMethodAttribute("GetResolvedInnerKeySelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "GetResolvedInnerKeySelector", 
                    typeof(Expression), 
                    new Type[] { typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region GetResolvedOuterKeySelector(ClauseGenerationContext) 方法填充码setter
            public static FakesDelegates.Func<JoinExpressionNode, ClauseGenerationContext, Expression> GetResolvedOuterKeySelectorClauseGenerationContext {
                [ShimMethodAttribute("GetResolvedOuterKeySelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "GetResolvedOuterKeySelector", 
                    typeof(Expression), 
                    new Type[] { typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region GetResolvedResultSelector(ClauseGenerationContext) 方法填充码setter
            public static FakesDelegates.Func<JoinExpressionNode, ClauseGenerationContext, Expression> GetResolvedResultSelectorClauseGenerationContext {
                [ShimMethodAttribute("GetResolvedResultSelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "GetResolvedResultSelector", 
                    typeof(Expression), 
                    new Type[] { typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region InnerKeySelectorGet setter
            /// <summary>
            /// Property getters are shimmed through their accessor name, get_ prefix included, with
            /// an empty Type array because accessors take no arguments. InnerKeySelector,
            /// InnerSequence, OuterKeySelector and ResultSelector all follow this pattern.
            /// </summary>
            public static FakesDelegates.Func<JoinExpressionNode, LambdaExpression> InnerKeySelectorGet {
                [ShimMethodAttribute("get_InnerKeySelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "get_InnerKeySelector", 
                    typeof(LambdaExpression), 
                    new Type[0]);
                }
            }
            #endregion
            
            #region InnerSequenceGet setter
            public static FakesDelegates.Func<JoinExpressionNode, Expression> InnerSequenceGet {
                [ShimMethodAttribute("get_InnerSequence", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "get_InnerSequence", 
                    typeof(Expression), 
                    new Type[0]);
                }
            }
            #endregion
            
            #region OuterKeySelectorGet setter
            public static FakesDelegates.Func<JoinExpressionNode, LambdaExpression> OuterKeySelectorGet {
                [ShimMethodAttribute("get_OuterKeySelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "get_OuterKeySelector", 
                    typeof(LambdaExpression), 
                    new Type[0]);
                }
            }
            #endregion
            
            #region Resolve(ParameterExpression, Expression, ClauseGenerationContext) 方法填充码setter
            /// <summary>
            /// Resolve has three parameters. After the node, the delegate takes
            /// ParameterExpression, Expression and ClauseGenerationContext, in the same order as
            /// the Type array given to ShimRuntime.
            /// </summary>
            public static FakesDelegates.Func<JoinExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                [ShimMethodAttribute("Resolve", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "Resolve", 
                    typeof(Expression), 
                    new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region ResultSelectorGet setter
            public static FakesDelegates.Func<JoinExpressionNode, LambdaExpression> ResultSelectorGet {
                [ShimMethodAttribute("get_ResultSelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(JoinExpressionNode), 
                    null, 
                    "get_ResultSelector", 
                    typeof(LambdaExpression), 
                    new Type[0]);
                }
            }
            #endregion
        }
        
        #region .ctor 方法填充码setter
        /// <summary>
        /// 公共构造函数填充码setter 的安全类型定义
        ///</summary>
        /// <param name="parseInfo">填充类型 <see cref="MethodCallExpressionParseInfo" /> 的实例。</param>
        /// <param name="innerSequence">填充类型 <see cref="Expression" /> 的实例。</param>
        /// <param name="outerKeySelector">填充类型 <see cref="LambdaExpression" /> 的实例。</param>
        /// <param name="innerKeySelector">填充类型 <see cref="LambdaExpression" /> 的实例。</param>
        /// <param name="resultSelector">填充类型 <see cref="LambdaExpression" /> 的实例。</param>
        public static FakesDelegates.Action<JoinExpressionNode, MethodCallExpressionParseInfo, Expression, LambdaExpression, LambdaExpression, LambdaExpression> ConstructorMethodCallExpressionParseInfoExpressionLambdaExpressionLambdaExpressionLambdaExpression {
            // A constructor has no existing object to target, so null is passed as the instance
            // and the node under construction arrives as the delegate's first argument.
            // typeof(void) and the five parameter types, in declaration order, identify this
            // constructor.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value, 
                typeof(JoinExpressionNode), 
                null, 
                ".ctor", 
                typeof(void), 
                new Type[] { typeof(MethodCallExpressionParseInfo), typeof(Expression), typeof(LambdaExpression), typeof(LambdaExpression), typeof(LambdaExpression)});
            }
        }
        #endregion
        
        #region CreateJoinClause(ClauseGenerationContext) 方法填充码setter
        /// <summary>
        /// Per-instance counterpart of the AllInstances setter. The delegate omits the node, and
        /// Uncurrify adds that parameter before the detour is registered against Instance only.
        /// </summary>
        public FakesDelegates.Func<ClauseGenerationContext, JoinClause> CreateJoinClauseClauseGenerationContext {
            [ShimMethodAttribute("CreateJoinClause", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, ClauseGenerationContext, JoinClause>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "CreateJoinClause", 
                typeof(JoinClause), 
                new Type[] { typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region GetResolvedInnerKeySelector(ClauseGenerationContext) 方法填充码setter
        /// <summary>
        /// Same per-instance pattern as CreateJoinClause but returning Expression. This setter and
        /// the two following GetResolved setters each affect only the wrapped node.
        /// </summary>
        public FakesDelegates.Func<ClauseGenerationContext, Expression> GetResolvedInnerKeySelectorClauseGenerationContext {
            [ShimMethodAttribute("GetResolvedInnerKeySelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, ClauseGenerationContext, Expression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "GetResolvedInnerKeySelector", 
                typeof(Expression), 
                new Type[] { typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region GetResolvedOuterKeySelector(ClauseGenerationContext) 方法填充码setter
        public FakesDelegates.Func<ClauseGenerationContext, Expression> GetResolvedOuterKeySelectorClauseGenerationContext {
            [ShimMethodAttribute("GetResolvedOuterKeySelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, ClauseGenerationContext, Expression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "GetResolvedOuterKeySelector", 
                typeof(Expression), 
                new Type[] { typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region GetResolvedResultSelector(ClauseGenerationContext) 方法填充码setter
        public FakesDelegates.Func<ClauseGenerationContext, Expression> GetResolvedResultSelectorClauseGenerationContext {
            [ShimMethodAttribute("GetResolvedResultSelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, ClauseGenerationContext, Expression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "GetResolvedResultSelector", 
                typeof(Expression), 
                new Type[] { typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region GetSupportedMethods setter
        /// <summary>
        /// GetSupportedMethods is static, so it is registered with SetShimPublicStatic, which takes
        /// no instance argument, and the delegate has no parameters. The setter is static on the
        /// shim class too, and the detour applies type-wide.
        /// </summary>
        public static FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods {
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                value, 
                typeof(JoinExpressionNode), 
                "GetSupportedMethods", 
                typeof(IEnumerable<MethodInfo>), 
                new Type[0]);
            }
        }
        #endregion
        
        #region InnerKeySelectorGet setter
        /// <summary>
        /// Getter shim for the wrapped node. Uncurrify adapts the parameterless delegate to the
        /// node-taking form, and the empty Type array matches the accessor's empty parameter list.
        /// </summary>
        public FakesDelegates.Func<LambdaExpression> InnerKeySelectorGet {
            [ShimMethodAttribute("get_InnerKeySelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, LambdaExpression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "get_InnerKeySelector", 
                typeof(LambdaExpression), 
                new Type[0]);
            }
        }
        #endregion
        
        #region InnerSequenceGet setter
        public FakesDelegates.Func<Expression> InnerSequenceGet {
            [ShimMethodAttribute("get_InnerSequence", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, Expression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "get_InnerSequence", 
                typeof(Expression), 
                new Type[0]);
            }
        }
        #endregion
        
        #region OuterKeySelectorGet setter
        public FakesDelegates.Func<LambdaExpression> OuterKeySelectorGet {
            [ShimMethodAttribute("get_OuterKeySelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, LambdaExpression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "get_OuterKeySelector", 
                typeof(LambdaExpression), 
                new Type[0]);
            }
        }
        #endregion
        
        #region Resolve(ParameterExpression, Expression, ClauseGenerationContext) 方法填充码setter
        /// <summary>
        /// Uncurrify's type arguments list the node, then the three Resolve parameters, then the
        /// Expression result. They line up with the Type array and return type that follow.
        /// </summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            [ShimMethodAttribute("Resolve", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "Resolve", 
                typeof(Expression), 
                new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region ResultSelectorGet setter
        /// <summary>
        /// Like the other per-instance getter setters, registering against Instance leaves
        /// ResultSelector on other JoinExpressionNode objects untouched.
        /// </summary>
        public FakesDelegates.Func<LambdaExpression> ResultSelectorGet {
            [ShimMethodAttribute("get_ResultSelector", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<JoinExpressionNode, LambdaExpression>(), 
                typeof(JoinExpressionNode), 
                Instance, 
                "get_ResultSelector", 
                typeof(LambdaExpression), 
                new Type[0]);
            }
        }
        #endregion
    }
}
