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
    /// Shim type for <see cref="Remotion.Linq.Clauses.FromClauseBase" />.
    /// </summary>
    [ShimClass(typeof(FromClauseBase))]
    [DebuggerDisplay("FromClauseBase 的填充码")]
    [DebuggerNonUserCode]
    public class ShimFromClauseBase : ShimBase<FromClauseBase>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFromClauseBase"/> class.
        /// </summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimFromClauseBase(FromClauseBase instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" /> to use the
        /// current implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // After this, members without a detour run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" /> to not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members without a detour throw instead of running real code. Any call a
            // test did not set up then shows up at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the static behavior of the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" /> to use the specified behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // This affects every FromClauseBase member that has no detour of its own, across
                // all instances. Like the detours, it holds only while a ShimsContext is open. The
                // property is write-only, so the current behaviour cannot be read back.
                ShimBehaviors.AttachToType(typeof(FromClauseBase), value);
            }
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IClause" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IClause" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimFromClauseBase Bind(IClause target)
        {
            // The check runs before ShimRuntime.Bind, so a null target fails here with the
            // parameter name.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<FromClauseBase, ShimFromClauseBase, IClause>(this, target);
            // Returning this lets Bind calls for the other interfaces be chained on the same shim.
            return this;
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IFromClause" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IFromClause" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimFromClauseBase Bind(IFromClause target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<FromClauseBase, ShimFromClauseBase, IFromClause>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the shim to the specified target instance of <see cref="IQuerySource" />; the shim then acts as an underlying shim target.
        /// </summary>
        /// <param name="target">Target instance of <see cref="IQuerySource" /> to which the shim will be bound.</param>
        /// <returns>Subject shim.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <c>target</c> is <see langword="null" />.</exception>
        public ShimFromClauseBase Bind(IQuerySource target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<FromClauseBase, ShimFromClauseBase, IQuerySource>(this, target);
            return this;
        }


		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, instance constructor ".ctor" with signature
		/// "(String, Type, Expression)".
		/// </summary>
		public static FakesDelegates.Action<FromClauseBase, String, Type, Expression> ConstructorStringTypeExpression
		{
			// The delegate runs in place of this constructor's body and gets the object being
			// built as its first argument. Every subclass constructor chains to this one, so
			// building any derived clause also reaches the detour.
			[ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
			set
			{
				// The constructor is non-public, so both the setter used here and the BindingFlags
				// in the attribute name it as NonPublic. The name, void return and the three
				// parameter types must match the attribute and the delegate, since together they
				// pick the constructor to detour. Null as the instance makes the detour cover
				// every object, because none exists before construction.
				ShimRuntime.SetShimNonPublicInstance(value, typeof(FromClauseBase), null, ".ctor", typeof(void), new[] { typeof(String), typeof(Type), typeof(Expression) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "CopyFromSource" with signature
		/// "(IFromClause)".
		/// </summary>
		public FakesDelegates.Action<IFromClause> CopyFromSourceIFromClause
		{
			[ShimMethod("CopyFromSource", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// Uncurrify turns the one-argument delegate into the shape the runtime expects,
				// with the FromClauseBase as a leading argument. Passing base.Instance limits the
				// detour to this one object; other instances keep their own behaviour.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, IFromClause>(value), typeof(FromClauseBase), base.Instance, "CopyFromSource", typeof(void), new[] { typeof(IFromClause) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_FromExpression" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<Expression> FromExpressionGet
		{
			[ShimMethod("get_FromExpression", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// The empty type array selects the parameterless getter. The return type passed
				// here must stay in step with the delegate's return type and with the attribute's
				// method name.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, Expression>(value), typeof(FromClauseBase), base.Instance, "get_FromExpression", typeof(Expression), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_FromExpression" with signature
		/// "(Expression)".
		/// </summary>
		public FakesDelegates.Action<Expression> FromExpressionSetExpression
		{
			[ShimMethod("set_FromExpression", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// The getter and setter are separate methods. Detouring get_FromExpression leaves
				// this setter running its real code, and the reverse also holds.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, Expression>(value), typeof(FromClauseBase), base.Instance, "set_FromExpression", typeof(void), new[] { typeof(Expression) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_ItemName" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<String> ItemNameGet
		{
			[ShimMethod("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, String>(value), typeof(FromClauseBase), base.Instance, "get_ItemName", typeof(String), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_ItemName" with signature
		/// "(String)".
		/// </summary>
		public FakesDelegates.Action<String> ItemNameSetString
		{
			[ShimMethod("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, String>(value), typeof(FromClauseBase), base.Instance, "set_ItemName", typeof(void), new[] { typeof(String) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_ItemType" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<Type> ItemTypeGet
		{
			[ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, Type>(value), typeof(FromClauseBase), base.Instance, "get_ItemType", typeof(Type), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_ItemType" with signature
		/// "(Type)".
		/// </summary>
		public FakesDelegates.Action<Type> ItemTypeSetType
		{
			[ShimMethod("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, Type>(value), typeof(FromClauseBase), base.Instance, "set_ItemType", typeof(void), new[] { typeof(Type) });
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "ToString" with signature
		/// "()".
		/// </summary>
		public FakesDelegates.Func<String> ToString
		{
			[ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// This property hides the inherited ToString method on the shim object. It detours
				// the clause's own parameterless ToString, not the shim's.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, String>(value), typeof(FromClauseBase), base.Instance, "ToString", typeof(String), new Type[0]);
			}
		}

		/// <summary>
		/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "TransformExpressions" with signature
		/// "(Func&lt;Expression, Expression&gt;)".
		/// </summary>
		public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
		{
			[ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				// The delegate receives the transformation function in place of the real method.
				// Whatever the real method would rewrite is left as it is unless the delegate does
				// that work itself.
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FromClauseBase, Func<Expression, Expression>>(value), typeof(FromClauseBase), base.Instance, "TransformExpressions", typeof(void), new[] { typeof(Func<Expression, Expression>) });
			}
		}
        /// <summary>
        /// Exposes the shim as shim type for all instances.
        /// </summary>
        public static class AllInstances
        {
			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "CopyFromSource" with signature
			/// "(IFromClause)".
			/// </summary>
			public static FakesDelegates.Action<FromClauseBase, IFromClause> CopyFromSourceIFromClause
			{
				[ShimMethod("CopyFromSource", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// Null as the instance makes this detour apply to every FromClauseBase. The
					// delegate already takes the object as its first parameter, so no Uncurrify is
					// needed. A subclass that overrides this method has its own body, so this
					// detour does not replace it.
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "CopyFromSource", typeof(void), new[] { typeof(IFromClause) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_FromExpression" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<FromClauseBase, Expression> FromExpressionGet
			{
				[ShimMethod("get_FromExpression", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "get_FromExpression", typeof(Expression), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_FromExpression" with signature
			/// "(Expression)".
			/// </summary>
			public static FakesDelegates.Action<FromClauseBase, Expression> FromExpressionSetExpression
			{
				[ShimMethod("set_FromExpression", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "set_FromExpression", typeof(void), new[] { typeof(Expression) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_ItemName" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<FromClauseBase, String> ItemNameGet
			{
				[ShimMethod("get_ItemName", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "get_ItemName", typeof(String), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_ItemName" with signature
			/// "(String)".
			/// </summary>
			public static FakesDelegates.Action<FromClauseBase, String> ItemNameSetString
			{
				[ShimMethod("set_ItemName", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "set_ItemName", typeof(void), new[] { typeof(String) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "get_ItemType" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<FromClauseBase, Type> ItemTypeGet
			{
				[ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "get_ItemType", typeof(Type), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "set_ItemType" with signature
			/// "(Type)".
			/// </summary>
			public static FakesDelegates.Action<FromClauseBase, Type> ItemTypeSetType
			{
				[ShimMethod("set_ItemType", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "set_ItemType", typeof(void), new[] { typeof(Type) });
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance readonly method "ToString" with signature
			/// "()".
			/// </summary>
			public static FakesDelegates.Func<FromClauseBase, String> ToString01
			{
				[ShimMethod("ToString", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					// The suffix keeps this name apart from the inherited ToString method. The
					// target is still the parameterless ToString named below.
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "ToString", typeof(String), new Type[0]);
				}
			}

			/// <summary>
			/// Sets the behavior for the shim type <see cref="Remotion.Linq.Clauses.FromClauseBase" />, public instance method "TransformExpressions" with signature
			/// "(Func&lt;Expression, Expression&gt;)".
			/// </summary>
			public static FakesDelegates.Action<FromClauseBase, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
			{
				[ShimMethod("TransformExpressions", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(FromClauseBase), null, "TransformExpressions", typeof(void), new[] { typeof(Func<Expression, Expression>) });
				}
			}
		}
    }
}
