/*
 * Redirects calls on VBStringComparisonExpression to test-supplied delegates through the Microsoft
 * Fakes shim runtime. Each member is a write-only property whose setter hands a delegate to
 * ShimRuntime under a target method name, a return type and a parameter-type list. The outer class
 * binds its delegates to one wrapped instance. Its nested AllInstances class binds them to every
 * instance by passing a null target. The static Behavior setter decides what unshimmed members of
 * the type do. As with any Fakes shim, the registrations only take effect while a ShimsContext is
 * open, so tests set them inside that scope.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    /// <summary>
    /// VBStringComparisonExpression 的测试填充码。
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("VBStringComparisonExpression 的填充码")]
    public class ShimVBStringComparisonExpression : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression>
    {
        /// <summary>
        /// 初始化要与所有实例一起使用的 VBStringComparisonExpression 的填充码的新实例。<see cref="T:Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression" />。
        /// 
        /// </summary>
        public ShimVBStringComparisonExpression()
        {
        }

        /// <summary>
        /// 初始化要与特定实例一起使用的 VBStringComparisonExpression 的填充码的新实例。<see cref="T:Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression" />。
        /// 
        /// </summary>
        /// <param name="instance">已填充的实例</param>
        public ShimVBStringComparisonExpression(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression instance)
          : base(instance)
        {
        }

        /// <summary>
        /// 获取或设置 Accept 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> AcceptExpressionVisitor
        {
            // Only a setter exists, so a test can install a replacement for Accept but cannot read
            // back the one in place; assigning a new delegate registers again for the same
            // instance, method name and signature.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Accept", 36)]
            set
            {
                // The delegate a test supplies takes only the visitor. Uncurrify turns it into one
                // whose first parameter is the VBStringComparisonExpression, which is the shape
                // the runtime invokes, and this.Instance limits the detour to the wrapped object.
                // The method goes through the non-public registration call, and the one-element
                // type array picks the Accept overload that takes an ExpressionVisitor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "Accept", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[1]
        {
          typeof (global::System.Linq.Expressions.ExpressionVisitor)
        });
            }
        }

        /// <summary>将当前实现作为所有填充方法的填充行为。</summary>
        public static void BehaveAsCurrent()
        {
            // Assigning through the static Behavior setter attaches ShimBehaviors.CurrentProxy to
            // the whole type, so this affects every instance, not just the one a shim object
            // wraps.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>将每个填充方法与 NotImplementedException 关联的行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, every shimmable member of the type that has no delegate of its own
            // throws NotImplementedException. Tests can then see exactly which members the code
            // under test touches.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置调用所有填充方法时的填充行为。
        /// 
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only and static: the behavior is stored against the shimmed type itself, so a
            // later assignment replaces an earlier one for all instances and for both BehaveAs
            // helpers.
            set
            {
                // AttachToType keys the behavior on typeof(VBStringComparisonExpression), so it
                // applies to that exact type as registered here and not to the wrapper class.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), value);
            }
        }

        /// <summary>
        /// 获取或设置 get_CanReduce 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanReduceGet
        {
            // The runtime target is the compiler-named accessor get_CanReduce rather than the
            // property name, so the string passed below must match that accessor name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_CanReduce", 20)]
            set
            {
                // Empty parameter list and a bool return type select the parameterless getter.
                // Uncurrify supplies the receiver argument the caller's Func<bool> lacks, and
                // this.Instance confines the override to one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, bool>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "get_CanReduce", typeof(bool), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 get_Comparison 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> ComparisonGet
        {
            // A delegate set here replaces what the Comparison getter returns, so a test can feed
            // a chosen inner Expression to code that reads it without building a real comparison.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Comparison", 20)]
            set
            {
                // Registered as public instance with no parameters; the Expression return type
                // given here has to match the getter's declared return type for the runtime to
                // find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "get_Comparison", typeof(global::System.Linq.Expressions.Expression), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 .ctor 方法的填充行为。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.Expression, bool> ConstructorExpressionBoolean
        {
            // The constructor shim is static: it cannot be per-instance, because the object does
            // not exist until the constructor runs.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Unlike the instance setters, the delegate is passed without Uncurrify because
                // its first parameter is already the object being built, followed by the
                // Expression and bool arguments. The null target applies it to every construction.
                // The two-element type array picks the (Expression, bool) constructor, and void is
                // the recorded return type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, ".ctor", typeof(void), new global::System.Type[2]
        {
          typeof (global::System.Linq.Expressions.Expression),
          typeof (bool)
        });
            }
        }

        /// <summary>
        /// 获取或设置 get_NodeType 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionType> NodeTypeGet
        {
            // The override for NodeType changes the ExpressionType that visitors and switch logic
            // see for this one instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_NodeType", 20)]
            set
            {
                // Same pattern as the other public getters: Uncurrify adds the receiver, no
                // parameter types, and ExpressionType as the return type that identifies
                // get_NodeType.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionType>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "get_NodeType", typeof(global::System.Linq.Expressions.ExpressionType), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 Reduce 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> Reduce
        {
            // Replacing Reduce lets a test control what the node turns into when an expression
            // tree is reduced. It fits with CanReduceGet, since tree code usually asks CanReduce
            // before calling Reduce.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Reduce", 20)]
            set
            {
                // The empty parameter array selects the parameterless Reduce, and the registration
                // is scoped to this.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "Reduce", typeof(global::System.Linq.Expressions.Expression), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 get_TextCompare 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> TextCompareGet
        {
            // Overriding TextCompare lets a test flip the flag that this shim's own type carries,
            // without building a second expression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_TextCompare", 20)]
            set
            {
                // Public instance registration keyed by accessor name get_TextCompare, bool
                // return, no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, bool>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "get_TextCompare", typeof(bool), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 ToString 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            // The property is named ToString, the same as the inherited method; the registered
            // method string "ToString" is what decides the target, not the property name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
            set
            {
                // No parameter types and a string return identify the parameterless ToString
                // override on the shimmed type. Uncurrify adds the receiver so the test's
                // Func<string> can be stored.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, string>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "ToString", typeof(string), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 get_Type 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> TypeGet
        {
            // Shimming get_Type changes the CLR type the expression reports, which code that
            // checks result types will observe.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Type", 20)]
            set
            {
                // Registered for the single wrapped instance with System.Type as the return type
                // and no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "get_Type", typeof(global::System.Type), Array.Empty<global::System.Type>());
            }
        }

        /// <summary>
        /// 获取或设置 VisitChildren 方法的填充行为。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> VisitChildrenExpressionVisitor
        {
            // VisitChildren, like Accept, is registered through the non-public path, so these two
            // members differ from the public getters both in this attribute and in the runtime
            // call.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("VisitChildren", 36)]
            set
            {
                // Uncurrify adds the receiver in front of the visitor argument, and the
                // one-element type array matches the VisitChildren(ExpressionVisitor) signature.
                // The override applies to this.Instance only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)this.Instance, "VisitChildren", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[1]
        {
          typeof (global::System.Linq.Expressions.ExpressionVisitor)
        });
            }
        }

        /// <summary>
        /// 提供用于配置类 VBStringComparisonExpression 的所有实例的静态访问器。
        /// 
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置 Accept 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> AcceptExpressionVisitor
            {
                // Static counterpart of the instance Accept shim; here the delegate already
                // receives the expression as its first argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Accept", 36)]
                set
                {
                    // A null target registers the delegate for every instance of the type, and no
                    // Uncurrify is needed because the delegate's shape already includes the
                    // receiver. An instance-level shim set through the outer class covers the same
                    // method for its one object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "Accept", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[1]
          {
            typeof (global::System.Linq.Expressions.ExpressionVisitor)
          });
                }
            }

            /// <summary>
            /// 获取或设置 get_CanReduce 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, bool> CanReduceGet
            {
                // Static and type-wide: every VBStringComparisonExpression's CanReduce goes to
                // this delegate once set.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_CanReduce", 20)]
                set
                {
                    // The delegate takes the instance and returns bool, so it is passed as-is with
                    // a null target and an empty parameter list.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "get_CanReduce", typeof(bool), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 get_Comparison 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.Expression> ComparisonGet
            {
                // Type-wide override of the Comparison getter; the delegate can inspect which
                // instance it was called on through its first parameter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Comparison", 20)]
                set
                {
                    // Null target, no parameters, Expression return: same key as the per-instance
                    // ComparisonGet, but bound to all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "get_Comparison", typeof(global::System.Linq.Expressions.Expression), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 get_NodeType 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionType> NodeTypeGet
            {
                // Overrides NodeType for every instance, which changes how every such node is
                // classified by tree code while the shim is active.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_NodeType", 20)]
                set
                {
                    // Passed straight through without currying; the ExpressionType return type and
                    // empty parameter list select get_NodeType.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "get_NodeType", typeof(global::System.Linq.Expressions.ExpressionType), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 Reduce 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.Expression> Reduce
            {
                // Type-wide Reduce override; the first delegate parameter tells the test which
                // node is being reduced.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Reduce", 20)]
                set
                {
                    // Registered with a null instance so it covers all objects of the type, with
                    // no parameters and an Expression return.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "Reduce", typeof(global::System.Linq.Expressions.Expression), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 get_TextCompare 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, bool> TextCompareGet
            {
                // Makes TextCompare return the delegate's result for every instance, letting a
                // test choose the flag per object from the receiver it is given.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_TextCompare", 20)]
                set
                {
                    // Public instance registration, null target, bool return, no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "get_TextCompare", typeof(bool), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 ToString 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, string> ToString01
            {
                // Named ToString01 where the outer class uses ToString, yet both register the same
                // method string "ToString".
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
                set
                {
                    // The delegate already takes the instance and returns string, so it is handed
                    // over unchanged with a null target for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "ToString", typeof(string), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 get_Type 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Type> TypeGet
            {
                // Type-wide override of the reported System.Type; it affects every instance
                // created while the shim is in place, since the target is null.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Type", 20)]
                set
                {
                    // Null target, no parameters and a System.Type return identify get_Type for
                    // all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "get_Type", typeof(global::System.Type), Array.Empty<global::System.Type>());
                }
            }

            /// <summary>
            /// 获取或设置 VisitChildren 方法的填充行为。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> VisitChildrenExpressionVisitor
            {
                // Static counterpart of VisitChildrenExpressionVisitor, registered through the
                // same non-public path as Accept.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("VisitChildren", 36)]
                set
                {
                    // The delegate receives the expression and the visitor and returns an
                    // Expression. It is passed without Uncurrify, the null target covers every
                    // instance, and the one-element type array matches the ExpressionVisitor
                    // overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.Expressions.VBStringComparisonExpression), (object)null, "VisitChildren", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[1]
          {
            typeof (global::System.Linq.Expressions.ExpressionVisitor)
          });
                }
            }
        }
    }
}
