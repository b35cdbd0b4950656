/*
 * Lets Microsoft Fakes tests detour SelectClause's Expression constructor, its Selector getter and
 * setter, and its Accept, Clone, GetOutputDataInfo, ToString and TransformExpressions methods.
 * Instance-level write-only properties pass uncurried delegates and the wrapped Instance to
 * SetShimPublicInstance, so only that object is affected. AllInstances and ConstructorExpression
 * register with a null instance and affect the whole type. Bind ties the wrapped object's IClause
 * members to a given target, and the static Behavior setter attaches a fallback for members left
 * without a delegate. A shim can be created fresh or around an existing SelectClause.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>
    /// Shim 类型 for <see cref="SelectClause" />
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(SelectClause))]
    [DebuggerDisplay("SelectClause 的填充码")]
    public class ShimSelectClause : ShimBase<SelectClause>
    {
        /// <summary>
        /// 默认时使用无参构造函数类型的视角 for <see cref="SelectClause" />
        /// </summary>
		public ShimSelectClause () : base() { }

        /// <summary>
        /// 默认时使用有实参构造函数类型的视角 for <see cref="SelectClause" />
        /// </summary>
        /// <param name="instance">调用非默认构造函数时提供的类型实例</param>
		public ShimSelectClause (SelectClause instance) : base(instance) { }

         /// <summary>
         /// Gets or sets 要置入 '<c>Remotion.Linq.Clauses.SelectClause.Accept(Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel)</c>' 的填充码代理
         /// </summary>
         public FakesDelegates.Action<Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel> AcceptIQueryModelVisitorQueryModel
         {
             // Detours Accept only for the wrapped SelectClause. The delegate gets the visitor and
             // query model, and Uncurrify supplies the receiver slot.
             [ShimMethod("Accept", 20)]
             set
             {
                 ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel>(), typeof(SelectClause), Instance, "Accept", typeof(void), new Type[] { typeof(Remotion.Linq.IQueryModelVisitor), typeof(Remotion.Linq.QueryModel) });
             }
         }

        /// <summary>
        /// Gets 通常使用者希望的默认行为的当前尚未被转发的类型
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Gets 尚未实现的默认行为的类型
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no delegate then throw when called, instead of running the original
            // SelectClause code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Gets or sets 默认行为的类型 for <see cref="SelectClause" />
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Setting Behavior attaches it to typeof(SelectClause) as a whole, so it governs every
            // shimmed SelectClause at once.
            set
            {
                ShimBehaviors.AttachToType(typeof(SelectClause), value);
            }
        }

        /// <summary>
        /// Binds the members of the interface to the shim.
        /// </summary>
        /// <param name="target">Target class to bind the shim to.</param>
        /// <returns>The same instance as <see cref="ShimSelectClause"/></returns>
        public ShimSelectClause Bind(IClause target)
        {
            // A null target fails here with ArgumentNullException, so ShimRuntime.Bind is never
            // reached with null.
            if (target == null)
                throw new ArgumentNullException(nameof(target));
            // The type arguments name the shimmed class, this shim type and the interface whose
            // members are bound to the target.
            ShimRuntime.Bind<SelectClause, ShimSelectClause, IClause>(this, target);
            // Returning this lets a test chain further setup onto the same shim, such as setting
            // SelectorGet right after Bind.
            return this;
        }

         public FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.SelectClause> CloneCloneContext {
			[ShimMethod("Clone", 20)]
			set {
				// The Clone detour must return a SelectClause. It is registered with that return
				// type and CloneContext as its only parameter.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, CloneContext, SelectClause>(), typeof(SelectClause), Instance, "Clone", typeof(SelectClause), new Type[] { typeof(CloneContext) });
			}
		}

        /// <summary>
        /// Gets or sets 要置入 '<c>Remotion.Linq.Clauses.SelectClause..ctor(System.Linq.Expressions.Expression)</c>' 的填充码代理
        /// </summary>
		public static FakesDelegates.Action<SelectClause, System.Linq.Expressions.Expression> ConstructorExpression {
			// Static and registered with a null instance, so every SelectClause built through the
			// Expression constructor runs the delegate, which receives the new object and the
			// selector argument.
			[ShimMethod(".ctor", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, ".ctor", typeof(void), new Type[] { typeof(System.Linq.Expressions.Expression) });
			}
		}

         /// <summary>
         /// The empty parameter array identifies the parameterless GetOutputDataInfo, and the
         /// delegate supplies the StreamedSequenceInfo returned for the wrapped object.
         /// </summary>
         public FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo> GetOutputDataInfo {
			[ShimMethod("GetOutputDataInfo", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo>(), typeof(SelectClause), Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), new Type[] {  });
			}
		}

         /// <summary>
         /// C# compiles property accessors to the methods get_Selector and set_Selector, so reads
         /// and writes of Selector are detoured separately by those names.
         /// </summary>
         public FakesDelegates.Func<System.Linq.Expressions.Expression> SelectorGet {
			[ShimMethod("get_Selector", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, System.Linq.Expressions.Expression>(), typeof(SelectClause), Instance, "get_Selector", typeof(System.Linq.Expressions.Expression), new Type[] {  });
			}
		}

         public FakesDelegates.Action<System.Linq.Expressions.Expression> SelectorSetExpression {
			[ShimMethod("set_Selector", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, System.Linq.Expressions.Expression>(), typeof(SelectClause), Instance, "set_Selector", typeof(void), new Type[] { typeof(System.Linq.Expressions.Expression) });
			}
		}

         /// <summary>
         /// Registered against the parameterless ToString with a string return type, for the
         /// wrapped object only.
         /// </summary>
         public FakesDelegates.Func<string> ToString {
			[ShimMethod("ToString", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, string>(), typeof(SelectClause), Instance, "ToString", typeof(string), new Type[] {  });
			}
		}

         /// <summary>
         /// The delegate receives the Expression-to-Expression function passed to
         /// TransformExpressions, so a test can record it or apply it itself. The same Func type
         /// appears in the parameter array used for the lookup.
         /// </summary>
         public FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
			[ShimMethod("TransformExpressions", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectClause, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(), typeof(SelectClause), Instance, "TransformExpressions", typeof(void), new Type[] { typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>) });
			}
		}

		/// <summary>
		/// Shim 下一个类型的所有实例 <see cref="SelectClause" />
		/// </summary>
		public static class AllInstances
		{
             /// <summary>
             /// Receiver-first delegates registered with a null instance: each applies to every
             /// SelectClause and goes to ShimRuntime without Uncurrify.
             /// </summary>
             public static FakesDelegates.Action<SelectClause, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel> AcceptIQueryModelVisitorQueryModel {
                 [ShimMethod("Accept", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "Accept", typeof(void), new Type[] { typeof(Remotion.Linq.IQueryModelVisitor), typeof(Remotion.Linq.QueryModel) });
                 }
             }

             public static FakesDelegates.Func<SelectClause, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.SelectClause> CloneCloneContext {
                 [ShimMethod("Clone", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "Clone", typeof(SelectClause), new Type[] { typeof(CloneContext) });
                 }
             }

             public static FakesDelegates.Func<SelectClause, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo> GetOutputDataInfo {
                 [ShimMethod("GetOutputDataInfo", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), new Type[] {  });
                 }
             }

             public static FakesDelegates.Func<SelectClause, System.Linq.Expressions.Expression> SelectorGet {
                 [ShimMethod("get_Selector", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "get_Selector", typeof(System.Linq.Expressions.Expression), new Type[] {  });
                 }
             }

             public static FakesDelegates.Action<SelectClause, System.Linq.Expressions.Expression> SelectorSetExpression {
                 [ShimMethod("set_Selector", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "set_Selector", typeof(void), new Type[] { typeof(System.Linq.Expressions.Expression) });
                 }
             }

             /// <summary>
             /// Named ToString01 rather than ToString, but the registration still targets the
             /// method named "ToString" with no parameters.
             /// </summary>
             public static FakesDelegates.Func<SelectClause, string> ToString01 {
                 [ShimMethod("ToString", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "ToString", typeof(string), new Type[] {  });
                 }
             }

             /// <summary>
             /// The same TransformExpressions detour as the instance property, but calls from any
             /// SelectClause reach it, with the clause itself as the first argument.
             /// </summary>
             public static FakesDelegates.Action<SelectClause, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                 [ShimMethod("TransformExpressions", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(SelectClause), null, "TransformExpressions", typeof(void), new Type[] { typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>) });
                 }
             }
		}
	}
}
