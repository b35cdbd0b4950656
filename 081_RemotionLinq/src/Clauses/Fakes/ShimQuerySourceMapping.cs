/*
 * Lets Microsoft Fakes tests replace QuerySourceMapping's parameterless constructor and its
 * AddMapping, ContainsMapping, GetExpression, RemoveMapping and ReplaceMapping methods with test
 * delegates. Each write-only property passes its delegate to ShimRuntime along with the member
 * name, return type and parameter types, which together identify the method to detour.
 * Instance-level properties register against the object this shim wraps, so only calls on that
 * object are redirected. The AllInstances members and the Constructor property register with a
 * null instance and so cover the whole type. The static Behavior setter decides what members with
 * no delegate do.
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
    /// Shim 类型 for <see cref="QuerySourceMapping" />
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(QuerySourceMapping))]
    [DebuggerDisplay("QuerySourceMapping 的填充码")]
    public class ShimQuerySourceMapping : ShimBase<QuerySourceMapping>
    {
        /// <summary>
        /// 默认时使用无参构造函数类型的视角 for <see cref="QuerySourceMapping" />
        /// </summary>
		public ShimQuerySourceMapping () : base() { }

        /// <summary>
        /// 默认时使用有实参构造函数类型的视角 for <see cref="QuerySourceMapping" />
        /// </summary>
        /// <param name="instance">调用非默认构造函数时提供的类型实例</param>
		public ShimQuerySourceMapping (QuerySourceMapping instance) : base(instance) { }

         /// <summary>
         /// Gets or sets 要置入 '<c>Remotion.Linq.Clauses.QuerySourceMapping.AddMapping(Remotion.Linq.Clauses.IQuerySource, System.Linq.Expressions.Expression)</c>' 的填充码代理
         /// </summary>
         public FakesDelegates.Action<IQuerySource, System.Linq.Expressions.Expression> AddMappingIQuerySourceExpression
         {
             // Write-only; setting this registers a detour for AddMapping on the wrapped object
             // only, and the delegate leaves out the receiver because the object is fixed.
             [ShimMethod("AddMapping", 20)]
             set
             {
                 // Uncurrify turns the two-argument delegate into one that takes the
                 // QuerySourceMapping first, which is the shape ShimRuntime needs for an instance
                 // method. The void return type and the IQuerySource, Expression array must match
                 // AddMapping's signature.
                 ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression>(), typeof(QuerySourceMapping), Instance, "AddMapping", typeof(void), new Type[] { typeof(IQuerySource), typeof(System.Linq.Expressions.Expression) });
             }
         }

        /// <summary>
        /// Gets 通常使用者希望的默认行为的当前尚未被转发的类型
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Assigns through the Behavior setter rather than calling AttachToType directly, so
            // both entry points attach a behavior to the whole type in the same way.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Gets 尚未实现的默认行为的类型
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, a call to a QuerySourceMapping member that has no
            // registered delegate throws, which shows up calls the test did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Gets or sets 默认行为的类型 for <see cref="QuerySourceMapping" />
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The behavior is attached to the type, not to one instance, so it applies to every
            // shimmed QuerySourceMapping at once.
            set
            {
                ShimBehaviors.AttachToType(typeof(QuerySourceMapping), value);
            }
        }

        /// <summary>
        /// Gets or sets 要置入 '<c>Remotion.Linq.Clauses.QuerySourceMapping..ctor()</c>' 的填充码代理
        /// </summary>
		public static FakesDelegates.Action<QuerySourceMapping> Constructor {
			// Static and registered with a null instance, so the delegate runs on every call of
			// the parameterless constructor. It receives the object being built, so no Uncurrify
			// step is needed.
			[ShimMethod(".ctor", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, ".ctor", typeof(void), new Type[] {});
			}
		}

         /// <summary>
         /// The delegate's bool result becomes ContainsMapping's return value for the wrapped
         /// object.
         /// </summary>
         public FakesDelegates.Func<IQuerySource, bool> ContainsMappingIQuerySource {
			[ShimMethod("ContainsMapping", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceMapping, IQuerySource, bool>(), typeof(QuerySourceMapping), Instance, "ContainsMapping", typeof(bool), new Type[] { typeof(IQuerySource) });
			}
		}

         public FakesDelegates.Func<IQuerySource, System.Linq.Expressions.Expression> GetExpressionIQuerySource {
			[ShimMethod("GetExpression", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression>(), typeof(QuerySourceMapping), Instance, "GetExpression", typeof(System.Linq.Expressions.Expression), new Type[] { typeof(IQuerySource) });
			}
		}

         public FakesDelegates.Action<IQuerySource> RemoveMappingIQuerySource {
			[ShimMethod("RemoveMapping", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceMapping, IQuerySource>(), typeof(QuerySourceMapping), Instance, "RemoveMapping", typeof(void), new Type[] { typeof(IQuerySource) });
			}
		}

         /// <summary>
         /// Follows the same pattern as AddMappingIQuerySourceExpression and has an identical
         /// parameter list, so only the method name "ReplaceMapping" tells the two detours apart.
         /// </summary>
         public FakesDelegates.Action<IQuerySource, System.Linq.Expressions.Expression> ReplaceMappingIQuerySourceExpression {
			[ShimMethod("ReplaceMapping", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression>(), typeof(QuerySourceMapping), Instance, "ReplaceMapping", typeof(void), new Type[] { typeof(IQuerySource), typeof(System.Linq.Expressions.Expression) });
			}
		}

		/// <summary>
		/// Shim 下一个类型的所有实例 <see cref="QuerySourceMapping" />
		/// </summary>
		public static class AllInstances
		{
             /// <summary>
             /// Type-wide versions of the instance properties: each delegate takes the called
             /// QuerySourceMapping as its first argument, and the null instance makes the detour
             /// apply to every object of the type.
             /// </summary>
             public static FakesDelegates.Action<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression> AddMappingIQuerySourceExpression {
                 [ShimMethod("AddMapping", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, "AddMapping", typeof(void), new Type[] { typeof(IQuerySource), typeof(System.Linq.Expressions.Expression) });
                 }
             }

             public static FakesDelegates.Func<QuerySourceMapping, IQuerySource, bool> ContainsMappingIQuerySource {
                 [ShimMethod("ContainsMapping", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, "ContainsMapping", typeof(bool), new Type[] { typeof(IQuerySource) });
                 }
             }

             public static FakesDelegates.Func<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression> GetExpressionIQuerySource {
                 [ShimMethod("GetExpression", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, "GetExpression", typeof(System.Linq.Expressions.Expression), new Type[] { typeof(IQuerySource) });
                 }
             }

             public static FakesDelegates.Action<QuerySourceMapping, IQuerySource> RemoveMappingIQuerySource {
                 [ShimMethod("RemoveMapping", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, "RemoveMapping", typeof(void), new Type[] { typeof(IQuerySource) });
                 }
             }

             /// <summary>
             /// The delegate already takes the receiver first, so it goes to ShimRuntime unchanged,
             /// unlike the Uncurrify step the instance-level version needs.
             /// </summary>
             public static FakesDelegates.Action<QuerySourceMapping, IQuerySource, System.Linq.Expressions.Expression> ReplaceMappingIQuerySourceExpression {
                 [ShimMethod("ReplaceMapping", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceMapping), null, "ReplaceMapping", typeof(void), new Type[] { typeof(IQuerySource), typeof(System.Linq.Expressions.Expression) });
                 }
             }
		}
	}
}
