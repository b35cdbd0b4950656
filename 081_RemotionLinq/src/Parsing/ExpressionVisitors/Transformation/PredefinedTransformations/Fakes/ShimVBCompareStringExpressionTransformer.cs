/*
 * Lets tests detour members of VBCompareStringExpressionTransformer under the Fakes shim runtime.
 * It covers the public Transform method and the SupportedExpressionTypes getter, the non-public
 * helpers GetExpressionForNodeType and IsVBOperator, and both the instance and static
 * constructors. Each setter hands ShimRuntime a delegate plus the target type, member name, return
 * type and parameter types. Instance setters bind to this.Instance after Uncurrify adds the
 * transformer as a leading argument. AllInstances, Constructor and StaticConstructor register with
 * no instance and reach the whole type. Behavior handles members no delegate replaces, and Bind
 * routes IExpressionTransformer<BinaryExpression> on the wrapped object elsewhere.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Reflection;

    /// <summary>填充类型 <see cref="Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer" /> 的阴影。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("VBCompareStringExpressionTransformer 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer))]
    public class ShimVBCompareStringExpressionTransformer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer>
    {
        /// <summary>初始化 <see cref="ShimVBCompareStringExpressionTransformer"/> 类型的新实例。</summary>
        public ShimVBCompareStringExpressionTransformer()
        {
        }

        /// <summary>初始化 <see cref="ShimVBCompareStringExpressionTransformer"/> 类型的新实例以填充一个特定对象。</summary>
        /// <param name="instance">要填充的对象实例。</param>
        public ShimVBCompareStringExpressionTransformer(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer instance)
            : base(instance)
        {
        }

        /// <summary>将 ShimVBCompareStringExpressionTransformer 行为更改为当前</summary>
        public static void BehaveAsCurrent()
        {
            // Routes through the static Behavior setter, so every member of
            // VBCompareStringExpressionTransformer without a delegate follows
            // ShimBehaviors.CurrentProxy, whichever shim object the call comes from.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>更改到提供默认返回值的行为,此行为是测试不关心的方法的简单行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Same type-wide path as BehaveAsCurrent, but it installs ShimBehaviors.NotImplemented
            // for members that have no delegate.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Gets or sets the behavior of all shimmed members for the shim of type ShimVBCompareStringExpressionTransformer.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // This property is write-only. A test can swap the type's fallback behavior but has no
            // getter here to inspect it.
            set
            {
                // The behavior is attached to the real transformer type, not to this shim class,
                // so one assignment covers all of its instances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), value);
            }
        }

        /// <summary>
        /// Binds this instance of <see cref="ShimVBCompareStringExpressionTransformer"/> to a shim instance. 
        /// This is useful to provide custom implementations of virtual methods.
        /// </summary>
        /// <param name="target">The shim instance.</param>
        /// <returns>This instance for the sake of method chaining.</returns>
        public ShimVBCompareStringExpressionTransformer Bind(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.BinaryExpression> target)
        {
            // Null is refused with ArgumentNullException before any registration happens, so a
            // failed call changes nothing in the runtime.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Binds the IExpressionTransformer<BinaryExpression> members of the wrapped instance
            // to target. The type arguments pair the shimmed type with this shim class and that
            // interface, so an object implementing only a different IExpressionTransformer<T> does
            // not fit here.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes.ShimVBCompareStringExpressionTransformer, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<global::System.Linq.Expressions.BinaryExpression>>(this, target);
            // Returns this shim so Bind can be chained with further delegate assignments.
            return this;
        }

        /// <summary>在方法上标记值或垫进程使用运行时参数 'VBCompareStringExpressionTransformer.VBCompareStringExpressionTransformer()'</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Registered with a null instance and an empty parameter-type array, so the detour
                // replaces the parameterless constructor for every new transformer. The Action is
                // given the object under construction.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), null, ".ctor", typeof(void), new global::System.Type[] {  });
            }
        }

        /// <summary>在方法 'VBCompareStringExpressionTransformer.GetExpressionForNodeType' 标记值到使用运行时参数的值的填写程序</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.ConstantExpression, global::System.Linq.Expressions.Expression> GetExpressionForNodeTypeBinaryExpressionMethodCallExpressionConstantExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetExpressionForNodeType", 36)]
            set
            {
                // Uncurrify adds the transformer as a leading argument, and this.Instance ties the
                // detour to the wrapped object. The parameter-type array lists BinaryExpression,
                // MethodCallExpression and ConstantExpression in that order, matching the
                // delegate's arguments. Together with the Expression return type, it selects which
                // GetExpressionForNodeType is replaced.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.ConstantExpression, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), this.Instance, "GetExpressionForNodeType", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression), typeof(global::System.Linq.Expressions.MethodCallExpression), typeof(global::System.Linq.Expressions.ConstantExpression) });
            }
        }

        /// <summary>在方法 'VBCompareStringExpressionTransformer.IsVBOperator' 标记值到使用运行时参数的值的填写程序</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, string, bool> IsVBOperatorMethodInfoString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsVBOperator", 36)]
            set
            {
                // Detours the non-public IsVBOperator for the wrapped instance only. The method is
                // identified by a MethodInfo parameter, a string parameter and a bool result, and
                // the delegate's answer is returned in place of the real check.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Reflection.MethodInfo, string, bool>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), this.Instance, "IsVBOperator", typeof(bool), new global::System.Type[] { typeof(global::System.Reflection.MethodInfo), typeof(string) });
            }
        }

        /// <summary>在静态构造函数 'VBCompareStringExpressionTransformer' 上标记值或垫进程</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
            set
            {
                // SetShimNonPublicStatic takes no instance. The parameterless Action replaces the
                // type initializer, and the runtime runs a type initializer only once, so this
                // detour has an effect only if it is assigned before the type is first used.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), ".cctor", typeof(void), new global::System.Type[] {  });
            }
        }

        /// <summary>Stubs the "get_SupportedExpressionTypes" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionType[]> SupportedExpressionTypesGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_SupportedExpressionTypes", 20)]
            set
            {
                // The property is shimmed through its getter method get_SupportedExpressionTypes,
                // which takes no parameters. The ExpressionType[] the delegate returns becomes the
                // property value read on the wrapped instance, and SetShimPublicInstance is used
                // because the getter is public.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.ExpressionType[]>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), this.Instance, "get_SupportedExpressionTypes", typeof(global::System.Linq.Expressions.ExpressionType[]), new global::System.Type[] {  });
            }
        }

        /// <summary>Stubs the "Transform" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.Expression> TransformBinaryExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transform", 20)]
            set
            {
                // Replaces the public Transform(BinaryExpression) on the wrapped object. Whatever
                // Expression the delegate returns is what callers of Transform receive from that
                // object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), this.Instance, "Transform", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression) });
            }
        }

        /// <summary>提供中的所有实例 <see cref="ShimVBCompareStringExpressionTransformer" />类型。</summary>
        public static class AllInstances
        {
            /// <summary>在方法 'VBCompareStringExpressionTransformer.GetExpressionForNodeType' 标记值到使用运行时参数的值的填写程序</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.ConstantExpression, global::System.Linq.Expressions.Expression> GetExpressionForNodeTypeBinaryExpressionMethodCallExpressionConstantExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetExpressionForNodeType", 36)]
                set
                {
                    // The delegate takes the transformer explicitly, so it is registered as is,
                    // with no Uncurrify. The null instance argument extends the
                    // GetExpressionForNodeType detour to every instance of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), null, "GetExpressionForNodeType", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression), typeof(global::System.Linq.Expressions.MethodCallExpression), typeof(global::System.Linq.Expressions.ConstantExpression) });
                }
            }

            /// <summary>在方法 'VBCompareStringExpressionTransformer.IsVBOperator' 标记值到使用运行时参数的值的填写程序</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Reflection.MethodInfo, string, bool> IsVBOperatorMethodInfoString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsVBOperator", 36)]
                set
                {
                    // Type-wide IsVBOperator detour. The delegate receives the transformer, the
                    // MethodInfo and the string, and its bool is returned for calls on any
                    // instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), null, "IsVBOperator", typeof(bool), new global::System.Type[] { typeof(global::System.Reflection.MethodInfo), typeof(string) });
                }
            }

            /// <summary>Stubs the "get_SupportedExpressionTypes" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.ExpressionType[]> SupportedExpressionTypesGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_SupportedExpressionTypes", 20)]
                set
                {
                    // Every instance reads SupportedExpressionTypes from this delegate once it is
                    // set. The delegate receives the transformer, so it can still return different
                    // arrays for different objects.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), null, "get_SupportedExpressionTypes", typeof(global::System.Linq.Expressions.ExpressionType[]), new global::System.Type[] {  });
                }
            }

            /// <summary>Stubs the "Transform" method in <see cref="global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer, global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.Expression> TransformBinaryExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transform", 20)]
                set
                {
                    // Replaces Transform(BinaryExpression) on all instances. The delegate's first
                    // argument tells it which transformer the call was made on.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.VBCompareStringExpressionTransformer), null, "Transform", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression) });
                }
            }
        }
    }
}
