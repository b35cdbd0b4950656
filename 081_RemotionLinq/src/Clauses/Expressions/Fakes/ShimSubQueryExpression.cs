/*
 * Lets tests detour members of SubQueryExpression, a node built from a QueryModel, through the
 * Microsoft Fakes shim runtime. Setter-only properties register a delegate with ShimRuntime, keyed
 * by member name, return type and parameter types. Instance properties are tied to the object in
 * Instance. AllInstances and the static constructor property use a null instance so their detours
 * reach every object. Behavior and its two helper methods set what undetoured members do for the
 * whole type.
 */
namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Linq.Expressions;
    
    
    /// <summary>SubQueryExpression 的填充码</summary>
    [System.Diagnostics.DebuggerDisplay("SubQueryExpression 的填充码")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(SubQueryExpression))]
    public class ShimSubQueryExpression : ShimBase<SubQueryExpression>
    {
        
        /// <summary>
        /// The parameterless constructor relies on ShimBase to provide the Instance that the
        /// per-instance properties register against.
        /// </summary>
        public ShimSubQueryExpression()
        {
        }
        
        /// <summary>
        /// Wraps an existing SubQueryExpression, so detours set through this shim affect that
        /// object alone.
        /// </summary>
        public ShimSubQueryExpression(SubQueryExpression instance) : 
                base(instance)
        {
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionVisitor, System.Linq.Expressions.Expression> AcceptExpressionVisitor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 36)]
            set
            {
                // Uncurrify adds the SubQueryExpression as the delegate's first parameter before
                // registration, and Instance restricts the detour to the bound object. The
                // non-public call matches Accept, which is not public on the shimmed type, taking
                // one ExpressionVisitor and returning Expression.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SubQueryExpression, System.Linq.Expressions.ExpressionVisitor, System.Linq.Expressions.Expression>(), typeof(SubQueryExpression), Instance, "Accept", typeof(Expression), new System.Type[] {
                            typeof(ExpressionVisitor)});
            }
        }
        
        /// <summary>
        /// Falls back to the real implementation for every member of the type that has no detour.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Makes every member without a detour throw, so unexpected calls fail the test instead of
        /// running real code.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Attached to the SubQueryExpression type rather than to Instance, so the setting spans
        /// all objects of the type.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(SubQueryExpression), value);
            }
        }
        
        /// <summary>
        /// This property is static because no object exists before construction. The delegate
        /// receives the new object and its QueryModel argument in place of the constructor body,
        /// for every construction through that overload.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SubQueryExpression, Remotion.Linq.QueryModel> ConstructorQueryModel
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryExpression), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(Remotion.Linq.QueryModel)});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ExpressionType> NodeTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NodeType", 20)]
            set
            {
                // Detours the NodeType getter of the bound object only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<SubQueryExpression, ExpressionType>(), typeof(SubQueryExpression), Instance, "get_NodeType", typeof(ExpressionType), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Lets a test hand back a chosen QueryModel from the bound object's QueryModel getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.QueryModel> QueryModelGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_QueryModel", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<SubQueryExpression, Remotion.Linq.QueryModel>(), typeof(SubQueryExpression), Instance, "get_QueryModel", typeof(Remotion.Linq.QueryModel), new System.Type[0]);
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.QueryModel> QueryModelSetQueryModel
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_QueryModel", 36)]
            set
            {
                // The QueryModel setter is not public on the shimmed type, so the non-public
                // registration is used, with a void return type and a single QueryModel parameter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SubQueryExpression, Remotion.Linq.QueryModel>(), typeof(SubQueryExpression), Instance, "set_QueryModel", typeof(void), new System.Type[] {
                            typeof(Remotion.Linq.QueryModel)});
            }
        }
        
        /// <summary>
        /// This property hides the inherited ToString method on the shim class. It detours ToString
        /// on the bound object through the empty parameter type array.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<SubQueryExpression, string>(), typeof(SubQueryExpression), Instance, "ToString", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the Type getter, which is the .NET type the bound expression reports.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> TypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<SubQueryExpression, System.Type>(), typeof(SubQueryExpression), Instance, "get_Type", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours here take the SubQueryExpression as their first parameter and are registered
        /// with a null instance, so they apply to all objects without Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SubQueryExpression, ExpressionVisitor, Expression> AcceptExpressionVisitor
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 36)]
                set
                {
                    // Uses the same non-public Accept(ExpressionVisitor) lookup as the
                    // per-instance property, but for every object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(SubQueryExpression), null, "Accept", typeof(Expression), new System.Type[] {
                                typeof(ExpressionVisitor)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SubQueryExpression, ExpressionType> NodeTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NodeType", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryExpression), null, "get_NodeType", typeof(ExpressionType), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Every object's QueryModel getter returns what this delegate computes from the object
            /// it receives.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SubQueryExpression, Remotion.Linq.QueryModel> QueryModelGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_QueryModel", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryExpression), null, "get_QueryModel", typeof(Remotion.Linq.QueryModel), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Replaces the non-public QueryModel setter on all objects; the delegate gets the
            /// object and the incoming QueryModel.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SubQueryExpression, Remotion.Linq.QueryModel> QueryModelSetQueryModel
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_QueryModel", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(SubQueryExpression), null, "set_QueryModel", typeof(void), new System.Type[] {
                                typeof(Remotion.Linq.QueryModel)});
                }
            }
            
            /// <summary>
            /// The 01 suffix only distinguishes the name; the target is the same parameterless
            /// ToString as the per-instance property.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SubQueryExpression, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryExpression), null, "ToString", typeof(string), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<SubQueryExpression, System.Type> TypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(SubQueryExpression), null, "get_Type", typeof(System.Type), new System.Type[0]);
                }
            }
        }
    }
}
