/*
 * Routes calls on Remotion.Linq.QueryModel members to delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Each instance property setter wraps its delegate with
 * FakesExtensions.Uncurrify and registers it with ShimRuntime against this.Instance. The
 * registration is keyed by member name, return type and an ordered array of parameter types, so
 * only the QueryModel bound to this shim is redirected. The nested AllInstances class registers
 * delegates of the same kinds with a null instance, so they apply to every QueryModel and receive
 * the target object as their first argument. Static members act on the type as a whole: the
 * constructor, the b__ entries and the behavior methods that call ShimBehaviors.AttachToType.
 */
namespace Remotion.Linq.Fakes {
    /// <summary>
    /// QueryModel 的筛选实现
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.QueryModel))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("QueryModel 的填充码")]
    public class ShimQueryModel : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.QueryModel> {
        /// <summary>
        /// 初始化 ShimQueryModel 类的新实例
        /// </summary>
        public ShimQueryModel() {
        }
        
        /// <summary>
        /// 使用作为筛选键的指定实例初始化 ShimQueryModel 类的新实例。
        /// </summary>
        /// 
        /// <param name="instance">
        /// 筛选器通知筛选器绑定到的特定实例的实例点。
        /// </param>
        public ShimQueryModel(global::Remotion.Linq.QueryModel instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 选择伪实例的非筛选版本
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Attaches the NotImplemented behavior from ShimBehaviors to the whole QueryModel
            // type. QueryModel members that have no delegate of their own then follow that
            // behavior instead of running their own body. The call takes no instance, so it
            // reaches every QueryModel, not just the one wrapped by a particular shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryModel), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// 选择伪实例的当前版本
        /// </summary>
        public static void BehaveAsCurrent() {
            // Uses the same AttachToType path as BehaveAsNotImplemented but passes
            // ShimBehaviors.CurrentProxy. Calling one after the other changes which behavior
            // object is attached to typeof(QueryModel). Delegates set through the properties below
            // are registered separately by ShimRuntime, not through this behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryModel), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// 用于实现所有填充码的通用筛选委托
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // This property has only a setter, so the attached behavior cannot be read back
            // through it. Tests that need to restore an earlier behavior must keep their own
            // reference to it.
            set {
                // Passes any IShimBehavior straight to AttachToType for the QueryModel type.
                // BehaveAsNotImplemented and BehaveAsCurrent are the same call with a fixed value,
                // so setting this to ShimBehaviors.NotImplemented has the same effect as calling
                // BehaveAsNotImplemented.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryModel), value);
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 Accept(IQueryModelVisitor) 的委托
        /// </summary>
        /// <param name="visitor">一个 IQueryModelVisitor。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.IQueryModelVisitor> AcceptIQueryModelVisitor {
            // The ShimMethodAttribute names the target member "Accept". The 20 matches the one
            // used by every other member here that is registered with SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 20)]
            set {
                // Uncurrify turns the test's Action<IQueryModelVisitor> into a delegate that also
                // takes the QueryModel as its first argument, which is the shape the runtime
                // expects for instance members. The registration uses this.Instance, the void
                // return type and a one-element parameter array. Only a public instance method
                // named Accept with exactly one IQueryModelVisitor parameter is matched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryModelVisitor>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "Accept", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.IQueryModelVisitor)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.GetUniqueIdentfierGenerator 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.UniqueIdentifierGenerator> GetUniqueIdentfierGenerator {
            // The member name "GetUniqueIdentfierGenerator" is spelled exactly as the attribute
            // and the registration call give it. The runtime looks members up by this string, so
            // both must stay identical to the name on QueryModel.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUniqueIdentfierGenerator", 20)]
            set {
                // An empty Type array registers the parameterless overload. The declared return
                // type UniqueIdentifierGenerator must match the real method's return type,
                // together with the name, for the lookup to find it. The delegate is wrapped by
                // Uncurrify, so the test supplies a plain Func<UniqueIdentifierGenerator> without
                // the instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.UniqueIdentifierGenerator>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "GetUniqueIdentfierGenerator", typeof(global::Remotion.Linq.UniqueIdentifierGenerator), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.get_BodyClauses 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesGet {
            // Targets the getter of the BodyClauses property, which the runtime sees as the method
            // "get_BodyClauses".
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BodyClauses", 20)]
            set {
                // A shimmed getter returns whatever collection the delegate produces. Code that
                // adds clauses through this getter therefore changes the delegate's collection,
                // not the field behind the real property. The registration is public-instance with
                // no parameters and an ObservableCollection<IBodyClause> result, bound to
                // this.Instance only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "get_BodyClauses", typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.set_BodyClauses 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesSetObservableCollectionOfIBodyClause {
            // The attribute's second argument is 36 here rather than 20. That pairs with the
            // SetShimNonPublicInstance call below: set_BodyClauses is registered as a non-public
            // accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BodyClauses", 36)]
            set {
                // Registers the BodyClauses setter through SetShimNonPublicInstance, the same
                // routine used below for the CollectionChanged handlers. A test can intercept
                // assignments made inside QueryModel even though the setter is not public. The
                // parameter array holds the single ObservableCollection<IBodyClause> argument and
                // the return type is void.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "set_BodyClauses", typeof(void), new System.Type[] {
                            typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>)});
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 BodyClauses_CollectionChanged(Object, NotifyCollectionChangedEventArgs)
        ///  的委托
        /// </summary>
        /// <param name="sender">一个可通用化的对象。</param>
        /// <param name="args">一个 NotifyCollectionChangedEventArgs。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs> BodyClauses_CollectionChangedObjectNotifyCollectionChangedEventArgs {
            // "BodyClauses_CollectionChanged" is registered as a non-public instance method with
            // the same flag value, 36, as the non-public setters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("BodyClauses_CollectionChanged", 36)]
            set {
                // The two-element parameter array, object followed by
                // NotifyCollectionChangedEventArgs, must keep this order to match the handler's
                // signature. Uncurrify produces a delegate of three arguments, with the QueryModel
                // first, from the test's two-argument Action. Replacing this handler changes what
                // runs when a body-clause collection raises CollectionChanged into it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "BodyClauses_CollectionChanged", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.get_SelectClause 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.SelectClause> SelectClauseGet {
            // The attribute targets the getter method "get_SelectClause", which is public, hence
            // flag 20.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SelectClause", 20)]
            set {
                // Each SelectClause read on the bound instance returns the delegate's result.
                // Other QueryModel members that read SelectClause through the property getter on
                // that instance also see the substituted value, since the redirection is applied
                // to the method itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.SelectClause>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "get_SelectClause", typeof(global::Remotion.Linq.Clauses.SelectClause), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.set_SelectClause 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.SelectClause> SelectClauseSetSelectClause {
            // The SelectClause setter is public, unlike the BodyClauses and ResultOperators
            // setters, so it uses flag 20 and SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_SelectClause", 20)]
            set {
                // Registers an Action<SelectClause> for assignments to SelectClause on
                // this.Instance. With the shim in place, the assigned value reaches the delegate
                // instead of the real setter body. A later read goes through get_SelectClause,
                // which is only redirected if SelectClauseGet is also set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.SelectClause>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "set_SelectClause", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.SelectClause)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.get_MainFromClause 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseGet {
            // Targets "get_MainFromClause", a public getter with no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MainFromClause", 20)]
            set {
                // Same pattern as the SelectClause getter. The name, an empty parameter array and
                // the MainFromClause return type together identify the method. Uncurrify lets the
                // test supply a Func<MainFromClause> without an instance argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.MainFromClause>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "get_MainFromClause", typeof(global::Remotion.Linq.Clauses.MainFromClause), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.set_MainFromClause 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseSetMainFromClause {
            // Public setter "set_MainFromClause", flag 20.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MainFromClause", 20)]
            set {
                // Redirects assignments of MainFromClause on the bound instance. The getter and
                // the setter are separate registrations: shimming only one leaves the other
                // running the real accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.MainFromClause>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "set_MainFromClause", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.MainFromClause)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.get_ResultOperators 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsGet {
            // Targets the public getter "get_ResultOperators".
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultOperators", 20)]
            set {
                // The declared return type is ObservableCollection<ResultOperatorBase>. The
                // delegate's generic argument in both Uncurrify and the property type must be that
                // exact type, or the cast to System.Delegate and the runtime match would not line
                // up.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "get_ResultOperators", typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.set_ResultOperators 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsSetObservableCollectionOfResultOperatorBase {
            // set_ResultOperators is non-public, like set_BodyClauses, so flag 36 accompanies a
            // non-public registration.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultOperators", 36)]
            set {
                // Registers the non-public ResultOperators setter for this.Instance only. The
                // single parameter is the ObservableCollection<ResultOperatorBase>, so an overload
                // taking a different collection type would not be matched by this entry.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "set_ResultOperators", typeof(void), new System.Type[] {
                            typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>)});
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 ResultOperators_CollectionChanged(Object, NotifyCollectionChangedEventArgs)
        ///  的委托
        /// </summary>
        /// <param name="sender">一个可通用化的对象。</param>
        /// <param name="args">一个 NotifyCollectionChangedEventArgs。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs> ResultOperators_CollectionChangedObjectNotifyCollectionChangedEventArgs {
            // The non-public handler "ResultOperators_CollectionChanged" uses flag 36, the same as
            // BodyClauses_CollectionChanged.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResultOperators_CollectionChanged", 36)]
            set {
                // Mirrors the BodyClauses handler registration: parameters are (object,
                // NotifyCollectionChangedEventArgs) in that order, return type void, bound to
                // this.Instance. A test can observe or suppress the handler's work when the result
                // operator collection changes.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "ResultOperators_CollectionChanged", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.get_ResultTypeOverride 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ResultTypeOverrideGet {
            // Targets the public getter "get_ResultTypeOverride", which returns a System.Type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultTypeOverride", 20)]
            set {
                // The shimmed getter may return any Type, including null, and code on the bound
                // instance that reads ResultTypeOverride through the getter receives that value.
                // The registration has no parameters and a System.Type result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Type>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "get_ResultTypeOverride", typeof(global::System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.set_ResultTypeOverride 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> ResultTypeOverrideSetType {
            // Public setter "set_ResultTypeOverride", flag 20.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultTypeOverride", 20)]
            set {
                // Registers an Action<Type> for the ResultTypeOverride setter on this.Instance.
                // The parameter array has one entry, typeof(System.Type).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Type>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "set_ResultTypeOverride", typeof(void), new System.Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.TransformExpressions(Func`2) 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            // Targets "TransformExpressions", a public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set {
                // The single parameter type is the closed generic Func<Expression, Expression>.
                // The registration names it exactly, so the match depends on that argument type
                // and not just the method name. The delegate's one argument is that transformation
                // function, which the test can apply itself or ignore.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 Clone() 的委托
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel> Clone {
            // "Clone" appears twice in this class; this entry is the parameterless overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // An empty parameter array distinguishes this from CloneQuerySourceMapping below,
                // which registers the same name "Clone" with one QuerySourceMapping parameter. For
                // example, a call to Clone() reaches this delegate, while Clone(mapping) reaches
                // the other one or the real method. The return type is QueryModel for both.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.QueryModel>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "Clone", typeof(global::Remotion.Linq.QueryModel), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 Clone(QuerySourceMapping) 的委托
        /// </summary>
        /// <param name="querySourceMapping">一个 QuerySourceMapping。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.QuerySourceMapping, global::Remotion.Linq.QueryModel> CloneQuerySourceMapping {
            // Same member name "Clone" and flag as the parameterless entry; only the registered
            // parameter types differ.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // Uncurrify here takes three type arguments, QueryModel, QuerySourceMapping and
                // QueryModel. The result is a delegate of the form (instance, mapping) returning
                // QueryModel, built from the test's Func<QuerySourceMapping, QueryModel>.
                // Parameter array: one QuerySourceMapping.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.QuerySourceMapping, global::Remotion.Linq.QueryModel>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "Clone", typeof(global::Remotion.Linq.QueryModel), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.QuerySourceMapping)});
            }
        }
        
        /// <summary>
        /// 获取或设置用以覆盖新伪实例上的构造函数 - MainFromClause、SelectClause 的委托。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.Clauses.SelectClause> ConstructorMainFromClauseSelectClause {
            // ".ctor" is the runtime name of an instance constructor. Flag 20 treats it as a
            // public instance member.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The delegate is cast without Uncurrify, because its first parameter is already
                // the QueryModel being constructed. It is registered with a null instance, so
                // every construction through the (MainFromClause, SelectClause) constructor runs
                // it. For example, new QueryModel(from, select) invokes the delegate with the new
                // object, from and select. The property is static for this reason.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.MainFromClause),
                            typeof(global::Remotion.Linq.Clauses.SelectClause)});
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 ConvertToSubQuery(String) 的委托
        /// </summary>
        /// <param name="itemName">一个字符串。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Remotion.Linq.QueryModel> ConvertToSubQueryString {
            // Targets "ConvertToSubQuery", a public instance method taking a string.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToSubQuery", 20)]
            set {
                // Registers a Func<string, QueryModel> for the bound instance. The delegate
                // receives the itemName string and its returned QueryModel becomes the method's
                // result; a null string or null result is passed through as given.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, string, global::Remotion.Linq.QueryModel>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "ConvertToSubQuery", typeof(global::Remotion.Linq.QueryModel), new System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 Execute(IQueryExecutor) 的委托
        /// </summary>
        /// <param name="executor">一个 IQueryExecutor。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteIQueryExecutor {
            // Targets the public "Execute" method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Execute", 20)]
            set {
                // The single parameter is IQueryExecutor and the result is IStreamedData. A test
                // can return prepared streamed data for this instance without going through the
                // executor at all. The name, parameter array and return type must all match the
                // real Execute overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "Execute", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new System.Type[] {
                            typeof(global::Remotion.Linq.IQueryExecutor)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.GetOutputDataInfo() 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfo {
            // Targets the public parameterless "GetOutputDataInfo".
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set {
                // Replaces the result of GetOutputDataInfo on this.Instance with the delegate's
                // IStreamedDataInfo. The empty parameter array selects the parameterless overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置用以覆盖新伪实例上的 _GetOutputDataInfo
        ///        b__0(IStreamedDataInfo, ResultOperatorBase) 的委托。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.ResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> _GetOutputDataInfob__0IStreamedDataInfoResultOperatorBase {
            // The member name "<GetOutputDataInfo>b__0" is used as it stands. Flag 40 pairs with
            // the SetShimNonPublicStatic call below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetOutputDataInfo>b__0", 40)]
            set {
                // Registered as a non-public static method, so there is no instance argument and
                // no Uncurrify. The property is static and affects the type as a whole. The
                // delegate takes (IStreamedDataInfo, ResultOperatorBase) in that order and returns
                // IStreamedDataInfo. If the instance GetOutputDataInfo shim is set, the real
                // GetOutputDataInfo body does not run on that instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), "<GetOutputDataInfo>b__0", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo),
                            typeof(global::Remotion.Linq.Clauses.ResultOperatorBase)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.GetResultType() 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> GetResultType {
            // Targets the public parameterless "GetResultType".
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResultType", 20)]
            set {
                // Registers a Func<Type> returning the result type for the bound instance only.
                // Other QueryModel objects still run the real method unless
                // AllInstances.GetResultType is set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, global::System.Type>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "GetResultType", typeof(global::System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.IsIdentityQuery() 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsIdentityQuery {
            // Targets the public parameterless "IsIdentityQuery".
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsIdentityQuery", 20)]
            set {
                // The delegate's bool becomes the method result for this.Instance. For example, a
                // Func<bool> returning true makes IsIdentityQuery() report true for that one
                // object regardless of its clauses.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, bool>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "IsIdentityQuery", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置在筛选实例上实现 GetNewName(String) 的委托
        /// </summary>
        /// <param name="prefix">一个字符串。</param>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetNewNameString {
            // Targets the public "GetNewName" method with one string parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetNewName", 20)]
            set {
                // Registers a Func<string, string>: the prefix argument goes in and the returned
                // string is the new name. The match requires exactly one string parameter and a
                // string return type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, string, string>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "GetNewName", typeof(string), new System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// 获取或设置实现 QueryModel.ToString() 方法的筛选版本的委托。
        /// </summary>
        /// <returns>
        /// 存储筛选版本的操作。
        /// </returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            // Targets the public override "ToString". The property of the same name on this shim
            // class is a delegate-typed property, not an override of object.ToString.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set {
                // Redirects QueryModel.ToString() on the bound instance, which affects anything
                // that formats that object, such as string interpolation or debugger displays that
                // call ToString. Empty parameter array, string result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.QueryModel, string>(value))), typeof(global::Remotion.Linq.QueryModel), this.Instance, "ToString", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 获取或设置用以覆盖新伪实例上的 _ToStringb__2(String,
        ///        IBodyClause) 的委托。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Remotion.Linq.Clauses.IBodyClause, string> _ToStringb__2StringIBodyClause {
            // The member name "<ToString>b__2" is used as it stands. Flag 40 pairs with the
            // non-public static registration below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<ToString>b__2", 40)]
            set {
                // Static, non-public registration with no instance. The delegate takes (string,
                // IBodyClause) in that order and returns string. Replacing it affects every
                // QueryModel on the type, because the registration has no instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), "<ToString>b__2", typeof(string), new System.Type[] {
                            typeof(string),
                            typeof(global::Remotion.Linq.Clauses.IBodyClause)});
            }
        }
        
        /// <summary>
        /// 获取或设置用以覆盖新伪实例上的 _ToStringb__3(String,
        ///        ResultOperatorBase) 的委托。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Remotion.Linq.Clauses.ResultOperatorBase, string> _ToStringb__3StringResultOperatorBase {
            // "<ToString>b__3" is handled like "<ToString>b__2", with flag 40.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<ToString>b__3", 40)]
            set {
                // Same shape as the b__2 entry, but the second parameter is ResultOperatorBase
                // instead of IBodyClause. The registration distinguishes the two entries by name
                // and by this parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), "<ToString>b__3", typeof(string), new System.Type[] {
                            typeof(string),
                            typeof(global::Remotion.Linq.Clauses.ResultOperatorBase)});
            }
        }
        
        /// <summary>
        /// 存储所有实例的筛选委托
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 获取或设置在 Accept(IQueryModelVisitor) 所有实例上实现的委托
            /// </summary>
            /// <param name="visitor">一个 IQueryModelVisitor。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryModelVisitor> AcceptIQueryModelVisitor {
                // Type-wide counterpart of the instance Accept shim, with the same name and flag.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 20)]
                set {
                    // The instance argument is null, so the delegate applies to every QueryModel.
                    // It is passed without Uncurrify, because the Action already takes the
                    // QueryModel first and the visitor second. For example, calling
                    // Accept(visitor) on any QueryModel invokes the delegate with that model and
                    // that visitor.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "Accept", typeof(void), new System.Type[] {
                                typeof(global::Remotion.Linq.IQueryModelVisitor)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 GetUniqueIdentfierGenerator() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.UniqueIdentifierGenerator> GetUniqueIdentfierGenerator {
                // Type-wide entry for "GetUniqueIdentfierGenerator", using the same spelling as
                // the instance entry.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUniqueIdentfierGenerator", 20)]
                set {
                    // Registers a Func<QueryModel, UniqueIdentifierGenerator> for all instances.
                    // The delegate can tell which model is calling from its first argument and
                    // return a different generator per model.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "GetUniqueIdentfierGenerator", typeof(global::Remotion.Linq.UniqueIdentifierGenerator), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 get_BodyClauses() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesGet {
                // Type-wide entry for the public getter "get_BodyClauses".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BodyClauses", 20)]
                set {
                    // Every QueryModel's BodyClauses getter returns the delegate's result. The
                    // delegate receives the model, so it can return a per-object collection;
                    // returning one shared collection would make all models see the same clauses.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "get_BodyClauses", typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 set_BodyClauses() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesSetObservableCollectionOfIBodyClause {
                // Type-wide entry for the non-public "set_BodyClauses", flag 36.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BodyClauses", 36)]
                set {
                    // Non-public instance registration with a null instance, so assignments to
                    // BodyClauses on any QueryModel reach the delegate as (model, collection).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "set_BodyClauses", typeof(void), new System.Type[] {
                                typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.IBodyClause>)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 BodyClauses_CollectionChanged(Object, NotifyCollectionChangedEventArgs) 所有实例上实现的委托
            /// </summary>
            /// <param name="sender">一个可通用化的对象。</param>
            /// <param name="args">一个 NotifyCollectionChangedEventArgs。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs> BodyClauses_CollectionChangedObjectNotifyCollectionChangedEventArgs {
                // Type-wide entry for the non-public "BodyClauses_CollectionChanged", flag 36.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("BodyClauses_CollectionChanged", 36)]
                set {
                    // The delegate receives (model, sender, args), three arguments in that order,
                    // matching the two registered parameter types after the instance. It runs for
                    // body-clause collection changes on every QueryModel.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "BodyClauses_CollectionChanged", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 get_SelectClause() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.SelectClause> SelectClauseGet {
                // Type-wide entry for the public "get_SelectClause".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SelectClause", 20)]
                set {
                    // All QueryModel objects return the delegate's SelectClause when the getter is
                    // called; the first delegate argument identifies which model is asking.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "get_SelectClause", typeof(global::Remotion.Linq.Clauses.SelectClause), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 set_SelectClause() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.SelectClause> SelectClauseSetSelectClause {
                // Type-wide entry for the public "set_SelectClause".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_SelectClause", 20)]
                set {
                    // Assignments to SelectClause on any QueryModel go to the delegate as (model,
                    // clause). The getter is registered separately, so setting only this entry
                    // leaves the real getter running.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "set_SelectClause", typeof(void), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.SelectClause)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 get_MainFromClause() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseGet {
                // Type-wide entry for the public "get_MainFromClause".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MainFromClause", 20)]
                set {
                    // Registers a Func<QueryModel, MainFromClause> for every instance, with an
                    // empty parameter array and a MainFromClause result.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "get_MainFromClause", typeof(global::Remotion.Linq.Clauses.MainFromClause), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 set_MainFromClause() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseSetMainFromClause {
                // Type-wide entry for the public "set_MainFromClause".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MainFromClause", 20)]
                set {
                    // Assignments to MainFromClause on any QueryModel reach the delegate as
                    // (model, clause), with a void return type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "set_MainFromClause", typeof(void), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.MainFromClause)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 get_ResultOperators() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsGet {
                // Type-wide entry for the public "get_ResultOperators".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultOperators", 20)]
                set {
                    // Every QueryModel's ResultOperators getter returns the delegate's
                    // ObservableCollection<ResultOperatorBase>; the registration has no
                    // parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "get_ResultOperators", typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 set_ResultOperators() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsSetObservableCollectionOfResultOperatorBase {
                // Type-wide entry for the non-public "set_ResultOperators", flag 36.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultOperators", 36)]
                set {
                    // Non-public registration with a null instance. The delegate receives (model,
                    // collection) whenever any QueryModel assigns its ResultOperators.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "set_ResultOperators", typeof(void), new System.Type[] {
                                typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 ResultOperators_CollectionChanged(Object, NotifyCollectionChangedEventArgs) 所有实例上实现的委托
            /// </summary>
            /// <param name="sender">一个可通用化的对象。</param>
            /// <param name="args">一个 NotifyCollectionChangedEventArgs。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, object, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs> ResultOperators_CollectionChangedObjectNotifyCollectionChangedEventArgs {
                // Type-wide entry for "ResultOperators_CollectionChanged", flag 36.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResultOperators_CollectionChanged", 36)]
                set {
                    // The delegate receives (model, sender, args) for result-operator collection
                    // changes on every QueryModel. The parameter order object then
                    // NotifyCollectionChangedEventArgs must match the handler.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "ResultOperators_CollectionChanged", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 get_ResultTypeOverride() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Type> ResultTypeOverrideGet {
                // Type-wide entry for the public "get_ResultTypeOverride".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultTypeOverride", 20)]
                set {
                    // Registers a Func<QueryModel, Type> for every instance; whatever Type it
                    // returns, null included, becomes the getter's result.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "get_ResultTypeOverride", typeof(global::System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 set_ResultTypeOverride() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::System.Type> ResultTypeOverrideSetType {
                // Type-wide entry for the public "set_ResultTypeOverride".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ResultTypeOverride", 20)]
                set {
                    // Assignments to ResultTypeOverride on any QueryModel reach the delegate as
                    // (model, type).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "set_ResultTypeOverride", typeof(void), new System.Type[] {
                                typeof(global::System.Type)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 TransformExpressions(Func`2) 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                // Type-wide entry for the public "TransformExpressions".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set {
                    // The delegate receives (model, transformation) for every QueryModel. The
                    // parameter type Func<Expression, Expression> must match exactly for the
                    // overload to be found.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "TransformExpressions", typeof(void), new System.Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 ToString() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, string> ToString01 {
                // The property is named ToString01 here, but the attribute and the registration
                // still target the member "ToString".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set {
                    // Type-wide ToString redirection: every QueryModel's ToString() returns the
                    // delegate's string, with the model passed as the only argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "ToString", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 GetOutputDataInfo() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfo {
                // Type-wide entry for the public "GetOutputDataInfo".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set {
                    // Registers a Func<QueryModel, IStreamedDataInfo> for all instances, with an
                    // empty parameter array selecting the parameterless overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 GetResultType() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Type> GetResultType {
                // Type-wide entry for the public "GetResultType".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResultType", 20)]
                set {
                    // Every QueryModel's GetResultType() returns the delegate's Type, computed
                    // from the model passed in as the first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "GetResultType", typeof(global::System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 IsIdentityQuery() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, bool> IsIdentityQuery {
                // Type-wide entry for the public "IsIdentityQuery".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsIdentityQuery", 20)]
                set {
                    // Registers a Func<QueryModel, bool> for all instances. For example, a
                    // delegate returning true for every model makes IsIdentityQuery() report true
                    // everywhere.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "IsIdentityQuery", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 Clone() 所有实例上实现的委托
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.QueryModel> Clone {
                // Type-wide entry for the parameterless "Clone".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // The empty parameter array separates this from the CloneQuerySourceMapping
                    // entry with the same name. The delegate receives the model being cloned and
                    // returns the QueryModel that Clone() hands back.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "Clone", typeof(global::Remotion.Linq.QueryModel), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 获取或设置在 Clone(QuerySourceMapping) 所有实例上实现的委托
            /// </summary>
            /// <param name="querySourceMapping">一个 QuerySourceMapping。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.QuerySourceMapping, global::Remotion.Linq.QueryModel> CloneQuerySourceMapping {
                // Type-wide entry for the "Clone" overload taking a QuerySourceMapping.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // Registered with one QuerySourceMapping parameter, so only Clone(mapping)
                    // calls reach this delegate, as (model, mapping).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "Clone", typeof(global::Remotion.Linq.QueryModel), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.QuerySourceMapping)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 ConvertToSubQuery(String) 所有实例上实现的委托
            /// </summary>
            /// <param name="itemName">一个字符串。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, string, global::Remotion.Linq.QueryModel> ConvertToSubQueryString {
                // Type-wide entry for the public "ConvertToSubQuery".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToSubQuery", 20)]
                set {
                    // The delegate receives (model, itemName) for every QueryModel and its
                    // QueryModel result becomes the method's return value.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "ConvertToSubQuery", typeof(global::Remotion.Linq.QueryModel), new System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 Execute(IQueryExecutor) 所有实例上实现的委托
            /// </summary>
            /// <param name="executor">一个 IQueryExecutor。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.IQueryExecutor, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteIQueryExecutor {
                // Type-wide entry for the public "Execute".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Execute", 20)]
                set {
                    // Every QueryModel's Execute(executor) returns the delegate's IStreamedData;
                    // the delegate receives the model and the executor in that order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "Execute", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), new System.Type[] {
                                typeof(global::Remotion.Linq.IQueryExecutor)});
                }
            }
            
            /// <summary>
            /// 获取或设置在 GetNewName(String) 所有实例上实现的委托
            /// </summary>
            /// <param name="prefix">一个字符串。</param>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, string, string> GetNewNameString {
                // Type-wide entry for the public "GetNewName".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetNewName", 20)]
                set {
                    // Registers a Func<QueryModel, string, string> for all instances: the model
                    // and the prefix go in, and the returned string is the new name.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.QueryModel), null, "GetNewName", typeof(string), new System.Type[] {
                                typeof(string)});
                }
            }
        }
    }
}
