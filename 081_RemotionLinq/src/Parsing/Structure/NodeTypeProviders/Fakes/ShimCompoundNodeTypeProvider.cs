namespace Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Parsing.Structure;
    using      System;
    using      System.Diagnostics;
    using      System.Reflection;
    using      System.Collections.Generic;
    using      System.Linq.Expressions;
    
    
    /// <summary>
    /// Shim 类 Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider。
    /// </summary>
    [ShimClassAttribute(typeof(CompoundNodeTypeProvider))]
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplayAttribute("CompoundNodeTypeProvider 的填充码")]
    public class ShimCompoundNodeTypeProvider : ShimBase<CompoundNodeTypeProvider> {
        
        /// <summary>
        /// 初始化要对虚类型 CompoundNodeTypeProvider 调用的填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimCompoundNodeTypeProvider" /> 类。
        /// </summary>
        public ShimCompoundNodeTypeProvider() {
        }
        
        /// <summary>
        /// 初始化要对“<paramref name="instance" />”调用填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimCompoundNodeTypeProvider" /> 类。
        /// </summary>
        /// <param name="instance">在其上调用填充码的实例。</param>
        public ShimCompoundNodeTypeProvider(CompoundNodeTypeProvider instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到默认调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />以获取关于默认调度行为的更多信息。
        /// </summary>
        public static void BehaveAsCurrent() {
            // Routes every member of every CompoundNodeTypeProvider that has no detour of its own
            // through the current default shim behavior. This affects the whole type, not only the
            // instance this shim wraps.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到不进行任何处理的调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />以获取关于不进行任何处理的调度行为的更多信息。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this, any call to a CompoundNodeTypeProvider member without a detour throws
            // ShimNotImplementedException, so an unexpected call fails the test at once instead of
            // running real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// <see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider" /> 的类型的所有新实例的调度行为。
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the type rather than to base.Instance, so one
                // assignment governs every instance of the type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CompoundNodeTypeProvider), value);
            }
        }
        
        /// <summary>
        /// 绑定填充码对象。
        /// </summary>
        /// <param name="target">要绑定到的目标对象，或者为 null。</param>
        /// <returns>绑定到目标对象的填充码对象。</returns>
        public ShimCompoundNodeTypeProvider Bind(INodeTypeProvider target) {
            // The null check runs before ShimRuntime.Bind, so a missing target fails here with the
            // parameter name.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Routes the INodeTypeProvider members of the wrapped instance to target. Returning
            // this lets a test chain more detours onto the same shim.
            ShimRuntime.Bind<CompoundNodeTypeProvider, ShimCompoundNodeTypeProvider, INodeTypeProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// 获取或设置 CompoundNodeTypeProvider..ctor(IEnumerable`1) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider, System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.INodeTypeProvider>> ConstructorIEnumerableOfINodeTypeProvider {
            // The constructor detour is static and passes a null instance, so it applies to every
            // construction. The delegate receives the object being built and the inner-provider
            // sequence, and it runs in place of the original constructor body.
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The name ".ctor", the return type void and the single IEnumerable parameter type
                // together select the overload. They must match the real constructor signature
                // exactly.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(CompoundNodeTypeProvider), null, ".ctor", typeof(void), typeof(System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.INodeTypeProvider>));
            }
        }
        
        /// <summary>
        /// 获取或设置 CompoundNodeTypeProvider.GetNodeType(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
            [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify turns the instance-less delegate into one that takes the instance as
                // its first argument. Passing base.Instance limits the detour to the wrapped
                // object, so other CompoundNodeTypeProvider objects keep their normal behavior.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CompoundNodeTypeProvider, System.Reflection.MethodInfo, System.Type>(value))), typeof(CompoundNodeTypeProvider), base.Instance, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 CompoundNodeTypeProvider.InnerProviders.get 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IList<Remotion.Linq.Parsing.Structure.INodeTypeProvider>> InnerProvidersGet {
            [ShimMethodAttribute("get_InnerProviders", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // A property getter is detoured through its accessor name, get_InnerProviders, not
                // through the property name.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CompoundNodeTypeProvider, System.Collections.Generic.IList<Remotion.Linq.Parsing.Structure.INodeTypeProvider>>(value))), typeof(CompoundNodeTypeProvider), base.Instance, "get_InnerProviders", typeof(System.Collections.Generic.IList<Remotion.Linq.Parsing.Structure.INodeTypeProvider>));
            }
        }
        
        /// <summary>
        /// 获取或设置 CompoundNodeTypeProvider.IsRegistered(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
            [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The return type bool and the MethodInfo parameter type must match the real
                // IsRegistered signature, or the detour does not bind to it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CompoundNodeTypeProvider, System.Reflection.MethodInfo, bool>(value))), typeof(CompoundNodeTypeProvider), base.Instance, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 CompoundNodeTypeProvider.&lt;GetNodeType&gt;b__4(Type) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool> _GetNodeTypeb__4Type {
            // The target is located by this exact member name together with the Type parameter, so
            // the name must stay as written.
            [ShimMethodAttribute("<GetNodeType>b__4", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // Non-public static members go through SetShimNonPublicStatic. With no instance
                // argument, one detour is shared by every caller.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(CompoundNodeTypeProvider), "<GetNodeType>b__4", typeof(bool), typeof(System.Type));
            }
        }
        
        /// <summary>
        /// 表示“实例的所有”填充码。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 获取或设置 CompoundNodeTypeProvider.GetNodeType(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider, System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
                [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // A null instance makes this detour apply to every CompoundNodeTypeProvider.
                    // The delegate already takes the receiver as its first argument, so no
                    // Uncurrify is needed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(CompoundNodeTypeProvider), null, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
                }
            }
            
            /// <summary>
            /// 获取或设置 CompoundNodeTypeProvider.InnerProviders.get 的所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider, System.Collections.Generic.IList<Remotion.Linq.Parsing.Structure.INodeTypeProvider>> InnerProvidersGet {
                [ShimMethodAttribute("get_InnerProviders", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Like the per-instance version, the getter is addressed as
                    // get_InnerProviders.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(CompoundNodeTypeProvider), null, "get_InnerProviders", typeof(System.Collections.Generic.IList<Remotion.Linq.Parsing.Structure.INodeTypeProvider>));
                }
            }
            
            /// <summary>
            /// 获取或设置 CompoundNodeTypeProvider.IsRegistered(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.CompoundNodeTypeProvider, System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
                [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(CompoundNodeTypeProvider), null, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
                }
            }
        }
    }
}
