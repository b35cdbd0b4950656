/*
 * Lets tests detour members of QuerySourceReferenceExpression through the Microsoft Fakes shim
 * runtime. Each setter-only property takes a delegate and registers it with ShimRuntime under the
 * target member's name, return type and parameter types. Setting a property is therefore its whole
 * effect, and the delegate cannot be read back. Instance properties are tied to the one object
 * held in Instance. The nested AllInstances class and the static constructor property pass a null
 * instance, so their detours reach every object of the type. Behavior decides what happens to
 * members that have no detour, and as with any Fakes shim the detours act only inside an open
 * ShimsContext.
 */
namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Linq.Expressions;
    
    
    /// <summary>QuerySourceReferenceExpression 的填充码</summary>
    [System.Diagnostics.DebuggerDisplay("QuerySourceReferenceExpression 的填充码")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(QuerySourceReferenceExpression))]
    public class ShimQuerySourceReferenceExpression : ShimBase<QuerySourceReferenceExpression>
    {
        
        /// <summary>
        /// The parameterless constructor leaves it to ShimBase to supply the Instance that the
        /// instance-bound properties below register against.
        /// </summary>
        public ShimQuerySourceReferenceExpression()
        {
        }
        
        /// <summary>
        /// Binds this shim to an existing object. Per-instance detours set through it affect only
        /// that object, while other objects keep their normal code or whatever AllInstances and
        /// Behavior give them.
        /// </summary>
        public ShimQuerySourceReferenceExpression(QuerySourceReferenceExpression instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Replaces Accept(ExpressionVisitor) for the bound object only. The delegate receives just
        /// the visitor, because the object is already fixed by Instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ExpressionVisitor, System.Linq.Expressions.Expression> AcceptExpressionVisitor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 36)]
            set
            {
                // Uncurrify turns the instance-less delegate into one whose first parameter is the
                // QuerySourceReferenceExpression, which is the shape ShimRuntime expects. Passing
                // Instance limits the detour to that object. The non-public call is used because
                // Accept is not public on the shimmed type, and the return type plus the
                // one-element Type array pick the overload that takes a single ExpressionVisitor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, System.Linq.Expressions.ExpressionVisitor, System.Linq.Expressions.Expression>(), typeof(QuerySourceReferenceExpression), Instance, "Accept", typeof(Expression), new System.Type[] {
                            typeof(ExpressionVisitor)});
            }
        }
        
        /// <summary>
        /// Sets the CurrentProxy behavior through Behavior, so every member without a detour runs
        /// its real implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the NotImplemented behavior, so any member without a detour throws instead of
        /// running real code. This surfaces calls a test did not plan for.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only. The value is attached to the QuerySourceReferenceExpression type as a whole
        /// rather than to Instance, so it governs undetoured members on every object of the type.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(QuerySourceReferenceExpression), value);
            }
        }
        
        /// <summary>
        /// This property is static because a constructor detour cannot be bound to an object that
        /// does not exist yet. The delegate gets the object under construction and the IQuerySource
        /// argument, and runs in place of the constructor body.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QuerySourceReferenceExpression, Remotion.Linq.Clauses.IQuerySource> ConstructorIQuerySource
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The delegate already takes the object as its first parameter, so it is passed
                // without Uncurrify. The null instance applies it to every construction through
                // the constructor that takes one IQuerySource.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.IQuerySource)});
            }
        }
        
        /// <summary>
        /// Detours Equals on the bound object. The single object parameter type selects the
        /// instance Equals(object) overload.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, object, bool>(), typeof(QuerySourceReferenceExpression), Instance, "Equals", typeof(bool), new System.Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// This property's name hides the inherited GetHashCode method on the shim class itself. It
        /// detours GetHashCode on the bound object, which is matched through the empty parameter
        /// type array.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, int>(), typeof(QuerySourceReferenceExpression), Instance, "GetHashCode", typeof(int), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the NodeType getter, named by its accessor name get_NodeType, so a test can make
        /// the bound object report any ExpressionType.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ExpressionType> NodeTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NodeType", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, ExpressionType>(), typeof(QuerySourceReferenceExpression), Instance, "get_NodeType", typeof(ExpressionType), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the ReferencedQuerySource getter for the bound object. A test can then return a
        /// chosen IQuerySource without building the real one.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.IQuerySource> ReferencedQuerySourceGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReferencedQuerySource", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, Remotion.Linq.Clauses.IQuerySource>(), typeof(QuerySourceReferenceExpression), Instance, "get_ReferencedQuerySource", typeof(Remotion.Linq.Clauses.IQuerySource), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Targets the ReferencedQuerySource setter, which is not public on the shimmed type.
        /// Registration therefore goes through SetShimNonPublicInstance, with a void return type
        /// and one IQuerySource parameter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Remotion.Linq.Clauses.IQuerySource> ReferencedQuerySourceSetIQuerySource
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ReferencedQuerySource", 36)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, Remotion.Linq.Clauses.IQuerySource>(), typeof(QuerySourceReferenceExpression), Instance, "set_ReferencedQuerySource", typeof(void), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.IQuerySource)});
            }
        }
        
        /// <summary>
        /// Like GetHashCode above, this property hides the inherited ToString method on the shim
        /// itself. The delegate supplies the bound object's string form.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, string>(), typeof(QuerySourceReferenceExpression), Instance, "ToString", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the Type getter of the bound object, which is the .NET type the expression node
        /// reports.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> TypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<QuerySourceReferenceExpression, System.Type>(), typeof(QuerySourceReferenceExpression), Instance, "get_Type", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Holds the detours that apply to every QuerySourceReferenceExpression. Each delegate here
        /// already takes the object as its first parameter and is registered with a null instance,
        /// so no Uncurrify step is needed.
        /// </summary>
        public static class AllInstances
        {
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, ExpressionVisitor, Expression> AcceptExpressionVisitor
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Accept", 36)]
                set
                {
                    // Uses the same non-public lookup as the per-instance Accept, but the null
                    // instance replaces Accept(ExpressionVisitor) on every object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "Accept", typeof(Expression), new System.Type[] {
                                typeof(ExpressionVisitor)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, object, bool> EqualsObject
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Equals", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "Equals", typeof(bool), new System.Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// The 01 suffix only sets this name apart. It registers against the same parameterless
            /// GetHashCode as the per-instance GetHashCode property.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, int> GetHashCode01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHashCode", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "GetHashCode", typeof(int), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, ExpressionType> NodeTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NodeType", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "get_NodeType", typeof(ExpressionType), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Every object's ReferencedQuerySource getter returns whatever this delegate computes
            /// from the object passed to it.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, Remotion.Linq.Clauses.IQuerySource> ReferencedQuerySourceGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ReferencedQuerySource", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "get_ReferencedQuerySource", typeof(Remotion.Linq.Clauses.IQuerySource), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QuerySourceReferenceExpression, Remotion.Linq.Clauses.IQuerySource> ReferencedQuerySourceSetIQuerySource
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ReferencedQuerySource", 36)]
                set
                {
                    // Replaces the non-public ReferencedQuerySource setter on all objects; the
                    // delegate receives the object and the new IQuerySource.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "set_ReferencedQuerySource", typeof(void), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.IQuerySource)});
                }
            }
            
            /// <summary>
            /// Like GetHashCode01, the suffix only distinguishes the name; the target is the
            /// parameterless ToString.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, string> ToString01
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "ToString", typeof(string), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QuerySourceReferenceExpression, System.Type> TypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceReferenceExpression), null, "get_Type", typeof(System.Type), new System.Type[0]);
                }
            }
        }
    }
}
