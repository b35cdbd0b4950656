/*
 * Lets tests detour ExpressionTransformerRegistry: its constructor, the static CreateDefault
 * factory, GetAllTransformations, GetTransformations, the RegisteredTransformerCount getter, the
 * generic Register and the non-public static generic TransformExpression. Instance members can be
 * detoured for the object this shim wraps or, through AllInstances, for every registry. The
 * constructor, CreateDefault and TransformExpression are registered for the type with no instance.
 * The two generic members are detoured per closed type argument, because typeof(T) travels with
 * each registration. Bind sends the wrapped registry's IExpressionTranformationProvider members to
 * another provider.
 */
using System;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.Fakes
{
    /// <summary>
    /// ExpressionTransformerRegistry 的填充码
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("ExpressionTransformerRegistry 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry))]
    public class ShimExpressionTransformerRegistry : ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry>
    {
        
        public ShimExpressionTransformerRegistry() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimExpressionTransformerRegistry"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimExpressionTransformerRegistry(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // Members without a detour defer to the shim behavior that is current when they are
            // called.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // Registry members without a detour now fail when called instead of running.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the ExpressionTransformerRegistry type, so it covers
                // every registry, not only the wrapped one.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), value);
            }
        }
        
        // 绑定实际类型容器的虚成员
        public ShimExpressionTransformerRegistry Bind(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider target)
        {
            // A null target is rejected with ArgumentNullException before ShimRuntime.Bind is
            // reached, so nothing is registered for that call.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Routes the wrapped registry's IExpressionTranformationProvider members to target's
            // implementation. The type arguments name the shimmed type, this shim type and the
            // interface whose members are bound.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, ShimExpressionTransformerRegistry, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTranformationProvider>(this, target);
            // Returning this lets a test chain more detour setters onto the same shim after
            // binding.
            return this;
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The constructor has no parameters, so the delegate takes only the new registry,
                // and typeof(void) with no parameter types selects it. The null instance means
                // every registry constructed afterward runs the delegate instead of the real
                // constructor body.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), null, ".ctor", typeof(void));
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry> CreateDefault
        {
            [ShimMethod("CreateDefault", 24)]
            set
            {
                // CreateDefault is static and returns a registry, so it is registered with
                // SetShimPublicStatic and no instance. A detour can hand back, for example, an
                // empty registry or a stub in place of what CreateDefault would build.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), "CreateDefault", typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry));
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionType, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation[]> GetAllTransformationsExpressionType
        {
            [ShimMethod("GetAllTransformations", 20)]
            set
            {
                // The delegate maps an ExpressionType to an ExpressionTransformation array for the
                // wrapped registry only. For example, returning an empty array for
                // ExpressionType.Add makes that registry report no transformations for additions,
                // while every other registry answers normally.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, System.Linq.Expressions.ExpressionType, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation[]>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), Instance, "GetAllTransformations", typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation[]), typeof(System.Linq.Expressions.ExpressionType));
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>> GetTransformationsExpression
        {
            [ShimMethod("GetTransformations", 20)]
            set
            {
                // The delegate takes the Expression being looked up and returns the
                // transformations to offer for it. Uncurrify and Instance limit the detour to the
                // wrapped registry.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), Instance, "GetTransformations", typeof(global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>), typeof(System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// A property cannot be generic, so the Register detour is set by calling this method with
        /// a type argument instead of assigning a property.
        /// </summary>
        [ShimMethod("Register", 20)]
        public void RegisterOf1IExpressionTransformerOfM0<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>> shim) where T : global::System.Linq.Expressions.Expression
        {
            // typeof(T) in the type-argument array ties the detour to one closed form of Register.
            // A shim set with T as MemberExpression runs for Register<MemberExpression> on the
            // wrapped registry, but Register<BinaryExpression> keeps its normal behavior.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), Instance, "Register", new global::System.Type[] {
                        typeof(T)}, typeof(void), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>));
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> RegisteredTransformerCountGet
        {
            [ShimMethod("get_RegisteredTransformerCount", 20)]
            set
            {
                // Detours the RegisteredTransformerCount getter on the wrapped registry. For
                // example, a delegate returning 0 makes that registry report no registered
                // transformers, whatever was actually registered.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, int>(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), Instance, "get_RegisteredTransformerCount", typeof(int));
            }
        }
        
        /// <summary>
        /// TransformExpression belongs to the type rather than an instance, so this setter is
        /// static and takes no shim object.
        /// </summary>
        [ShimMethod("TransformExpression", 40)]
        public static void TransformExpressionOf1ExpressionIExpressionTransformerOfM0<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>, global::System.Linq.Expressions.Expression> shim) where T : global::System.Linq.Expressions.Expression
        {
            // TransformExpression is non-public and static, so it goes through
            // SetGenericShimNonPublicStatic with no instance. The delegate receives the Expression
            // and the IExpressionTransformer<T> and returns the Expression to use, and it applies
            // only to the one T given.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimNonPublicStatic(shim, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), "TransformExpression", new global::System.Type[] {
                        typeof(T)}, typeof(global::System.Linq.Expressions.Expression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>));
        }
        
        /// <summary>
        /// 替换 ExpressionTransformerRegistry 所有实例的填充码
        /// </summary>
        public static class AllInstances
        {
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, System.Linq.Expressions.ExpressionType, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation[]> GetAllTransformationsExpressionType
            {
                [ShimMethod("GetAllTransformations", 20)]
                set
                {
                    // The null instance covers every registry, and the registry being asked is
                    // passed as the first argument, followed by the ExpressionType.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), null, "GetAllTransformations", typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation[]), typeof(System.Linq.Expressions.ExpressionType));
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, System.Linq.Expressions.Expression, global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>> GetTransformationsExpression
            {
                [ShimMethod("GetTransformations", 20)]
                set
                {
                    // This is the all-registries form of GetTransformationsExpression. The
                    // delegate receives the registry and then the Expression.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), null, "GetTransformations", typeof(global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformation>), typeof(System.Linq.Expressions.Expression));
                }
            }
            
            [ShimMethod("Register", 20)]
            public static void RegisterOf1IExpressionTransformerOfM0<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>> shim) where T : global::System.Linq.Expressions.Expression
            {
                // This is still keyed by typeof(T), so it covers Register<T> on all registries for
                // that single T. Each further T needs its own call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), null, "Register", new global::System.Type[] {
                            typeof(T)}, typeof(void), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.IExpressionTransformer<T>));
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, int> RegisteredTransformerCountGet
            {
                [ShimMethod("get_RegisteredTransformerCount", 20)]
                set
                {
                    // Every registry's RegisteredTransformerCount getter runs this delegate, which
                    // receives the registry being read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry), null, "get_RegisteredTransformerCount", typeof(int));
                }
            }
        }
    }
}
