namespace Remotion.Linq.Clauses.Expressions.Fakes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Linq.Expressions;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shim type for <see cref="PartialEvaluationExceptionExpression"/>.
    /// </summary>
    /// <ProxyGenerationInitiator>Microsoft.QualityTools.Testing.Fakes.Shims.ShimsGenerator</ProxyGenerationInitiator>
    [DebuggerDisplay("PartialEvaluationExceptionExpression 的填充码")]
    [ShimClass(typeof(PartialEvaluationExceptionExpression))]
    [DebuggerNonUserCode]
    public class ShimPartialEvaluationExceptionExpression : ShimBase<PartialEvaluationExceptionExpression>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimPartialEvaluationExceptionExpression"/> class.
        /// </summary>
        public ShimPartialEvaluationExceptionExpression()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimPartialEvaluationExceptionExpression"/> class.
        /// </summary>
        /// <param name="instance">The instance of the actual object behind the shim.</param>
        public ShimPartialEvaluationExceptionExpression(PartialEvaluationExceptionExpression instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.Accept(System.Linq.Expressions.ExpressionVisitor)"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> AcceptExpressionVisitor
        {
            [ShimMethodAttribute("Accept", 36)]
            set
            {
                // Accept is not public, so it is registered through the non-public setter. The
                // per-instance delegate takes no receiver; Uncurrify adapts it to the
                // receiver-first shape, and this.Instance limits the detour to the wrapped object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "Accept", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                            typeof(global::System.Linq.Expressions.ExpressionVisitor)});
            }
        }
        
        /// <summary>
        /// Makes the shim behave similarly to the one from the Mock-Framework
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // This applies to every instance, since it goes through the type-wide Behavior setter.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Makes the shim behave like a not implemented method
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // This is type-wide as well: members with no shim assigned fail as not implemented
            // instead of running their own code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the behavior of the shim
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, not to one shim, so it governs unshimmed
                // members of every PartialEvaluationExceptionExpression. There is only a setter,
                // so the current value cannot be read back here.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.CanReduce"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanReduceGet
        {
            [ShimMethodAttribute("get_CanReduce", 20)]
            set
            {
                // Properties are reached through their getter method, get_CanReduce for CanReduce,
                // with an empty parameter list because getters take no arguments.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "get_CanReduce", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the constructor <see cref="PartialEvaluationExceptionExpression.PartialEvaluationExceptionExpression(System.Exception, System.Linq.Expressions.Expression)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<PartialEvaluationExceptionExpression, global::System.Exception, global::System.Linq.Expressions.Expression> ConstructorExceptionExpression
        {
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The constructor shim is static. Its null instance makes it apply to every
                // construction, and the delegate already receives the object being built as its
                // first argument, so it is passed without Uncurrify. The parameter types Exception
                // and Expression select the constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::System.Exception), 
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.EvaluatedExpression"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> EvaluatedExpressionGet
        {
            [ShimMethodAttribute("get_EvaluatedExpression", 20)]
            set
            {
                // Only the wrapped instance is affected, since this.Instance is passed as the
                // target.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "get_EvaluatedExpression", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.Exception"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> ExceptionGet
        {
            [ShimMethodAttribute("get_Exception", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "get_Exception", typeof(global::System.Exception), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.NodeType"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionType> NodeTypeGet
        {
            [ShimMethodAttribute("get_NodeType", 20)]
            set
            {
                // The NodeType shim changes only what this property reports; Accept, Reduce and
                // the other members still run their own code unless shimmed too.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "get_NodeType", typeof(global::System.Linq.Expressions.ExpressionType), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.Reduce()"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> Reduce
        {
            [ShimMethodAttribute("Reduce", 20)]
            set
            {
                // Reduce and CanReduce are separate detours; setting one leaves the other
                // unchanged.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "Reduce", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.ToString()"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [ShimMethodAttribute("ToString", 20)]
            set
            {
                // This property shares its name with object.ToString and hides it on the shim. It
                // detours ToString of the wrapped instance, not of the shim itself.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "ToString", typeof(string), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.Type"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> TypeGet
        {
            [ShimMethodAttribute("get_Type", 20)]
            set
            {
                // The Type getter and NodeType are detoured independently; shimming one leaves the
                // other untouched.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "get_Type", typeof(global::System.Type), new Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.VisitChildren(System.Linq.Expressions.ExpressionVisitor)"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> VisitChildrenExpressionVisitor
        {
            [ShimMethodAttribute("VisitChildren", 36)]
            set
            {
                // The name, return type and parameter types together identify the member to
                // detour, so they must match its declaration: one ExpressionVisitor in, an
                // Expression out.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), this.Instance, "VisitChildren", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                            typeof(global::System.Linq.Expressions.ExpressionVisitor)});
            }
        }
        
        /// <summary>
        /// Shim code for all AllInstances variations
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.Accept(System.Linq.Expressions.ExpressionVisitor)"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> AcceptExpressionVisitor
            {
                [ShimMethodAttribute("Accept", 36)]
                set
                {
                    // AllInstances entries pass a null instance, so one delegate serves every
                    // object. The delegate takes that object as its first parameter itself, which
                    // is why no Uncurrify is applied.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "Accept", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                                typeof(global::System.Linq.Expressions.ExpressionVisitor)});
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.CanReduce"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, bool> CanReduceGet
            {
                [ShimMethodAttribute("get_CanReduce", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "get_CanReduce", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.EvaluatedExpression"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Linq.Expressions.Expression> EvaluatedExpressionGet
            {
                [ShimMethodAttribute("get_EvaluatedExpression", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "get_EvaluatedExpression", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.Exception"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Exception> ExceptionGet
            {
                [ShimMethodAttribute("get_Exception", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "get_Exception", typeof(global::System.Exception), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.NodeType"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Linq.Expressions.ExpressionType> NodeTypeGet
            {
                [ShimMethodAttribute("get_NodeType", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "get_NodeType", typeof(global::System.Linq.Expressions.ExpressionType), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.Reduce()"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Linq.Expressions.Expression> Reduce
            {
                [ShimMethodAttribute("Reduce", 20)]
                set
                {
                    // Here the delegate gets the instance being reduced as its argument, since one
                    // delegate serves every object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "Reduce", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.ToString()"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, string> ToString01
            {
                [ShimMethodAttribute("ToString", 20)]
                set
                {
                    // The all-instances ToString shim is named ToString01. A test must use that
                    // name, and it replaces ToString for every instance at once.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "ToString", typeof(string), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for the getter of the property <see cref="PartialEvaluationExceptionExpression.Type"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Type> TypeGet
            {
                [ShimMethodAttribute("get_Type", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "get_Type", typeof(global::System.Type), new Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the shim implementation for <see cref="PartialEvaluationExceptionExpression.VisitChildren(System.Linq.Expressions.ExpressionVisitor)"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PartialEvaluationExceptionExpression, global::System.Linq.Expressions.ExpressionVisitor, global::System.Linq.Expressions.Expression> VisitChildrenExpressionVisitor
            {
                [ShimMethodAttribute("VisitChildren", 36)]
                set
                {
                    // VisitChildren is non-public, so both the per-instance and the all-instances
                    // forms go through SetShimNonPublicInstance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.Expressions.PartialEvaluationExceptionExpression), null, "VisitChildren", typeof(global::System.Linq.Expressions.Expression), new Type[] {
                                typeof(global::System.Linq.Expressions.ExpressionVisitor)});
                }
            }
        }
    }
}
