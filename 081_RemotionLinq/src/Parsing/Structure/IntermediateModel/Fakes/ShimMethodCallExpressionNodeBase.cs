/*
 * Lets a test replace the behavior of MethodCallExpressionNodeBase members with delegates, either
 * for one wrapped object or for every object of the type. Each per-instance setter turns its
 * delegate into one that takes the object as its first argument. It then registers the delegate
 * with ShimRuntime against the wrapped Instance, naming the method, its return type and its
 * parameter types. The AllInstances setters register delegates that already take the object first,
 * with a null target instead. The static Behavior setter decides, for the whole type, what happens
 * to members that have no delegate, and Bind links the shim to an IExpressionNode target and
 * returns the shim for chaining.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>MethodCallExpressionNodeBase 的 Shim 类。</summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(MethodCallExpressionNodeBase))]
    [System.Diagnostics.DebuggerDisplay("MethodCallExpressionNodeBase 的填充码")]
    public class ShimMethodCallExpressionNodeBase : ShimBase<MethodCallExpressionNodeBase>
    {
        /// <summary>创建 MethodCallExpressionNodeBase 的新的 Shim 实例。</summary>
        public ShimMethodCallExpressionNodeBase(MethodCallExpressionNodeBase instance)
            : base(instance)
        {
            ;
        }

        /// <summary>获取或设置辅助程序以实现 Apply 方法实现。</summary>
        public FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext
        {
            // Like every shim member here, this property has only a setter, so an assigned
            // delegate cannot be read back. Each assignment calls ShimRuntime again for the same
            // method name and parameter list.
            [ShimMethod("Apply", 20)]
            set
            {
                // Uncurrify turns the delegate into one whose first argument is the
                // MethodCallExpressionNodeBase, the same shape the AllInstances version takes
                // directly. Passing Instance limits the detour to the object this shim wraps, and
                // the Type array picks the Apply overload taking (QueryModel,
                // ClauseGenerationContext).
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, QueryModel, ClauseGenerationContext, QueryModel>(), typeof(MethodCallExpressionNodeBase), Instance, "Apply", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 get_AssociatedIdentifier 方法实现。</summary>
        public FakesDelegates.Func<string> AssociatedIdentifierGet
        {
            [ShimMethod("get_AssociatedIdentifier", 20)]
            set
            {
                // A property getter is shimmed under its accessor name get_AssociatedIdentifier,
                // and the empty Type array selects the form with no parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, string>(), typeof(MethodCallExpressionNodeBase), Instance, "get_AssociatedIdentifier", typeof(string), new Type[] {  });
            }
        }

        /// <summary>将 Shim 类的行为设置为当前行为(Shim 的默认行为；此行为将调用所有委托指定的 Shim，如果没有 Shim 适用，接着调用底层方法)。</summary>
        public static void BehaveAsCurrent()
        {
            // This goes through the static Behavior setter, so it changes the handling for every
            // MethodCallExpressionNodeBase, not only the wrapped instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 Shim 类的行为设置为未实现(调用时，此行为将调用所有委托指定的 Shim，但如果没有为设置的方法分配任何 Shim，则不调用底层方法并引发 NotImplementedException)。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Like BehaveAsCurrent, this changes the setting for the whole type through Behavior
            // rather than for this shim's object.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>设置 Shim 类的行为。</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to typeof(MethodCallExpressionNodeBase) rather than to
                // a shim object, which is why this property is static.
                ShimBehaviors.AttachToType(typeof(MethodCallExpressionNodeBase), value);
            }
        }

        /// <summary>将 Shim 绑定到指定的实例。</summary>
        /// <returns>DynamicShim 类本身(可用于链接多个 Shim 操作)。</returns>
        public ShimMethodCallExpressionNodeBase Bind(IExpressionNode target)
        {
            // The null check runs before ShimRuntime is called, so a null target throws
            // ArgumentNullException and leaves the shim untouched.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The generic arguments name the shimmed type, this shim type and IExpressionNode as
            // the interface through which the target is bound.
            ShimRuntime.Bind<MethodCallExpressionNodeBase, ShimMethodCallExpressionNodeBase, IExpressionNode>(this, target);
            // Returning this lets a test chain Bind with further setters on the same shim.
            return this;
        }

        /// <summary>获取或设置辅助程序以实现 .ctor 方法实现。</summary>
        public static FakesDelegates.Action<MethodCallExpressionNodeBase, MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo
        {
            // This property is static because no object exists yet when a constructor runs. The
            // delegate receives the object under construction as its first argument and the parse
            // info as its second.
            [ShimMethod(".ctor", 36)]
            set
            {
                // The target is null, so the replacement covers every construction through this
                // overload. It is registered through the non-public instance path with a void
                // return type and the single MethodCallExpressionParseInfo parameter.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, ".ctor", typeof(void), new Type[] { typeof(MethodCallExpressionParseInfo) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 CreateOutputParameterNotSupportedException 方法实现。</summary>
        public FakesDelegates.Func<NotSupportedException> CreateOutputParameterNotSupportedException
        {
            [ShimMethod("CreateOutputParameterNotSupportedException", 36)]
            set
            {
                // Non-public members use SetShimNonPublicInstance instead of the public variant.
                // Otherwise they follow the same pattern: the delegate is made instance-first and
                // scoped to Instance.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, NotSupportedException>(), typeof(MethodCallExpressionNodeBase), Instance, "CreateOutputParameterNotSupportedException", typeof(NotSupportedException), new Type[] {  });
            }
        }

        /// <summary>获取或设置辅助程序以实现 CreateResolveNotSupportedException 方法实现。</summary>
        public FakesDelegates.Func<NotSupportedException> CreateResolveNotSupportedException
        {
            [ShimMethod("CreateResolveNotSupportedException", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, NotSupportedException>(), typeof(MethodCallExpressionNodeBase), Instance, "CreateResolveNotSupportedException", typeof(NotSupportedException), new Type[] {  });
            }
        }

        /// <summary>获取或设置辅助程序以实现 get_NodeResultType 方法实现。</summary>
        public FakesDelegates.Func<Type> NodeResultTypeGet
        {
            [ShimMethod("get_NodeResultType", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, Type>(), typeof(MethodCallExpressionNodeBase), Instance, "get_NodeResultType", typeof(Type), new Type[] {  });
            }
        }

        /// <summary>获取或设置辅助程序以实现 SetResultTypeOverride 方法实现。</summary>
        public FakesDelegates.Action<QueryModel> SetResultTypeOverrideQueryModel
        {
            [ShimMethod("SetResultTypeOverride", 36)]
            set
            {
                // SetResultTypeOverride returns nothing, so the replacement is an Action and
                // typeof(void) is passed as the return type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, QueryModel>(), typeof(MethodCallExpressionNodeBase), Instance, "SetResultTypeOverride", typeof(void), new Type[] { typeof(QueryModel) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 get_Source 方法实现。</summary>
        public FakesDelegates.Func<IExpressionNode> SourceGet
        {
            [ShimMethod("get_Source", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, IExpressionNode>(), typeof(MethodCallExpressionNodeBase), Instance, "get_Source", typeof(IExpressionNode), new Type[] {  });
            }
        }

        /// <summary>获取或设置辅助程序以实现 WrapQueryModelAfterEndOfQuery 方法实现。</summary>
        public FakesDelegates.Func<QueryModel, ClauseGenerationContext, QueryModel> WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext
        {
            [ShimMethod("WrapQueryModelAfterEndOfQuery", 36)]
            set
            {
                // WrapQueryModelAfterEndOfQuery and WrapQueryModel below are told apart by name
                // and parameter list, and each delegate type mirrors its own Type array.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, QueryModel, ClauseGenerationContext, QueryModel>(), typeof(MethodCallExpressionNodeBase), Instance, "WrapQueryModelAfterEndOfQuery", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 WrapQueryModel 方法实现。</summary>
        public FakesDelegates.Func<QueryModel, string, ClauseGenerationContext, QueryModel> WrapQueryModelQueryModelStringClauseGenerationContext
        {
            [ShimMethod("WrapQueryModel", 36)]
            set
            {
                // The string sits between the QueryModel and the ClauseGenerationContext, in the
                // same order as in the Type array passed here.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MethodCallExpressionNodeBase, QueryModel, string, ClauseGenerationContext, QueryModel>(), typeof(MethodCallExpressionNodeBase), Instance, "WrapQueryModel", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(string), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>用于设置所有实例的 Shim 的委托的容器。</summary>
        public static class AllInstances
        {
            /// <summary>获取或设置辅助程序以实现 Apply 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, QueryModel, ClauseGenerationContext, QueryModel> ApplyQueryModelClauseGenerationContext
            {
                [ShimMethod("Apply", 20)]
                set
                {
                    // This delegate already takes the MethodCallExpressionNodeBase first, so no
                    // Uncurrify is needed. The null target makes the detour apply to every object
                    // of the type rather than to one Instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "Apply", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>获取或设置辅助程序以实现 get_AssociatedIdentifier 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, string> AssociatedIdentifierGet
            {
                [ShimMethod("get_AssociatedIdentifier", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "get_AssociatedIdentifier", typeof(string), new Type[] {  });
                }
            }

            /// <summary>获取或设置辅助程序以实现 CreateOutputParameterNotSupportedException 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, NotSupportedException> CreateOutputParameterNotSupportedException
            {
                [ShimMethod("CreateOutputParameterNotSupportedException", 36)]
                set
                {
                    // Non-public members can be replaced for all instances too, and the delegate
                    // receives the object the method was called on as its first argument.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "CreateOutputParameterNotSupportedException", typeof(NotSupportedException), new Type[] {  });
                }
            }

            /// <summary>获取或设置辅助程序以实现 CreateResolveNotSupportedException 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, NotSupportedException> CreateResolveNotSupportedException
            {
                [ShimMethod("CreateResolveNotSupportedException", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "CreateResolveNotSupportedException", typeof(NotSupportedException), new Type[] {  });
                }
            }

            /// <summary>获取或设置辅助程序以实现 get_NodeResultType 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, Type> NodeResultTypeGet
            {
                [ShimMethod("get_NodeResultType", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "get_NodeResultType", typeof(Type), new Type[] {  });
                }
            }

            /// <summary>获取或设置辅助程序以实现 SetResultTypeOverride 方法实现。</summary>
            public static FakesDelegates.Action<MethodCallExpressionNodeBase, QueryModel> SetResultTypeOverrideQueryModel
            {
                [ShimMethod("SetResultTypeOverride", 36)]
                set
                {
                    // This is an Action because SetResultTypeOverride returns void, and it takes
                    // the object first and then the QueryModel.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "SetResultTypeOverride", typeof(void), new Type[] { typeof(QueryModel) });
                }
            }

            /// <summary>获取或设置辅助程序以实现 get_Source 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, IExpressionNode> SourceGet
            {
                [ShimMethod("get_Source", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "get_Source", typeof(IExpressionNode), new Type[] {  });
                }
            }

            /// <summary>获取或设置辅助程序以实现 WrapQueryModelAfterEndOfQuery 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, QueryModel, ClauseGenerationContext, QueryModel> WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext
            {
                [ShimMethod("WrapQueryModelAfterEndOfQuery", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "WrapQueryModelAfterEndOfQuery", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>获取或设置辅助程序以实现 WrapQueryModel 方法实现。</summary>
            public static FakesDelegates.Func<MethodCallExpressionNodeBase, QueryModel, string, ClauseGenerationContext, QueryModel> WrapQueryModelQueryModelStringClauseGenerationContext
            {
                [ShimMethod("WrapQueryModel", 36)]
                set
                {
                    // This registers the same method as the per-instance WrapQueryModel setter,
                    // but it is not limited to one object because no instance is passed.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MethodCallExpressionNodeBase), null, "WrapQueryModel", typeof(QueryModel), new Type[] { typeof(QueryModel), typeof(string), typeof(ClauseGenerationContext) });
                }
            }
        }
    }
}
