namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using Remotion.Linq.Clauses;
    using Remotion.Linq;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>
    /// Shim type for <see cref="Remotion.Linq.Clauses.GroupJoinClause" />.
    /// </summary>
    [ShimClass(typeof(GroupJoinClause))]
    [DebuggerDisplay("GroupJoinClause 的填充码")]
    [DebuggerNonUserCode]
    public class ShimGroupJoinClause : ShimBase<GroupJoinClause>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimGroupJoinClause"/> class.
        /// </summary>
        public ShimGroupJoinClause()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimGroupJoinClause"/> class.
        /// </summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimGroupJoinClause(GroupJoinClause instance)
            : base(instance)
        {
        }

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "Accept" with signature
		/// "(IQueryModelVisitor, QueryModel, Int32)".
		/// </summary>
		public FakesDelegates.Action<IQueryModelVisitor, QueryModel, Int32> AcceptIQueryModelVisitorQueryModelInt32
		{
			[ShimMethod("Accept", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// Uncurrify adds the GroupJoinClause as the delegate's first argument, and
				// base.Instance limits the detour to this object. The parameter types must stay in
				// the order visitor, query model, Int32 to match the real Accept.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, IQueryModelVisitor, QueryModel, Int32>(value), typeof(GroupJoinClause), base.Instance, "Accept", typeof(void), new[] { typeof(IQueryModelVisitor), typeof(QueryModel), typeof(Int32) });
			}
		}
        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" /> to use the
        /// current implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // After this, members of GroupJoinClause without a detour run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" /> to not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members of GroupJoinClause without a detour throw instead of running
            // real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" /> to use the specified behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the GroupJoinClause type alone. FromClauseBase and
                // other clause types keep their own behaviour. It holds only while a ShimsContext
                // is open.
                ShimBehaviors.AttachToType(typeof(GroupJoinClause), value);
            }
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IBodyClause" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IBodyClause" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimGroupJoinClause Bind(IBodyClause target)
        {
            // The check runs before ShimRuntime.Bind, so a null target fails here with the
            // parameter name.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The type arguments fix which interface's members are bound. Each of the three
            // overloads binds only its own interface, so a target serving several interfaces needs
            // one call per interface.
            ShimRuntime.Bind<GroupJoinClause, ShimGroupJoinClause, IBodyClause>(this, target);
            // Returning this lets the Bind calls for IClause and IQuerySource be chained on the
            // same shim.
            return this;
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IClause" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IClause" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimGroupJoinClause Bind(IClause target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<GroupJoinClause, ShimGroupJoinClause, IClause>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IQuerySource" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IQuerySource" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimGroupJoinClause Bind(IQuerySource target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<GroupJoinClause, ShimGroupJoinClause, IQuerySource>(this, target);
            return this;
        }


		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "Clone" with signature
		/// "(CloneContext)".
		/// </summary>
		public FakesDelegates.Func<CloneContext, GroupJoinClause> CloneCloneContext
		{
			[ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// The return type passed here is GroupJoinClause, which matches the public Clone.
				// The explicit IBodyClause.Clone returns IBodyClause and is detoured separately
				// below.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, CloneContext, GroupJoinClause>(value), typeof(GroupJoinClause), base.Instance, "Clone", typeof(GroupJoinClause), new[] { typeof(CloneContext) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, instance constructor ".ctor" with signature
		/// "(String, Type, JoinClause)".
		/// </summary>
		public static FakesDelegates.Action<GroupJoinClause, String, Type, JoinClause> ConstructorStringTypeJoinClause
		{
			[ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// This constructor is public, unlike the non-public one shimmed on FromClauseBase,
				// so the public setter and flags are used. The delegate replaces the constructor
				// body and receives the new object first, then the name, type and join clause.
				// Fields it does not set keep their default values. Null as the instance is
				// required, since no object exists yet.
				ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, ".ctor", typeof(void), new[] { typeof(String), typeof(Type), typeof(JoinClause) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_ItemName" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<String> ItemNameGet
		{
			[ShimMethod("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, String>(value), typeof(GroupJoinClause), base.Instance, "get_ItemName", typeof(String), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_ItemName" with signature
		/// "(String)".
		/// </summary>
		public FakesDelegates.Action<String> ItemNameSetString
		{
			[ShimMethod("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, String>(value), typeof(GroupJoinClause), base.Instance, "set_ItemName", typeof(void), new[] { typeof(String) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_ItemType" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<Type> ItemTypeGet
		{
			[ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, Type>(value), typeof(GroupJoinClause), base.Instance, "get_ItemType", typeof(Type), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_ItemType" with signature
		/// "(Type)".
		/// </summary>
		public FakesDelegates.Action<Type> ItemTypeSetType
		{
			[ShimMethod("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, Type>(value), typeof(GroupJoinClause), base.Instance, "set_ItemType", typeof(void), new[] { typeof(Type) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_JoinClause" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<JoinClause> JoinClauseGet
		{
			[ShimMethod("get_JoinClause", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// The getter and setter of JoinClause are separate methods. Detouring this getter
				// leaves set_JoinClause running its real code.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, JoinClause>(value), typeof(GroupJoinClause), base.Instance, "get_JoinClause", typeof(JoinClause), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_JoinClause" with signature
		/// "(JoinClause)".
		/// </summary>
		public FakesDelegates.Action<JoinClause> JoinClauseSetJoinClause
		{
			[ShimMethod("set_JoinClause", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// Only this object's setter is replaced. A value passed here is not stored unless
				// the delegate stores it, so the real getter keeps returning the old clause.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, JoinClause>(value), typeof(GroupJoinClause), base.Instance, "set_JoinClause", typeof(void), new[] { typeof(JoinClause) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, non-public instance method "Remotion.Linq.Clauses.IBodyClause.Clone" with signature
		/// "(CloneContext)".
		/// </summary>
		public FakesDelegates.Func<CloneContext, IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
		{
			[ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", BindingFlags.Instance | BindingFlags.NonPublic)]
			set
			{
				// The explicit IBodyClause.Clone is private in metadata, so it is found by its
				// fully qualified name with NonPublic flags. Calls made through an IBodyClause
				// reference land here and not on the public Clone. Detouring only
				// CloneCloneContext therefore does not cover callers that hold the clause as an
				// IBodyClause; set both to cover both paths.
				ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, CloneContext, IBodyClause>(value), typeof(GroupJoinClause), base.Instance, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause), new[] { typeof(CloneContext) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "ToString" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<String> ToString
		{
			[ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// This property hides the inherited ToString method on the shim object. It detours
				// the clause's own parameterless ToString.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, String>(value), typeof(GroupJoinClause), base.Instance, "ToString", typeof(String), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "TransformExpressions" with signature
		/// "(Func&lt;Expression, Expression&gt;)".
		/// </summary>
		public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
		{
			[ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GroupJoinClause, Func<Expression, Expression>>(value), typeof(GroupJoinClause), base.Instance, "TransformExpressions", typeof(void), new[] { typeof(Func<Expression, Expression>) });
			}
		}
        /// <summary>
        /// Exposes the shim as shim type for all instances.
        /// </summary>
        public static class AllInstances
        {
			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "Accept" with signature
			/// "(IQueryModelVisitor, QueryModel, Int32)".
			/// </summary>
			public static FakesDelegates.Action<GroupJoinClause, IQueryModelVisitor, QueryModel, Int32> AcceptIQueryModelVisitorQueryModelInt32
			{
				[ShimMethod("Accept", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// Null as the instance makes the detour cover every GroupJoinClause. The
					// delegate's first parameter is the clause that was called, followed by
					// Accept's own three arguments.
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "Accept", typeof(void), new[] { typeof(IQueryModelVisitor), typeof(QueryModel), typeof(Int32) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "Clone" with signature
			/// "(CloneContext)".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, CloneContext, GroupJoinClause> CloneCloneContext
			{
				[ShimMethod("Clone", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// The delegate must return a GroupJoinClause. Null is a valid return to the
					// runtime, but callers of Clone then receive null.
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "Clone", typeof(GroupJoinClause), new[] { typeof(CloneContext) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_ItemName" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, String> ItemNameGet
			{
				[ShimMethod("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "get_ItemName", typeof(String), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_ItemName" with signature
			/// "(String)".
			/// </summary>
			public static FakesDelegates.Action<GroupJoinClause, String> ItemNameSetString
			{
				[ShimMethod("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "set_ItemName", typeof(void), new[] { typeof(String) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_ItemType" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, Type> ItemTypeGet
			{
				[ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "get_ItemType", typeof(Type), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_ItemType" with signature
			/// "(Type)".
			/// </summary>
			public static FakesDelegates.Action<GroupJoinClause, Type> ItemTypeSetType
			{
				[ShimMethod("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "set_ItemType", typeof(void), new[] { typeof(Type) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "get_JoinClause" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, JoinClause> JoinClauseGet
			{
				[ShimMethod("get_JoinClause", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "get_JoinClause", typeof(JoinClause), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "set_JoinClause" with signature
			/// "(JoinClause)".
			/// </summary>
			public static FakesDelegates.Action<GroupJoinClause, JoinClause> JoinClauseSetJoinClause
			{
				[ShimMethod("set_JoinClause", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "set_JoinClause", typeof(void), new[] { typeof(JoinClause) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, non-public instance method "Remotion.Linq.Clauses.IBodyClause.Clone" with signature
			/// "(CloneContext)".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, CloneContext, IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
			{
				[ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", BindingFlags.Instance | BindingFlags.NonPublic)]
				set
				{
					// This applies to every instance. As with the per-instance version, the public
					// Clone detour does not reach calls made through IBodyClause, and this one
					// does not reach calls to the public Clone.
					ShimRuntime.SetShimNonPublicInstance(value, typeof(GroupJoinClause), null, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause), new[] { typeof(CloneContext) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance readonly method "ToString" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<GroupJoinClause, String> ToString01
			{
				[ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// The suffix keeps this name apart from the inherited ToString method. The
					// target is still the parameterless ToString named below.
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "ToString", typeof(String), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.GroupJoinClause" />, public instance method "TransformExpressions" with signature
			/// "(Func&lt;Expression, Expression&gt;)".
			/// </summary>
			public static FakesDelegates.Action<GroupJoinClause, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
			{
				[ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// The delegate receives the clause and the transformation function. The real
					// method does not run for any instance while this detour is set.
					ShimRuntime.SetShimPublicInstance(value, typeof(GroupJoinClause), null, "TransformExpressions", typeof(void), new[] { typeof(Func<Expression, Expression>) });
				}
			}
		}
    }
}
