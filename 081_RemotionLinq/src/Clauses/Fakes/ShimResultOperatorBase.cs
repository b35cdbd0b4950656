/*
 * Lets Microsoft Fakes tests detour ResultOperatorBase's public Accept method, its parameterless
 * constructor, and its CheckSequenceItemType, GetConstantValueFromExpression and
 * InvokeExecuteMethod members. Accept is registered through SetShimPublicInstance, and the others
 * through SetShimNonPublicInstance or its generic variant. Instance-level members target the
 * wrapped object. AllInstances members and Constructor pass a null instance and cover the whole
 * type. Only the constructor that takes an existing instance is offered, so per-object shims need
 * a ResultOperatorBase created elsewhere.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>
    /// Shim 类型 for <see cref="ResultOperatorBase" />
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(ResultOperatorBase))]
    [DebuggerDisplay("ResultOperatorBase 的填充码")]
    public class ShimResultOperatorBase : ShimBase<ResultOperatorBase>
    {
        /// <summary>
        /// 默认时使用有实参构造函数类型的视角 for <see cref="ResultOperatorBase" />
        /// </summary>
        /// <param name="instance">调用非默认构造函数时提供的类型实例</param>
		public ShimResultOperatorBase (ResultOperatorBase instance) : base(instance) { }

         /// <summary>
         /// The delegate receives the visitor, query model and int passed to Accept on the wrapped
         /// object. Uncurrify adds the leading receiver parameter that ShimRuntime expects.
         /// </summary>
         public FakesDelegates.Action<Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32 {
			[ShimMethod("Accept", 20)]
			set {
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<ResultOperatorBase, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, int>(), typeof(ResultOperatorBase), Instance, "Accept", typeof(void), new Type[] { typeof(Remotion.Linq.IQueryModelVisitor), typeof(Remotion.Linq.QueryModel), typeof(int) });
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
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Gets or sets 默认行为的类型 for <see cref="ResultOperatorBase" />
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Attaching to typeof(ResultOperatorBase) makes the chosen behavior govern every
            // shimmed instance, not just one.
            set
            {
                ShimBehaviors.AttachToType(typeof(ResultOperatorBase), value);
            }
        }

         /// <summary>
         /// CheckSequenceItemType is registered through the non-public path. Both the
         /// StreamedSequenceInfo and Type parameter types must match for the lookup to find it.
         /// </summary>
         public FakesDelegates.Action<Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, System.Type> CheckSequenceItemTypeStreamedSequenceInfoType {
			[ShimMethod("CheckSequenceItemType", 36)]
			set {
				ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ResultOperatorBase, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, System.Type>(), typeof(ResultOperatorBase), Instance, "CheckSequenceItemType", typeof(void), new Type[] { typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), typeof(System.Type) });
			}
		}

        /// <summary>
        /// Gets or sets 要置入 '<c>Remotion.Linq.Clauses.ResultOperatorBase..ctor()</c>' 的填充码代理
        /// </summary>
		public static FakesDelegates.Action<ResultOperatorBase> Constructor {
			// Registered through the non-public path with a null instance and an empty parameter
			// list, so the delegate replaces that constructor each time it runs and receives the
			// object being built.
			[ShimMethod(".ctor", 36)]
			set {
				ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorBase), null, ".ctor", typeof(void), new Type[] {});
			}
		}

        /// <summary>
        /// This is a method, not a property, because the target is generic: each call registers the
        /// detour for one closed type argument. For example, code that reaches
        /// GetConstantValueFromExpression with T = int and with T = string needs two calls, one for
        /// each type.
        /// </summary>
        [ShimMethod("GetConstantValueFromExpression", 36)]
        public void GetConstantValueFromExpressionOf1StringExpression<T>(FakesDelegates.Func<string, System.Linq.Expressions.Expression, T> shim)
        {
            // The first Type array holds the generic arguments, typeof(T) is the return type, and
            // the last array lists the string and Expression parameters.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<ResultOperatorBase, string, System.Linq.Expressions.Expression, T>(), typeof(ResultOperatorBase), this.Instance, "GetConstantValueFromExpression", new Type[] {typeof(T)}, typeof(T), new Type[] { typeof(string), typeof(System.Linq.Expressions.Expression) });
        }

         /// <summary>
         /// Whatever object the delegate returns is what InvokeExecuteMethod yields for the wrapped
         /// object, given the MethodInfo and object argument.
         /// </summary>
         public FakesDelegates.Func<System.Reflection.MethodInfo, object, object> InvokeExecuteMethodMethodInfoObject {
			[ShimMethod("InvokeExecuteMethod", 36)]
			set {
				ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ResultOperatorBase, System.Reflection.MethodInfo, object, object>(), typeof(ResultOperatorBase), Instance, "InvokeExecuteMethod", typeof(object), new Type[] { typeof(System.Reflection.MethodInfo), typeof(object) });
			}
		}

		/// <summary>
		/// Shim 下一个类型的所有实例 <see cref="ResultOperatorBase" />
		/// </summary>
		public static class AllInstances
		{
             /// <summary>
             /// Receiver-first delegates registered with a null instance, so they apply to every
             /// ResultOperatorBase and need no Uncurrify step.
             /// </summary>
             public static FakesDelegates.Action<ResultOperatorBase, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32 {
                 [ShimMethod("Accept", 20)]
                 set {
                     ShimRuntime.SetShimPublicInstance(value, typeof(ResultOperatorBase), null, "Accept", typeof(void), new Type[] { typeof(Remotion.Linq.IQueryModelVisitor), typeof(Remotion.Linq.QueryModel), typeof(int) });
                 }
             }

             public static FakesDelegates.Action<ResultOperatorBase, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, System.Type> CheckSequenceItemTypeStreamedSequenceInfoType {
                 [ShimMethod("CheckSequenceItemType", 36)]
                 set {
                     ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorBase), null, "CheckSequenceItemType", typeof(void), new Type[] { typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo), typeof(System.Type) });
                 }
             }
             /// <summary>
             /// As with the instance version, one call covers only the type argument T it is made
             /// with, but here it applies to all objects.
             /// </summary>
             [ShimMethod("GetConstantValueFromExpression", 36)]
             public static void GetConstantValueFromExpressionOf1StringExpression<T>(FakesDelegates.Func<ResultOperatorBase, string, System.Linq.Expressions.Expression, T> shim)
             {
                 ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(ResultOperatorBase), null, "GetConstantValueFromExpression", new Type[] {typeof(T)}, typeof(T), new Type[] { typeof(string), typeof(System.Linq.Expressions.Expression) });
             }

             public static FakesDelegates.Func<ResultOperatorBase, System.Reflection.MethodInfo, object, object> InvokeExecuteMethodMethodInfoObject {
                 [ShimMethod("InvokeExecuteMethod", 36)]
                 set {
                     ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorBase), null, "InvokeExecuteMethod", typeof(object), new Type[] { typeof(System.Reflection.MethodInfo), typeof(object) });
                 }
             }
		}
	}
}
