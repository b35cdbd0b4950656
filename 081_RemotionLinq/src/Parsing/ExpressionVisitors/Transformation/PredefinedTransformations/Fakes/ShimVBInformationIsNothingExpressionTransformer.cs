/*
 * Lets tests detour members of VBInformationIsNothingExpressionTransformer under the Fakes shim
 * runtime: the public Transform method and SupportedExpressionTypes getter, the non-public
 * IsVBIsNothing check, and the parameterless constructor. Every setter passes ShimRuntime a
 * delegate along with the target type, member name, return type and parameter types. Instance
 * setters use Uncurrify and this.Instance to confine a detour to the wrapped object, while
 * AllInstances and Constructor register with a null instance and reach the whole type. Behavior
 * governs members left without a delegate, and Bind redirects
 * IExpressionTransformer<MethodCallExpression> on the wrapped object.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Reflection;

    /// <summary>填充类型 <see cref="Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer" /> 的阴影。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("VBInformationIsNothingExpressionTransformer 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer))]
    public class ShimVBInformationIsNothingExpressionTransformer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer>
    {
        /// <summary>初始化 <see cref="ShimVBInformationIsNothingExpressionTransformer"/> 类型的新实例。</summary>
        public ShimVBInformationIsNothingExpressionTransformer()
        {
        }

        /// <summary>初始化 <see cref="ShimVBInformationIsNothingExpressionTransformer"/> 类型的新实例以填充一个特定对象。</summary>
        /// <param name="instance">要填充的对象实例。</param>
        public ShimVBInformationIsNothingExpressionTransformer(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer instance)
            : base(instance)
        {
        }

        /// <summary>将 ShimVBInformationIsNothingExpressionTransformer 行为更改为当前</summary>
        public static void BehaveAsCurrent()
        {
            // Set through the static Behavior property, so the CurrentProxy fallback applies to
            // the whole VBInformationIsNothingExpressionTransformer type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>更改到提供默认返回值的行为,此行为是测试不关心的方法的简单行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Like BehaveAsCurrent, but installs ShimBehaviors.NotImplemented as the type-wide
            // fallback for members with no delegate.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Gets or sets the behavior of all shimmed members for the shim of type ShimVBInformationIsNothingExpressionTransformer.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Set-only: there is no way to read the attached behavior back through this property.
            set
            {
                // The behavior is registered against the real transformer type, so it covers all
                // of its instances, not just the one this shim wraps.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), value);
            }
        }

        /// <summary>
        /// Binds this instance of <see cref="ShimVBInformationIsNothingExpressionTransformer"/> to a shim instance. 
        /// This is useful to provide custom implementations of virtual methods.
        /// </summary>
        /// <param name="target">The shim instance.</param>
        /// <returns>This instance for the sake of method chaining.</returns>
        public ShimVBInformationIsNothingExpressionTransformer Bind(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.MethodCallExpression> target)
        {
            // A null target throws ArgumentNullException before ShimRuntime.Bind runs, so nothing
            // is registered on failure.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Routes the IExpressionTransformer<MethodCallExpression> members of the wrapped
            // instance to target. The interface type argument fixes which transformer interface
            // can be bound.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes.ShimVBInformationIsNothingExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.MethodCallExpression>>(this, target);
            // Returning this allows further shim setup to be chained onto the Bind call.
            return this;
        }

        /// <summary>在方法上标记值或垫进程使用运行时参数 'VBInformationIsNothingExpressionTransformer.VBInformationIsNothingExpressionTransformer()'</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Registered with no instance, a void return and no parameter types, which picks
                // the parameterless constructor for every new object. The Action receives the
                // instance being constructed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), null, ".ctor", typeof(void), new global::System.Type[] {  });
            }
        }

        /// <summary>在方法 'VBInformationIsNothingExpressionTransformer.IsVBIsNothing' 标记值到使用运行时参数的值的填写程序</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, bool> IsVBIsNothingMethodInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsVBIsNothing", 36)]
            set
            {
                // Uncurrify reshapes the MethodInfo to bool delegate so that it also accepts the
                // transformer first, and this.Instance limits the detour to the wrapped object.
                // The name "IsVBIsNothing", the bool return type and the single MethodInfo
                // parameter type identify the non-public method that is replaced.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Reflection.MethodInfo, bool>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), this.Instance, "IsVBIsNothing", typeof(bool), new global::System.Type[] { typeof(global::System.Reflection.MethodInfo) });
            }
        }

        /// <summary>Stubs the "get_SupportedExpressionTypes" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionType[]> SupportedExpressionTypesGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_SupportedExpressionTypes", 20)]
            set
            {
                // Detours the public getter get_SupportedExpressionTypes, which takes no
                // parameters, for the wrapped instance. The ExpressionType[] the delegate returns
                // is what reading SupportedExpressionTypes yields on that object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Linq.Expressions.ExpressionType[]>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), this.Instance, "get_SupportedExpressionTypes", typeof(global::System.Linq.Expressions.ExpressionType[]), new global::System.Type[] {  });
            }
        }

        /// <summary>Stubs the "Transform" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.Expression> TransformMethodCallExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transform", 20)]
            set
            {
                // Replaces the public Transform(MethodCallExpression) on the wrapped object only.
                // The Expression the delegate returns is handed back to whoever called Transform.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), this.Instance, "Transform", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.MethodCallExpression) });
            }
        }

        /// <summary>提供中的所有实例 <see cref="ShimVBInformationIsNothingExpressionTransformer" />类型。</summary>
        public static class AllInstances
        {
            /// <summary>在方法 'VBInformationIsNothingExpressionTransformer.IsVBIsNothing' 标记值到使用运行时参数的值的填写程序</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Reflection.MethodInfo, bool> IsVBIsNothingMethodInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsVBIsNothing", 36)]
                set
                {
                    // The delegate already receives the transformer, so it is passed straight
                    // through. The null instance makes the IsVBIsNothing detour apply to every
                    // instance of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), null, "IsVBIsNothing", typeof(bool), new global::System.Type[] { typeof(global::System.Reflection.MethodInfo) });
                }
            }

            /// <summary>Stubs the "get_SupportedExpressionTypes" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Linq.Expressions.ExpressionType[]> SupportedExpressionTypesGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_SupportedExpressionTypes", 20)]
                set
                {
                    // Every instance reads SupportedExpressionTypes from this delegate. The
                    // transformer argument lets it vary the returned array per object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), null, "get_SupportedExpressionTypes", typeof(global::System.Linq.Expressions.ExpressionType[]), new global::System.Type[] {  });
                }
            }

            /// <summary>Stubs the "Transform" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer, global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.Expression> TransformMethodCallExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transform", 20)]
                set
                {
                    // Type-wide Transform(MethodCallExpression) detour. The delegate gets the
                    // transformer and the call expression, and its result replaces Transform's
                    // return value on any instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBInformationIsNothingExpressionTransformer), null, "Transform", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.MethodCallExpression) });
                }
            }
        }
    }
}
