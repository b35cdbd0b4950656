/*
 * Lets tests running under the Microsoft Fakes shim runtime replace parts of
 * TupleNewExpressionTransformer: the non-public methods CanAddMembers and GetMembers, and the
 * parameterless constructor. Each set-only property passes ShimRuntime a delegate together with
 * the target type, the method name, its return type and its parameter types, and calls matching
 * that signature are then routed to the delegate. Instance properties tie the detour to the object
 * this shim wraps. The static Constructor and the AllInstances members register with a null
 * instance and so reach every object of the type. Behavior covers members left without a delegate,
 * and Bind redirects the transformer interface to another implementation.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Reflection;

    /// <summary>填充类型 <see cref="Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer" /> 的阴影。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("TupleNewExpressionTransformer 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer))]
    public class ShimTupleNewExpressionTransformer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer>
    {
        /// <summary>初始化 <see cref="ShimTupleNewExpressionTransformer"/> 类型的新实例。</summary>
        public ShimTupleNewExpressionTransformer()
        {
        }

        /// <summary>初始化 <see cref="ShimTupleNewExpressionTransformer"/> 类型的新实例以填充一个特定对象。</summary>
        /// <param name="instance">要填充的对象实例。</param>
        public ShimTupleNewExpressionTransformer(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer instance)
            : base(instance)
        {
        }

        /// <summary>将 ShimTupleNewExpressionTransformer 行为更改为当前</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so the choice applies to the whole shimmed
            // type, not only to the object one shim instance wraps.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>更改到提供默认返回值的行为,此行为是测试不关心的方法的简单行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Takes the same route as BehaveAsCurrent but selects ShimBehaviors.NotImplemented for
            // every member of the type that has no delegate assigned.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Gets or sets the behavior of all shimmed members for the shim of type ShimTupleNewExpressionTransformer.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is only a setter, so tests can replace the type-wide behavior but cannot read
            // it back through this property.
            set
            {
                // AttachToType is keyed on TupleNewExpressionTransformer itself, not on this shim
                // class, so every instance of the real type is covered, whether or not a shim
                // object wraps it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), value);
            }
        }

        /// <summary>
        /// Binds this instance of <see cref="ShimTupleNewExpressionTransformer"/> to a shim instance. 
        /// This is useful to provide custom implementations of virtual methods.
        /// </summary>
        /// <param name="target">The shim instance.</param>
        /// <returns>This instance for the sake of method chaining.</returns>
        public ShimTupleNewExpressionTransformer Bind(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.NewExpression> target)
        {
            // A null target is rejected before ShimRuntime is called, so a failed Bind registers
            // nothing and leaves earlier bindings as they were.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // The three type arguments name the shimmed type, this shim class and
            // IExpressionTransformer<NewExpression>; the runtime uses them to route that
            // interface's members on the wrapped instance to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes.ShimTupleNewExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.NewExpression>>(this, target);
            // Returning the same shim lets a test chain Bind with further delegate assignments in
            // one expression.
            return this;
        }

        /// <summary>在方法 'TupleNewExpressionTransformer.CanAddMembers' 标记值到使用运行时参数的值的填写程序</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CanAddMembers", 36)]
            set
            {
                // Uncurrify turns the test's (Type, ReadOnlyCollection<Expression>) to bool
                // delegate into one that also accepts the transformer as its first argument, the
                // shape the runtime uses for instance methods. Passing this.Instance limits the
                // detour to the wrapped object. The name "CanAddMembers", the bool return type and
                // the two parameter types together identify the single method being replaced, so
                // they must stay in step with the delegate's signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::System.Type, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, bool>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), this.Instance, "CanAddMembers", typeof(bool), new global::System.Type[] { typeof(global::System.Type), typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>) });
            }
        }

        /// <summary>在方法上标记值或垫进程使用运行时参数 'TupleNewExpressionTransformer.TupleNewExpressionTransformer()'</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // A null instance, a void return and an empty parameter-type array identify the
                // parameterless constructor for the whole type. The Action receives the
                // transformer being built, so a test can set it up in place of the real
                // constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), null, ".ctor", typeof(void), new global::System.Type[] {  });
            }
        }

        /// <summary>在方法 'TupleNewExpressionTransformer.GetMembers' 标记值到使用运行时参数的值的填写程序</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.ConstructorInfo, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, global::System.Reflection.MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetMembers", 36)]
            set
            {
                // Same registration as CanAddMembers, but for GetMembers. The delegate gets the
                // ConstructorInfo and the argument expressions, and the MemberInfo[] it returns
                // becomes the method's result for the wrapped object only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::System.Reflection.ConstructorInfo, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, global::System.Reflection.MemberInfo[]>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), this.Instance, "GetMembers", typeof(global::System.Reflection.MemberInfo[]), new global::System.Type[] { typeof(global::System.Reflection.ConstructorInfo), typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>) });
            }
        }

        /// <summary>提供中的所有实例 <see cref="ShimTupleNewExpressionTransformer" />类型。</summary>
        public static class AllInstances
        {
            /// <summary>在方法 'TupleNewExpressionTransformer.CanAddMembers' 标记值到使用运行时参数的值的填写程序</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::System.Type, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CanAddMembers", 36)]
                set
                {
                    // AllInstances delegates already take the transformer as their first
                    // parameter, so no Uncurrify step is needed. The null instance argument makes
                    // the CanAddMembers detour apply to every TupleNewExpressionTransformer rather
                    // than one wrapped object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), null, "CanAddMembers", typeof(bool), new global::System.Type[] { typeof(global::System.Type), typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>) });
                }
            }

            /// <summary>在方法 'TupleNewExpressionTransformer.GetMembers' 标记值到使用运行时参数的值的填写程序</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::System.Reflection.ConstructorInfo, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, global::System.Reflection.MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetMembers", 36)]
                set
                {
                    // Type-wide counterpart of the instance GetMembers setter. The delegate sees
                    // the transformer, the ConstructorInfo and the argument collection, and its
                    // MemberInfo[] is returned from GetMembers on any instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer), null, "GetMembers", typeof(global::System.Reflection.MemberInfo[]), new global::System.Type[] { typeof(global::System.Reflection.ConstructorInfo), typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>) });
                }
            }
        }
    }
}
