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
    /// Shim 类 Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry。
    /// </summary>
    [ShimClassAttribute(typeof(MethodNameBasedNodeTypeRegistry))]
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplayAttribute("MethodNameBasedNodeTypeRegistry 的填充码")]
    public class ShimMethodNameBasedNodeTypeRegistry : ShimBase<MethodNameBasedNodeTypeRegistry> {
        
        /// <summary>
        /// 初始化要对虚类型 MethodNameBasedNodeTypeRegistry 调用的填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimMethodNameBasedNodeTypeRegistry" /> 类。
        /// </summary>
        public ShimMethodNameBasedNodeTypeRegistry() {
        }
        
        /// <summary>
        /// 初始化要对“<paramref name="instance" />”调用填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimMethodNameBasedNodeTypeRegistry" /> 类。
        /// </summary>
        /// <param name="instance">在其上调用填充码的实例。</param>
        public ShimMethodNameBasedNodeTypeRegistry(MethodNameBasedNodeTypeRegistry instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到默认调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />以获取关于默认调度行为的更多信息。
        /// </summary>
        public static void BehaveAsCurrent() {
            // Sends every MethodNameBasedNodeTypeRegistry member that has no detour through the
            // current default shim behavior. The setting applies to the whole type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到不进行任何处理的调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />以获取关于不进行任何处理的调度行为的更多信息。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this, a call to any MethodNameBasedNodeTypeRegistry member without a detour
            // throws ShimNotImplementedException instead of running the real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// <see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry" /> 的类型的所有新实例的调度行为。
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached at type level rather than to base.Instance, so one
                // assignment governs every instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(MethodNameBasedNodeTypeRegistry), value);
            }
        }
        
        /// <summary>
        /// 绑定填充码对象。
        /// </summary>
        /// <param name="target">要绑定到的目标对象，或者为 null。</param>
        /// <returns>绑定到目标对象的填充码对象。</returns>
        public ShimMethodNameBasedNodeTypeRegistry Bind(INodeTypeProvider target) {
            // Rejects a null target before binding, so the failure names the parameter.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Routes the INodeTypeProvider members of the wrapped registry to target, then returns
            // the shim so further detours can be chained.
            ShimRuntime.Bind<MethodNameBasedNodeTypeRegistry, ShimMethodNameBasedNodeTypeRegistry, INodeTypeProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry..ctor() 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry> Constructor {
            // The constructor detour is static with a null instance, so it applies to every new
            // MethodNameBasedNodeTypeRegistry. The delegate receives the object being built and
            // replaces the original constructor body.
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(MethodNameBasedNodeTypeRegistry), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.CreateFromRelinqAssembly() 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry> CreateFromRelinqAssembly {
            [ShimMethodAttribute("CreateFromRelinqAssembly", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The factory detour is static and public, and it takes no parameters. A test can
                // return a prepared registry from it without running the real factory.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), "CreateFromRelinqAssembly", typeof(MethodNameBasedNodeTypeRegistry));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.GetNodeType(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
            [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify adds the instance as a leading argument. base.Instance limits the
                // GetNodeType detour to the wrapped registry.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodNameBasedNodeTypeRegistry, System.Reflection.MethodInfo, System.Type>(value))), typeof(MethodNameBasedNodeTypeRegistry), base.Instance, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.IsRegistered(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
            [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Only the wrapped registry answers IsRegistered through this delegate. Other
                // instances use their real registrations.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodNameBasedNodeTypeRegistry, System.Reflection.MethodInfo, bool>(value))), typeof(MethodNameBasedNodeTypeRegistry), base.Instance, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.Register(IEnumerable`1, Type) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>, System.Type> RegisterIEnumerableOfNameBasedRegistrationInfoType {
            // Register here takes NameBasedRegistrationInfo items rather than MethodInfo. The
            // parameter type list below has to name that element type, or the detour does not
            // bind.
            [ShimMethodAttribute("Register", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The parameter types follow declaration order, the sequence first and Type
                // second. The return type is void.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodNameBasedNodeTypeRegistry, System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>, System.Type>(value))), typeof(MethodNameBasedNodeTypeRegistry), base.Instance, "Register", typeof(void), typeof(System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>), typeof(System.Type));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.RegisteredNamesCount.get 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> RegisteredNamesCountGet {
            [ShimMethodAttribute("get_RegisteredNamesCount", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The getter is addressed as get_RegisteredNamesCount. Detouring Register alone
                // does not change what this count reports.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodNameBasedNodeTypeRegistry, int>(value))), typeof(MethodNameBasedNodeTypeRegistry), base.Instance, "get_RegisteredNamesCount", typeof(int));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodNameBasedNodeTypeRegistry.&lt;GetNodeType&gt;b__1(KeyValuePair`2) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.KeyValuePair<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo, System.Type>, System.Type> _GetNodeTypeb__1KeyValuePairOfNameBasedRegistrationInfoType {
            // The target is located by this exact member name and the closed KeyValuePair
            // parameter type. Both must stay exactly as written.
            [ShimMethodAttribute("<GetNodeType>b__1", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The parameter type is KeyValuePair of NameBasedRegistrationInfo and Type, and
                // the result is a Type. A different pair type would miss the target.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), "<GetNodeType>b__1", typeof(System.Type), typeof(System.Collections.Generic.KeyValuePair<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo, System.Type>));
            }
        }
        
        /// <summary>
        /// 表示“实例的所有”填充码。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 获取或设置 MethodNameBasedNodeTypeRegistry.GetNodeType(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry, System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
                [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // A null instance makes this GetNodeType detour apply to every
                    // MethodNameBasedNodeTypeRegistry. The receiver arrives as the first delegate
                    // argument, so no Uncurrify is needed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), null, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodNameBasedNodeTypeRegistry.IsRegistered(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry, System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
                [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), null, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodNameBasedNodeTypeRegistry.Register(IEnumerable`1, Type) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry, System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>, System.Type> RegisterIEnumerableOfNameBasedRegistrationInfoType {
                [ShimMethodAttribute("Register", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Replaces Register on all instances, which reaches registries that the code
                    // under test constructs itself.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), null, "Register", typeof(void), typeof(System.Collections.Generic.IEnumerable<Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>), typeof(System.Type));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodNameBasedNodeTypeRegistry.RegisteredNamesCount.get 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodNameBasedNodeTypeRegistry, int> RegisteredNamesCountGet {
                [ShimMethodAttribute("get_RegisteredNamesCount", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide count detour. The delegate receives the registry being queried, so
                    // it can return a different count per instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodNameBasedNodeTypeRegistry), null, "get_RegisteredNamesCount", typeof(int));
                }
            }
        }
    }
}
