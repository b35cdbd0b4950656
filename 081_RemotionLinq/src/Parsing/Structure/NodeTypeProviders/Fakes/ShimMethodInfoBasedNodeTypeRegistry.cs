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
    /// Shim 类 Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry。
    /// </summary>
    [ShimClassAttribute(typeof(MethodInfoBasedNodeTypeRegistry))]
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplayAttribute("MethodInfoBasedNodeTypeRegistry 的填充码")]
    public class ShimMethodInfoBasedNodeTypeRegistry : ShimBase<MethodInfoBasedNodeTypeRegistry> {
        
        /// <summary>
        /// 初始化要对虚类型 MethodInfoBasedNodeTypeRegistry 调用的填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimMethodInfoBasedNodeTypeRegistry" /> 类。
        /// </summary>
        public ShimMethodInfoBasedNodeTypeRegistry() {
        }
        
        /// <summary>
        /// 初始化要对“<paramref name="instance" />”调用填充码的新实例<see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.Fakes.ShimMethodInfoBasedNodeTypeRegistry" /> 类。
        /// </summary>
        /// <param name="instance">在其上调用填充码的实例。</param>
        public ShimMethodInfoBasedNodeTypeRegistry(MethodInfoBasedNodeTypeRegistry instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到默认调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />以获取关于默认调度行为的更多信息。
        /// </summary>
        public static void BehaveAsCurrent() {
            // Sends every MethodInfoBasedNodeTypeRegistry member that has no detour through the
            // current default shim behavior. The setting is type-wide, not limited to the wrapped
            // instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将指定类型的所有实例游离到不进行任何处理的调度行为。请参阅<see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />以获取关于不进行任何处理的调度行为的更多信息。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this, a call to any MethodInfoBasedNodeTypeRegistry member without a detour
            // throws ShimNotImplementedException. This makes it visible when a test reaches real
            // registry code it did not expect.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// <see cref="T:Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry" /> 的类型的所有新实例的调度行为。
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached at type level, so it reaches all instances rather than
                // only base.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(MethodInfoBasedNodeTypeRegistry), value);
            }
        }
        
        /// <summary>
        /// 绑定填充码对象。
        /// </summary>
        /// <param name="target">要绑定到的目标对象，或者为 null。</param>
        /// <returns>绑定到目标对象的填充码对象。</returns>
        public ShimMethodInfoBasedNodeTypeRegistry Bind(INodeTypeProvider target) {
            // Rejects a null target before binding, so the error names the parameter instead of
            // surfacing inside ShimRuntime.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Routes the INodeTypeProvider members of the wrapped registry to target. The shim is
            // returned so detours can be set in the same expression.
            ShimRuntime.Bind<MethodInfoBasedNodeTypeRegistry, ShimMethodInfoBasedNodeTypeRegistry, INodeTypeProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry..ctor() 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry> Constructor {
            // The static constructor detour passes a null instance, so it applies to every new
            // MethodInfoBasedNodeTypeRegistry. The delegate receives the object under construction
            // and runs in place of the original constructor body.
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The constructor takes no parameters, so only the name ".ctor" and the return
                // type void follow.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(MethodInfoBasedNodeTypeRegistry), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.CreateFromRelinqAssembly() 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry> CreateFromRelinqAssembly {
            // Replacing this public static factory lets a test hand back a prepared registry
            // wherever code asks for one, without running the real factory.
            [ShimMethodAttribute("CreateFromRelinqAssembly", BindingFlags.Static | BindingFlags.Public)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), "CreateFromRelinqAssembly", typeof(MethodInfoBasedNodeTypeRegistry));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.GetGenericMethodDefinitionCandidates(MethodInfo) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, System.Reflection.MethodInfo[]> GetGenericMethodDefinitionCandidatesMethodInfo {
            // The real method is non-public and static. The BindingFlags here and
            // SetShimNonPublicStatic below must both reflect that, or the member is not found.
            [ShimMethodAttribute("GetGenericMethodDefinitionCandidates", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The return type MethodInfo[] comes before the single MethodInfo parameter type.
                // Both must match the real signature exactly.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), "GetGenericMethodDefinitionCandidates", typeof(MethodInfo[]), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.GetNodeType(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
            [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify adds the instance as a leading argument. base.Instance confines the
                // detour to the wrapped registry, so other registries are unaffected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodInfoBasedNodeTypeRegistry, System.Reflection.MethodInfo, System.Type>(value))), typeof(MethodInfoBasedNodeTypeRegistry), base.Instance, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.GetRegisterableMethodDefinition(MethodInfo, Boolean) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, bool, System.Reflection.MethodInfo> GetRegisterableMethodDefinitionMethodInfoBoolean {
            // The parameter types are listed in declaration order, MethodInfo then Boolean.
            // Swapping them would describe a different signature, and the detour would not attach.
            [ShimMethodAttribute("GetRegisterableMethodDefinition", BindingFlags.Static | BindingFlags.Public)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), "GetRegisterableMethodDefinition", typeof(MethodInfo), typeof(System.Reflection.MethodInfo), typeof(Boolean));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.IsRegistered(MethodInfo) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
            [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Confines the IsRegistered detour to base.Instance. Registries not wrapped by
                // this shim answer from their real registrations.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodInfoBasedNodeTypeRegistry, System.Reflection.MethodInfo, bool>(value))), typeof(MethodInfoBasedNodeTypeRegistry), base.Instance, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.Register(IEnumerable`1, Type) 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>, System.Type> RegisterIEnumerableOfMethodInfoType {
            // The detour replaces Register on this instance only. Calls routed to it leave the
            // real registry's contents untouched, so RegisteredMethodInfoCount and IsRegistered
            // report unchanged values unless they are detoured as well.
            [ShimMethodAttribute("Register", BindingFlags.Instance | BindingFlags.Public)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodInfoBasedNodeTypeRegistry, System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>, System.Type>(value))), typeof(MethodInfoBasedNodeTypeRegistry), base.Instance, "Register", typeof(void), typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), typeof(System.Type));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.RegisteredMethodInfoCount.get 的填充码
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> RegisteredMethodInfoCountGet {
            // The count getter is addressed through its accessor name,
            // get_RegisteredMethodInfoCount, with int as its return type and no parameters.
            [ShimMethodAttribute("get_RegisteredMethodInfoCount", BindingFlags.Instance | BindingFlags.Public)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MethodInfoBasedNodeTypeRegistry, int>(value))), typeof(MethodInfoBasedNodeTypeRegistry), base.Instance, "get_RegisteredMethodInfoCount", typeof(int));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry..cctor() 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Detours the type initializer itself. Any static state the original initializer would
            // set up stays at its default unless the delegate sets it.
            [ShimMethodAttribute(".cctor", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The type initializer is non-public and static, and it has no parameters, so only
                // the name and the return type void identify it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.&lt;GetGenericMethodDefinitionCandidates&gt;b__7(ParameterInfo) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.ParameterInfo, string> _GetGenericMethodDefinitionCandidatesb__7ParameterInfo {
            // The target is located by this exact member name together with the ParameterInfo
            // parameter, so the name must stay as written.
            [ShimMethodAttribute("<GetGenericMethodDefinitionCandidates>b__7", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // b__7 and b__8 take the same ParameterInfo parameter but differ in return type,
                // string here and Type below. That return type is what keeps the two apart.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), "<GetGenericMethodDefinitionCandidates>b__7", typeof(string), typeof(System.Reflection.ParameterInfo));
            }
        }
        
        /// <summary>
        /// 获取或设置 MethodInfoBasedNodeTypeRegistry.&lt;GetGenericMethodDefinitionCandidates&gt;b__8(ParameterInfo) 的填充码
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.ParameterInfo, System.Type> _GetGenericMethodDefinitionCandidatesb__8ParameterInfo {
            [ShimMethodAttribute("<GetGenericMethodDefinitionCandidates>b__8", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), "<GetGenericMethodDefinitionCandidates>b__8", typeof(Type), typeof(System.Reflection.ParameterInfo));
            }
        }
        
        /// <summary>
        /// 表示“实例的所有”填充码。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 获取或设置 MethodInfoBasedNodeTypeRegistry.GetNodeType(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry, System.Reflection.MethodInfo, System.Type> GetNodeTypeMethodInfo {
                [ShimMethodAttribute("GetNodeType", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // A null instance applies this detour to every
                    // MethodInfoBasedNodeTypeRegistry. The delegate takes the receiver explicitly,
                    // so no Uncurrify is needed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), null, "GetNodeType", typeof(System.Type), typeof(System.Reflection.MethodInfo));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodInfoBasedNodeTypeRegistry.IsRegistered(MethodInfo) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry, System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo {
                [ShimMethodAttribute("IsRegistered", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), null, "IsRegistered", typeof(bool), typeof(System.Reflection.MethodInfo));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodInfoBasedNodeTypeRegistry.Register(IEnumerable`1, Type) 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry, System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>, System.Type> RegisterIEnumerableOfMethodInfoType {
                [ShimMethodAttribute("Register", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Replaces Register on every instance, including registries built inside the
                    // code under test, which a per-instance shim cannot reach.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), null, "Register", typeof(void), typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), typeof(System.Type));
                }
            }
            
            /// <summary>
            /// 获取或设置 MethodInfoBasedNodeTypeRegistry.RegisteredMethodInfoCount.get 所有实例的填充码
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Parsing.Structure.NodeTypeProviders.MethodInfoBasedNodeTypeRegistry, int> RegisteredMethodInfoCountGet {
                [ShimMethodAttribute("get_RegisteredMethodInfoCount", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide count detour. The delegate receives the registry whose count is
                    // being read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((Delegate)(value)), typeof(MethodInfoBasedNodeTypeRegistry), null, "get_RegisteredMethodInfoCount", typeof(int));
                }
            }
        }
    }
}
