/*
 * Detours calls to members of SubQueryFromClauseFlattener during tests, using the Microsoft Fakes
 * shim runtime. Each property setter passes a delegate to ShimRuntime along with the member's
 * name, its visibility, and its exact return and parameter types; together these select the single
 * member to replace. Setters called on a ShimSubQueryFromClauseFlattener object affect only the
 * instance it wraps. The nested AllInstances class and the static members affect every instance.
 * Behavior, BehaveAsCurrent and BehaveAsNotImplemented decide what happens to calls that have no
 * detour, and Bind routes the IQueryModelVisitor members of the wrapped instance to another
 * object.
 */
using Remotion.Linq.Clauses;
using Remotion.Linq.Clauses.Expressions;
using Remotion.Linq.Clauses.ResultOperators;
using Remotion.Linq.Transformations;
using Remotion.Linq.Utilities;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Transformations.Fakes
{
    /// <summary>
    /// SubQueryFromClauseFlattener 的填充码
    /// </summary>
    [ShimClass(typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener))]
    [DebuggerDisplay("SubQueryFromClauseFlattener 的填充码")]
    [DebuggerNonUserCode]
    public class ShimSubQueryFromClauseFlattener : ShimBase<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener>
    {

        /// <summary>构造函数</summary>
        public ShimSubQueryFromClauseFlattener() { }

        /// <summary>构造函数</summary>
        public ShimSubQueryFromClauseFlattener(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener instance) : base(instance) { }

        /// <summary>
        /// 配置当前实现的填充行为
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a detour run their real code, so only the members
            // that were given a delegate are replaced.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 配置填充的未实现的行为
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes calls to members without a detour fail instead of running the
            // real code. This surfaces any call a test did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置 SubQueryFromClauseFlattener 的填充行为
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Behavior has no getter. The value is attached to the SubQueryFromClauseFlattener
                // type as a whole, so it covers every instance, not just the wrapped one.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), value);
            }
        }

        /// <summary>
        /// 使用特定目标绑定新的填充。 <see cref="P:Remotion.Linq.Transformations.Fakes.ShimSubQueryFromClauseFlattener.Instance"/> 的特定目标。
        /// </summary>
        /// <param name="target">目标返回 Bind(Remotion.Linq.IQueryModelVisitor)</param>
        public ShimSubQueryFromClauseFlattener Bind(global::Remotion.Linq.IQueryModelVisitor target)
        {
            // A null target is rejected before anything is passed to ShimRuntime.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // The third type argument limits the binding to the IQueryModelVisitor members, so
            // calls to those members on the wrapped instance go to target. Returning this allows
            // chaining, for example new ShimSubQueryFromClauseFlattener(flattener).Bind(visitor).
            ShimRuntime.Bind<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, ShimSubQueryFromClauseFlattener, IQueryModelVisitor>(this, target);
            return this;
        }

        /// <summary>
        /// 设置 CheckFlattenable(QueryModel) 的填充
        /// </summary>
        public FakesDelegates.Action<QueryModel> CheckFlattenableQueryModel 
        {
            [ShimMethod("CheckFlattenable", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
            set
            {
                // Uncurrify turns a delegate that takes only the QueryModel into one that also
                // takes the flattener instance, which is the form ShimRuntime is given here.
                // Passing Instance limits the detour to the wrapped object. The NonPublic flag in
                // the attribute and the SetShimNonPublicInstance call both reflect that
                // CheckFlattenable is not public; typeof(void) and typeof(QueryModel) name its
                // return type and single parameter.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, QueryModel>(), typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), Instance, "CheckFlattenable", typeof(void), typeof(QueryModel));
            }
        }

        /// <summary>
        /// 设置 .ctor() 的填充
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener> Constructor 
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // This is static because no instance exists yet. The null instance argument
                // applies the detour to every construction, and the delegate receives the object
                // being built, so a test can set it up in place of the real constructor body.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, ".ctor", typeof(void));
            }
        }

        /// <summary>
        /// 设置 FlattenSubQuery(SubQueryExpression,IFromClause,QueryModel,Int32) 的填充
        /// </summary>
        public FakesDelegates.Action<SubQueryExpression, IFromClause, QueryModel, Int32> FlattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32 
        {
            [ShimMethod("FlattenSubQuery", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
            set
            {
                // The four parameter types, in order, identify the FlattenSubQuery signature to
                // detour. The Int32 destination index reaches the delegate as its last argument,
                // exactly as the caller passed it.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, SubQueryExpression, IFromClause, QueryModel, Int32>(), typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), Instance, "FlattenSubQuery", typeof(void), typeof(SubQueryExpression), typeof(IFromClause), typeof(QueryModel), typeof(Int32));
            }
        }

        /// <summary>
        /// 设置 InsertBodyClauses(ObservableCollection&lt;IBodyClause&gt;,QueryModel,Int32) 的填充
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel, Int32> InsertBodyClausesObservableCollectionOfIBodyClauseQueryModelInt32 
        {
            [ShimMethod("InsertBodyClauses", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
            set
            {
                // This follows the same pattern as the other instance setters. The
                // ObservableCollection of IBodyClause, QueryModel and Int32 types identify the
                // non-public InsertBodyClauses member, and only calls on Instance are detoured.
                ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, ObservableCollection<IBodyClause>, QueryModel, Int32>(), typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), Instance, "InsertBodyClauses", typeof(void), typeof(ObservableCollection<IBodyClause>), typeof(QueryModel), typeof(Int32));
            }
        }

        /// <summary>
        /// 设置 VisitAdditionalFromClause(AdditionalFromClause,QueryModel,Int32) 的填充
        /// </summary>
        public FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32 
        {
            [ShimMethod("VisitAdditionalFromClause", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // VisitAdditionalFromClause is public, so the attribute uses BindingFlags.Public
                // and the setter calls SetShimPublicInstance rather than the non-public variant
                // used for CheckFlattenable.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, AdditionalFromClause, QueryModel, Int32>(), typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), Instance, "VisitAdditionalFromClause", typeof(void), typeof(AdditionalFromClause), typeof(QueryModel), typeof(Int32));
            }
        }

        /// <summary>
        /// 设置 VisitMainFromClause(MainFromClause,QueryModel) 的填充
        /// </summary>
        public FakesDelegates.Action<MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel 
        {
            [ShimMethod("VisitMainFromClause", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // Only two parameter types, MainFromClause and QueryModel, are listed here. Unlike
                // the additional-clause visit, this signature has no Int32 index.
                ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, MainFromClause, QueryModel>(), typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), Instance, "VisitMainFromClause", typeof(void), typeof(MainFromClause), typeof(QueryModel));
            }
        }

        /// <summary>
        /// 设置 &lt;CheckFlattenable&gt;b__4(IBodyClause) 的填充
        /// </summary>
        public static FakesDelegates.Func<IBodyClause, Boolean> _CheckFlattenableb__4IBodyClause 
        {
            [ShimMethod("<CheckFlattenable>b__4", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // The delegate is passed without an Uncurrify step because the target member is
                // static and has no instance parameter. The Func's Boolean result becomes the
                // member's return value.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), "<CheckFlattenable>b__4", typeof(Boolean), typeof(IBodyClause));
            }
        }

        /// <summary>
        /// 用于实例上填充绑定的类
        /// </summary>
        public static class AllInstances
        {

            /// <summary>
            /// 设置 CheckFlattenable(QueryModel) 的填充
            /// </summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, QueryModel> CheckFlattenableQueryModel 
            {
                [ShimMethod("CheckFlattenable", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
                set
                {
                    // The delegate here already takes the flattener as its first parameter, so no
                    // Uncurrify is needed. The null instance argument makes the detour cover every
                    // SubQueryFromClauseFlattener rather than one wrapped object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, "CheckFlattenable", typeof(void), typeof(QueryModel));
                }
            }

            /// <summary>
            /// 设置 FlattenSubQuery(SubQueryExpression,IFromClause,QueryModel,Int32) 的填充
            /// </summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, SubQueryExpression, IFromClause, QueryModel, Int32> FlattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32 
            {
                [ShimMethod("FlattenSubQuery", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
                set
                {
                    // The delegate takes the flattener first, then the same four arguments as the
                    // instance-level property, in the same order.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, "FlattenSubQuery", typeof(void), typeof(SubQueryExpression), typeof(IFromClause), typeof(QueryModel), typeof(Int32));
                }
            }

            /// <summary>
            /// 设置 InsertBodyClauses(ObservableCollection&lt;IBodyClause&gt;,QueryModel,Int32) 的填充
            /// </summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, ObservableCollection<IBodyClause>, QueryModel, Int32> InsertBodyClausesObservableCollectionOfIBodyClauseQueryModelInt32 
            {
                [ShimMethod("InsertBodyClauses", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
                set
                {
                    // With a null instance, every flattener's InsertBodyClauses call goes to this
                    // delegate, with the flattener as the first argument.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, "InsertBodyClauses", typeof(void), typeof(ObservableCollection<IBodyClause>), typeof(QueryModel), typeof(Int32));
                }
            }

            /// <summary>
            /// 设置 VisitAdditionalFromClause(AdditionalFromClause,QueryModel,Int32) 的填充
            /// </summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, AdditionalFromClause, QueryModel, Int32> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32 
            {
                [ShimMethod("VisitAdditionalFromClause", (int)(BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    // Like the outer property, this uses the public setter variant because
                    // VisitAdditionalFromClause is public.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, "VisitAdditionalFromClause", typeof(void), typeof(AdditionalFromClause), typeof(QueryModel), typeof(Int32));
                }
            }

            /// <summary>
            /// 设置 VisitMainFromClause(MainFromClause,QueryModel) 的填充
            /// </summary>
            public static FakesDelegates.Action<global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener, MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel 
            {
                [ShimMethod("VisitMainFromClause", (int)(BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    // The detour applies to VisitMainFromClause on all instances. The flattener
                    // receiving the call is the delegate's first argument.
                    ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), null, "VisitMainFromClause", typeof(void), typeof(MainFromClause), typeof(QueryModel));
                }
            }
        }
    }
}
