/*
 * Lets a test swap the behaviour of QueryProviderBase members for its own delegates through the
 * Microsoft Fakes shim runtime. Each setter hands ShimRuntime a delegate, the target type, the
 * member name and its return and parameter types, so the runtime can pick out the exact overload
 * to detour. The per-instance setters pass the shim's Instance, while the AllInstances setters
 * pass null in that slot. The static constructor and one static method are registered through
 * static setters. Behavior, attached to the type as a whole, governs members that have no delegate
 * assigned.
 */
namespace Remotion.Linq.Fakes
{
    using System;
    using System.Reflection;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    /// <summary>Shim for QueryProviderBase.</summary>
    [ShimClass(typeof(global::Remotion.Linq.QueryProviderBase))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("QueryProviderBase 的填充码")]
    public partial class ShimQueryProviderBase : ShimBase<global::Remotion.Linq.QueryProviderBase>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimQueryProviderBase" /> class.</summary>
        /// <param name="instance">The instance.</param>
        public ShimQueryProviderBase(global::Remotion.Linq.QueryProviderBase instance)
            : base(instance)
        {
        }
        
        /// <summary>Sets the current behavior for static methods.</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so whatever ShimBehaviors.CurrentProxy yields is
            // attached to the QueryProviderBase type as a whole rather than to this shim's
            // Instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the fall-through behavior for unfaked methods.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Takes the same path as BehaveAsCurrent; the behavior object passed on is the only
            // difference.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Gets or sets the behavior.</summary>
        /// <value>The behavior.</value>
        public static IShimBehavior Behavior
        {
            set
            {
                // The property has only a setter, and the value is attached to the type itself, so
                // it does not depend on which shim object or which QueryProviderBase instance a
                // test is holding.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryProviderBase), value);
            }
        }
    
        /// <summary>Binds the shim to the specified instance.</summary>
        /// <param name="target">The instance.</param>
        /// <returns>The shim instance.</returns>
        /// <exception cref="ArgumentNullException">The instance is the null reference (Nothing in Visual Basic).</exception>
        public ShimQueryProviderBase Bind(global::System.Linq.IQueryProvider target) {
            // The null check runs before ShimRuntime is touched, so a null target throws here and
            // no binding is attempted.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // The three type arguments name the shimmed type, this shim type and the
            // IQueryProvider interface whose members are bound to target; returning this lets a
            // test chain further setters or Bind calls on the same shim.
            ShimRuntime.Bind<global::Remotion.Linq.QueryProviderBase, ShimQueryProviderBase, global::System.Linq.IQueryProvider>(this, target);
            return this;
        }
    }
    
    /// <summary>Fake shim for QueryProviderBase.</summary>
    public partial class ShimQueryProviderBase
    {
        /// <summary>Gets or sets the method to fake.</summary>
        public static FakesDelegates.Action<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.Parsing.Structure.IQueryParser, global::Remotion.Linq.IQueryExecutor> ConstructorIQueryParserIQueryExecutor {
            // Static, and it passes null instead of Instance. The delegate gets the
            // QueryProviderBase being constructed as its first argument, followed by the parser
            // and the executor, and void plus the two parameter types select the two-argument
            // constructor.
            [ShimMethod(".ctor", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, ".ctor", typeof(void), typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser), typeof(global::Remotion.Linq.IQueryExecutor));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.IQueryable> CreateQueryExpression {
            [ShimMethod("CreateQuery", 20)]
            set {
                // Uncurrify turns the one-argument delegate into one that also takes the
                // QueryProviderBase first, matching the instance method's receiver, and Instance
                // limits the detour to this shim's object. The trailing types, IQueryable as the
                // return type and then Expression, select the CreateQuery signature.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::System.Linq.IQueryable>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "CreateQuery", typeof(global::System.Linq.IQueryable), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteExpression {
            [ShimMethod("Execute", 20)]
            set {
                // The IQueryStreamedData return type is what sets this Execute apart from the
                // IQueryProvider.Execute forms further down, which return object or TResult under
                // a different member name.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "Execute", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::Remotion.Linq.IQueryExecutor> ExecutorGet {
            [ShimMethod("get_Executor", 20)]
            set {
                // A property getter is detoured through its accessor name; nothing follows the
                // return type because get_Executor takes no parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.IQueryExecutor>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "get_Executor", typeof(global::Remotion.Linq.IQueryExecutor));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.ExpressionTreeParser> ExpressionTreeParserGet {
            [ShimMethod("get_ExpressionTreeParser", 20)]
            set {
                // Follows the same getter pattern as ExecutorGet; only the accessor name and the
                // ExpressionTreeParser return type change.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.Parsing.Structure.ExpressionTreeParser>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "get_ExpressionTreeParser", typeof(global::Remotion.Linq.Parsing.Structure.ExpressionTreeParser));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel> GenerateQueryModelExpression {
            [ShimMethod("GenerateQueryModel", 20)]
            set {
                // Registers GenerateQueryModel with an Expression parameter and a QueryModel
                // result on this shim's object alone, through the same Uncurrify path as
                // CreateQuery.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "GenerateQueryModel", typeof(global::Remotion.Linq.QueryModel), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IQueryParser> QueryParserGet {
            [ShimMethod("get_QueryParser", 20)]
            set {
                // Follows the getter pattern for QueryParser; the delegate gets no Expression,
                // only the receiver that Uncurrify adds.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.Parsing.Structure.IQueryParser>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "get_QueryParser", typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public static FakesDelegates.Action StaticConstructor {
            [ShimMethod(".cctor", 40)]
            set {
                // Static constructors have no receiver and no arguments, so the plain Action is
                // passed without Uncurrify and with void as the only type listed.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.QueryProviderBase), ".cctor", typeof(void));
            }
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.Expression, object> SystemLinqIQueryProviderExecuteExpression {
            [ShimMethod("System.Linq.IQueryProvider.Execute", 36)]
            set {
                // The member is registered under its interface-qualified name and through the
                // non-public path, since it is reached as IQueryProvider.Execute rather than as a
                // public method of the class; this setter covers the non-generic form that returns
                // object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, object>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "System.Linq.IQueryProvider.Execute", typeof(object), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>Sets an action that is executed, instead of the method to fake, when the method is invoked.</summary>
        /// <param name="shim">The action to execute.</param>
        [ShimMethod("System.Linq.IQueryProvider.Execute", 36)]
        public void SystemLinqIQueryProviderExecuteOf1Expression<TResult>(FakesDelegates.Func<global::System.Linq.Expressions.Expression, TResult> shim)
        {
            // The Type array supplies TResult as the generic method's type argument, so the detour
            // is aimed at one instantiation; for example, a call with TResult set to int aims at
            // Execute<int>, with int also given as the return type and Expression as the
            // parameter.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, TResult>(), typeof(global::Remotion.Linq.QueryProviderBase), Instance, "System.Linq.IQueryProvider.Execute", new Type[] {
                    typeof(TResult)}, typeof(TResult), typeof(global::System.Linq.Expressions.Expression));
        }
        
        /// <summary>Gets or sets the method to fake.</summary>
        public static FakesDelegates.Func<global::System.Reflection.MethodInfo, bool> _cctorb__0MethodInfo {
            [ShimMethod("<.cctor>b__0", 40)]
            set {
                // Static, non-public and taking a MethodInfo that it maps to a bool; since there
                // is no receiver, the value is passed on as it is, with bool as the return type
                // and MethodInfo as the parameter type.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Remotion.Linq.QueryProviderBase), "<.cctor>b__0", typeof(bool), typeof(global::System.Reflection.MethodInfo));
            }
        }
    }
    
    /// <summary>Shim factory methods for QueryProviderBase.</summary>
    public partial class ShimQueryProviderBase
    {
        /// <summary>Provides access to shim factory methods for QueryProviderBase instances.</summary>
        public static partial class AllInstances
        {
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::System.Linq.IQueryable> CreateQueryExpression {
                [ShimMethod("CreateQuery", 20)]
                set {
                    // These delegates already take the QueryProviderBase as their first parameter,
                    // so no Uncurrify is needed, and null stands where the per-instance setters
                    // pass Instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "CreateQuery", typeof(global::System.Linq.IQueryable), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteExpression {
                [ShimMethod("Execute", 20)]
                set {
                    // Mirrors the per-instance ExecuteExpression, with the same name and
                    // IStreamedData return type, but it is registered with a null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "Execute", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.IQueryExecutor> ExecutorGet {
                [ShimMethod("get_Executor", 20)]
                set {
                    // Mirrors ExecutorGet; the delegate gets the receiver explicitly because the
                    // getter itself has no parameters.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "get_Executor", typeof(global::Remotion.Linq.IQueryExecutor));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.Parsing.Structure.ExpressionTreeParser> ExpressionTreeParserGet {
                [ShimMethod("get_ExpressionTreeParser", 20)]
                set {
                    // Mirrors ExpressionTreeParserGet, with the receiver passed as the delegate's
                    // only argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "get_ExpressionTreeParser", typeof(global::Remotion.Linq.Parsing.Structure.ExpressionTreeParser));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, global::Remotion.Linq.QueryModel> GenerateQueryModelExpression {
                [ShimMethod("GenerateQueryModel", 20)]
                set {
                    // Mirrors GenerateQueryModelExpression, taking the receiver and the Expression
                    // and returning a QueryModel.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "GenerateQueryModel", typeof(global::Remotion.Linq.QueryModel), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::Remotion.Linq.Parsing.Structure.IQueryParser> QueryParserGet {
                [ShimMethod("get_QueryParser", 20)]
                set {
                    // Mirrors QueryParserGet; only the member name and the IQueryParser return
                    // type set it apart from the other getters here.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "get_QueryParser", typeof(global::Remotion.Linq.Parsing.Structure.IQueryParser));
                }
            }
            
            /// <summary>Gets or sets the method to fake.</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, object> SystemLinqIQueryProviderExecuteExpression {
                [ShimMethod("System.Linq.IQueryProvider.Execute", 36)]
                set {
                    // Mirrors the per-instance interface-qualified Execute that returns object,
                    // still through the non-public path but with no instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryProviderBase), null, "System.Linq.IQueryProvider.Execute", typeof(object), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>Sets an action that is executed, instead of the method to fake, when the method is invoked.</summary>
            /// <param name="shim">The action to execute.</param>
            [ShimMethod("System.Linq.IQueryProvider.Execute", 36)]
            public static void SystemLinqIQueryProviderExecuteOf1Expression<TResult>(FakesDelegates.Func<global::Remotion.Linq.QueryProviderBase, global::System.Linq.Expressions.Expression, TResult> shim)
            {
                // Like the per-instance generic version, it targets the instantiation picked by
                // TResult, but passes shim directly and null in place of Instance.
                ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(global::Remotion.Linq.QueryProviderBase), null, "System.Linq.IQueryProvider.Execute", new Type[] {
                        typeof(TResult)}, typeof(TResult), typeof(global::System.Linq.Expressions.Expression));
            }
        }
    }
}
