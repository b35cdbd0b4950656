/*
 * Lets tests replace the behaviour of ThrowingExpressionVisitor members with delegates, either on
 * one wrapped visitor or on every visitor of that type. Each instance-level setter passes its
 * receiver-less delegate through Uncurrify, so the delegate takes the visitor as a first argument.
 * It then registers that delegate with ShimRuntime under the target member's name, return type and
 * parameter types, tied to the wrapped Instance. The AllInstances setters pass receiver-first
 * delegates directly, with null in place of an instance. Generic targets also pass their type
 * arguments, so only one closed instantiation is detoured. The static BehaveAs members and
 * Behavior decide what unshimmed members do, and these registrations take effect only while a
 * Fakes shims context is open in the test.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using Remotion.Linq.Clauses.Expressions;
using Remotion.Linq.Parsing;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Parsing.Fakes
{
    /// <summary>
    /// ThrowingExpressionVisitor 的填充码
    /// </summary>
    [ShimClass(typeof(ThrowingExpressionVisitor))]
    [DebuggerDisplay("ThrowingExpressionVisitor 的填充码")]
    [DebuggerNonUserCode]
    public class ShimThrowingExpressionVisitor : ShimBase<ThrowingExpressionVisitor>
    {
        /// <summary>
        /// Binds this shim object to one existing ThrowingExpressionVisitor, which ShimBase exposes
        /// as Instance. Every instance-level setter below passes Instance to ShimRuntime, so those
        /// detours apply to that object alone. Other visitors keep running their own code unless an
        /// AllInstances setter or a type-wide behavior is also used.
        /// </summary>
        public ShimThrowingExpressionVisitor(ThrowingExpressionVisitor instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// Setter-only property, so an installed shim cannot be read back through it. Once set,
        /// BaseVisitBinary calls on the wrapped visitor run the delegate instead, which receives
        /// the BinaryExpression argument and supplies the Expression result.
        /// </summary>
        public FakesDelegates.Func<BinaryExpression, Expression> BaseVisitBinaryBinaryExpression
        {
            [ShimMethod("BaseVisitBinary", 36)]
            set
            {
                // Uncurrify turns the Func<BinaryExpression, Expression> into a delegate that also
                // accepts the ThrowingExpressionVisitor receiver first, the same shape
                // AllInstances.BaseVisitBinaryBinaryExpression accepts directly. The name string,
                // the Expression return type and the one-element parameter array together identify
                // the exact method to detour.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, BinaryExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitBinary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.BinaryExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitBlock on the wrapped visitor. The supplied delegate sees only the
        /// BlockExpression: the receiver parameter added by Uncurrify is never handed to it, so a
        /// test that needs the visitor must capture it itself.
        /// </summary>
        public FakesDelegates.Func<BlockExpression, Expression> BaseVisitBlockBlockExpression
        {
            [ShimMethod("BaseVisitBlock", 36)]
            set
            {
                // ShimRuntime finds the target by name, return type and parameter types together.
                // BaseVisitBlock and VisitBlock have identical signatures, so the name string
                // alone decides which one is detoured, and a typo would point at a different or
                // absent member.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, BlockExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitBlock", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.BlockExpression)});
            }
        }

        /// <summary>
        /// CatchBlock is not an Expression subclass in System.Linq.Expressions, so this
        /// registration uses CatchBlock as both parameter and return type. The delegate must
        /// produce a CatchBlock rather than a general Expression node.
        /// </summary>
        public FakesDelegates.Func<CatchBlock, CatchBlock> BaseVisitCatchBlockCatchBlock
        {
            [ShimMethod("BaseVisitCatchBlock", 36)]
            set
            {
                // The return type and the single parameter type here are both CatchBlock, and they
                // must match the target's signature for the detour to be located.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, CatchBlock, CatchBlock>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitCatchBlock", typeof(System.Linq.Expressions.CatchBlock), new System.Type[]{
                        typeof(System.Linq.Expressions.CatchBlock)});
            }
        }

        /// <summary>
        /// Detours BaseVisitConditional on the wrapped visitor only. For example, a delegate of c
        /// =&gt; c returns each incoming ConditionalExpression unchanged, which lets a test count
        /// calls without altering the tree the visitor produces.
        /// </summary>
        public FakesDelegates.Func<ConditionalExpression, Expression> BaseVisitConditionalConditionalExpression
        {
            [ShimMethod("BaseVisitConditional", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ConditionalExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitConditional", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ConditionalExpression)});
            }
        }

        /// <summary>
        /// Worked example: setting this to c =&gt; Expression.Constant(0) makes every
        /// BaseVisitConstant call on the wrapped visitor return a fresh constant-0 node. That
        /// happens whatever ConstantExpression was passed in, because the delegate's result
        /// replaces the method's own result.
        /// </summary>
        public FakesDelegates.Func<ConstantExpression, Expression> BaseVisitConstantConstantExpression
        {
            [ShimMethod("BaseVisitConstant", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ConstantExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitConstant", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ConstantExpression)});
            }
        }

        /// <summary>
        /// Shimming BaseVisitDebugInfo here affects only Instance. Other ThrowingExpressionVisitor
        /// objects still run their own code for DebugInfoExpression unless
        /// AllInstances.BaseVisitDebugInfoDebugInfoExpression is set as well.
        /// </summary>
        public FakesDelegates.Func<DebugInfoExpression, Expression> BaseVisitDebugInfoDebugInfoExpression
        {
            [ShimMethod("BaseVisitDebugInfo", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, DebugInfoExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance, "BaseVisitDebugInfo", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.DebugInfoExpression)});
            }
        }

        /// <summary>
        /// BaseVisitDefault takes a DefaultExpression but is declared to return Expression. Because
        /// of that, the delegate may return a node of a different kind from the one it received.
        /// </summary>
        public FakesDelegates.Func<DefaultExpression, Expression> BaseVisitDefaultDefaultExpression
        {
            [ShimMethod("BaseVisitDefault", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, DefaultExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitDefault", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.DefaultExpression)});
            }
        }

        /// <summary>
        /// Like the CatchBlock and LabelTarget members, ElementInit is not an Expression node. Its
        /// registration therefore uses ElementInit for both the return type and the parameter.
        /// </summary>
        public FakesDelegates.Func<ElementInit, ElementInit> BaseVisitElementInitElementInit
        {
            [ShimMethod("BaseVisitElementInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ElementInit, ElementInit>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitElementInit", typeof(System.Linq.Expressions.ElementInit), new System.Type[]{
                        typeof(System.Linq.Expressions.ElementInit)});
            }
        }

        /// <summary>
        /// Unlike the typed node members, BaseVisitExtension is registered with a plain Expression
        /// parameter. The delegate must therefore accept whatever node the target is given, instead
        /// of one concrete subclass.
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> BaseVisitExtensionExpression
        {
            [ShimMethod("BaseVisitExtension", 36)]
            set
            {
                // VisitExtension and Visit share this exact Expression-to-Expression signature, so
                // only the name string keeps these three registrations apart.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, Expression, Expression>(), typeof(ThrowingExpressionVisitor), 
                    this.Instance, "BaseVisitExtension", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitGoto for GotoExpression arguments on the wrapped visitor. The
        /// Expression result type means a goto node may be replaced by any other node.
        /// </summary>
        public FakesDelegates.Func<GotoExpression, Expression> BaseVisitGotoGotoExpression
        {
            [ShimMethod("BaseVisitGoto", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, GotoExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "BaseVisitGoto", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.GotoExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitIndex for IndexExpression arguments. The result is typed Expression, so
        /// the delegate is not bound to return an IndexExpression.
        /// </summary>
        public FakesDelegates.Func<IndexExpression, Expression> BaseVisitIndexIndexExpression
        {
            [ShimMethod("BaseVisitIndex", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, IndexExpression, Expression>(), typeof(ThrowingExpressionVisitor), 
                    this.Instance, "BaseVisitIndex", typeof(System.Linq.Expressions.Expression), new System.Type[]
                {
                        typeof(System.Linq.Expressions.IndexExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitInvocation on Instance. The delegate gets the InvocationExpression and
        /// its return value becomes the call's result.
        /// </summary>
        public FakesDelegates.Func<InvocationExpression, Expression> BaseVisitInvocationInvocationExpression
        {
            [ShimMethod("BaseVisitInvocation", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, InvocationExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "BaseVisitInvocation", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.InvocationExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitLabel for LabelExpression arguments on the wrapped visitor. Compare
        /// BaseVisitLabelTargetLabelTarget below, which deals with the LabelTarget object rather
        /// than the expression node.
        /// </summary>
        public FakesDelegates.Func<LabelExpression, Expression> BaseVisitLabelLabelExpression
        {
            [ShimMethod("BaseVisitLabel", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LabelExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "BaseVisitLabel", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.LabelExpression)});
            }
        }

        /// <summary>
        /// LabelTarget is not an Expression, so BaseVisitLabelTarget is registered with LabelTarget
        /// as both its parameter and return type.
        /// </summary>
        public FakesDelegates.Func<LabelTarget, LabelTarget> BaseVisitLabelTargetLabelTarget
        {
            [ShimMethod("BaseVisitLabelTarget", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LabelTarget, LabelTarget>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitLabelTarget", typeof(System.Linq.Expressions.LabelTarget), new System.Type[]{
                        typeof(System.Linq.Expressions.LabelTarget)});
            }
        }

        /// <summary>
        /// BaseVisitLambda is generic, and C# properties cannot declare type parameters, so this
        /// shim is a method rather than a setter. Call it once for each delegate type T whose
        /// instantiation should be detoured.
        /// </summary>
        [ShimMethod("BaseVisitLambda", 36)]
        public void BaseVisitLambdaOf1ExpressionOfM0<T>(FakesDelegates.Func<Expression<T>, Expression> shim)
        {
            // The type-argument array carries T so that ShimRuntime detours only
            // BaseVisitLambda<T>. For example, calling this with T = Func<int, bool> leaves
            // BaseVisitLambda<Func<string>> running its own code.
            System.Type[] a = new System.Type[1];
            a[0] = typeof(T);
            // The generic registration call takes the type-argument array in addition to the usual
            // name and signature. The parameter list names the closed Expression<T> that matches
            // the instantiation chosen by a.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<ThrowingExpressionVisitor, Expression<T>, Expression>(), typeof(ThrowingExpressionVisitor),
                this.Instance, "BaseVisitLambda", a, typeof(System.Linq.Expressions.Expression), new System.Type[]
                {
                    typeof(System.Linq.Expressions.Expression<T>)});
        }

        /// <summary>
        /// Detours BaseVisitListInit for ListInitExpression arguments on the wrapped visitor, with
        /// an Expression result.
        /// </summary>
        public FakesDelegates.Func<ListInitExpression, Expression> BaseVisitListInitListInitExpression
        {
            [ShimMethod("BaseVisitListInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ListInitExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitListInit", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ListInitExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitLoop for LoopExpression arguments on the wrapped visitor, with an
        /// Expression result.
        /// </summary>
        public FakesDelegates.Func<LoopExpression, Expression> BaseVisitLoopLoopExpression
        {
            [ShimMethod("BaseVisitLoop", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LoopExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitLoop", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.LoopExpression)});
            }
        }

        /// <summary>
        /// MemberAssignment is a MemberBinding rather than an Expression, so
        /// BaseVisitMemberAssignment is registered with MemberAssignment in and MemberAssignment
        /// out.
        /// </summary>
        public FakesDelegates.Func<MemberAssignment, MemberAssignment> BaseVisitMemberAssignmentMemberAssignment
        {
            [ShimMethod("BaseVisitMemberAssignment", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberAssignment, MemberAssignment>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberAssignment)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMemberBinding, whose parameter and return are both the abstract
        /// MemberBinding. The delegate may therefore return any binding subtype, such as a
        /// MemberAssignment.
        /// </summary>
        public FakesDelegates.Func<MemberBinding, MemberBinding> BaseVisitMemberBindingMemberBinding
        {
            [ShimMethod("BaseVisitMemberBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberBinding, MemberBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMemberBinding", typeof(System.Linq.Expressions.MemberBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberBinding)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMemberInit for MemberInitExpression arguments, with an Expression
        /// result.
        /// </summary>
        public FakesDelegates.Func<MemberInitExpression, Expression> BaseVisitMemberInitMemberInitExpression
        {
            [ShimMethod("BaseVisitMemberInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberInitExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMemberInit", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberInitExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMemberListBinding, typed MemberListBinding in and out.
        /// </summary>
        public FakesDelegates.Func<MemberListBinding, MemberListBinding> BaseVisitMemberListBindingMemberListBinding
        {
            [ShimMethod("BaseVisitMemberListBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberListBinding, MemberListBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberListBinding)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMemberMemberBinding, typed MemberMemberBinding in and out. Like the
        /// other binding members, it does not return Expression.
        /// </summary>
        public FakesDelegates.Func<MemberMemberBinding, MemberMemberBinding> BaseVisitMemberMemberBindingMemberMemberBinding
        {
            [ShimMethod("BaseVisitMemberMemberBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberMemberBinding, MemberMemberBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberMemberBinding)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMember for MemberExpression arguments. The name string is
        /// "BaseVisitMember", and the signature keeps it distinct from the binding-related members
        /// above.
        /// </summary>
        public FakesDelegates.Func<MemberExpression, Expression> BaseVisitMemberMemberExpression
        {
            [ShimMethod("BaseVisitMember", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "BaseVisitMember", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitMethodCall on the wrapped visitor. The delegate receives the
        /// MethodCallExpression and returns its replacement Expression.
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, Expression> BaseVisitMethodCallMethodCallExpression
        {
            [ShimMethod("BaseVisitMethodCall", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MethodCallExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitMethodCall", typeof(System.Linq.Expressions.Expression), new System.Type[]

                    {
                        typeof(System.Linq.Expressions.MethodCallExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitNewArray for NewArrayExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<NewArrayExpression, Expression> BaseVisitNewArrayNewArrayExpression
        {
            [ShimMethod("BaseVisitNewArray", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, NewArrayExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitNewArray", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.NewArrayExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitNew for NewExpression arguments. It is separate from BaseVisitNewArray
        /// because the name strings differ.
        /// </summary>
        public FakesDelegates.Func<NewExpression, Expression> BaseVisitNewNewExpression
        {
            [ShimMethod("BaseVisitNew", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, NewExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "BaseVisitNew", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.NewExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitParameter for ParameterExpression arguments on Instance, with an
        /// Expression result.
        /// </summary>
        public FakesDelegates.Func<ParameterExpression, Expression> BaseVisitParameterParameterExpression
        {
            [ShimMethod("BaseVisitParameter", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ParameterExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitParameter", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ParameterExpression)});
            }
        }

        /// <summary>
        /// QuerySourceReferenceExpression comes from Remotion.Linq.Clauses.Expressions, not
        /// System.Linq.Expressions. The parameter type in the registration below is written with
        /// that namespace.
        /// </summary>
        public FakesDelegates.Func<QuerySourceReferenceExpression, Expression> BaseVisitQuerySourceReferenceQuerySourceReferenceExpression
        {
            [ShimMethod("BaseVisitQuerySourceReference", 36)]
            set
            {
                // The signature pairs the Remotion node type with a System.Linq.Expressions return
                // type. Both must match the target for the detour to be found.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, QuerySourceReferenceExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitRuntimeVariables for RuntimeVariablesExpression arguments, with an
        /// Expression result.
        /// </summary>
        public FakesDelegates.Func<RuntimeVariablesExpression, Expression> BaseVisitRuntimeVariablesRuntimeVariablesExpression
        {
            [ShimMethod("BaseVisitRuntimeVariables", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, RuntimeVariablesExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitRuntimeVariables", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.RuntimeVariablesExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitSubQuery. Its parameter, SubQueryExpression, is also a
        /// Remotion.Linq.Clauses.Expressions type, as the parameter array below spells out.
        /// </summary>
        public FakesDelegates.Func<SubQueryExpression, Expression> BaseVisitSubQuerySubQueryExpression
        {
            [ShimMethod("BaseVisitSubQuery", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SubQueryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitSubQuery", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
            }
        }

        /// <summary>
        /// SwitchCase is not an Expression, so BaseVisitSwitchCase is registered with SwitchCase as
        /// both its parameter and return type.
        /// </summary>
        public FakesDelegates.Func<SwitchCase, SwitchCase> BaseVisitSwitchCaseSwitchCase
        {
            [ShimMethod("BaseVisitSwitchCase", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SwitchCase, SwitchCase>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitSwitchCase", typeof(System.Linq.Expressions.SwitchCase), new System.Type[]{
                        typeof(System.Linq.Expressions.SwitchCase)});
            }
        }

        /// <summary>
        /// Detours BaseVisitSwitch for whole SwitchExpression nodes. Individual cases go through
        /// BaseVisitSwitchCaseSwitchCase instead.
        /// </summary>
        public FakesDelegates.Func<SwitchExpression, Expression> BaseVisitSwitchSwitchExpression
        {
            [ShimMethod("BaseVisitSwitch", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SwitchExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitSwitch", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.SwitchExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitTry for TryExpression arguments. The related CatchBlock objects have
        /// their own shim in BaseVisitCatchBlockCatchBlock.
        /// </summary>
        public FakesDelegates.Func<TryExpression, Expression> BaseVisitTryTryExpression
        {
            [ShimMethod("BaseVisitTry", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, TryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitTry", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.TryExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitTypeBinary for TypeBinaryExpression arguments, with an Expression
        /// result.
        /// </summary>
        public FakesDelegates.Func<TypeBinaryExpression, Expression> BaseVisitTypeBinaryTypeBinaryExpression
        {
            [ShimMethod("BaseVisitTypeBinary", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, TypeBinaryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitTypeBinary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.TypeBinaryExpression)});
            }
        }

        /// <summary>
        /// Detours BaseVisitUnary on the wrapped visitor. This is the last of the BaseVisit
        /// instance setters; the Visit-prefixed setters below follow the same pattern.
        /// </summary>
        public FakesDelegates.Func<UnaryExpression, Expression> BaseVisitUnaryUnaryExpression
        {
            [ShimMethod("BaseVisitUnary", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, UnaryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "BaseVisitUnary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.UnaryExpression)});
            }
        }

        /// <summary>
        /// Type-wide and static: after this call, ThrowingExpressionVisitor members with no shim
        /// fall through to their own implementation. Members that do have a registered shim still
        /// run the delegate.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // AttachToType applies the behaviour to the whole type rather than to Instance, so it
            // also affects visitors created after the call.
            ShimBehaviors.AttachToType(typeof(ThrowingExpressionVisitor), ShimBehaviors.CurrentProxy);
        }

        /// <summary>
        /// Type-wide and static: after this call, ThrowingExpressionVisitor members with no shim
        /// throw a not-implemented exception. Any call a test forgot to shim then surfaces as a
        /// failure.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            ShimBehaviors.AttachToType(typeof(ThrowingExpressionVisitor), ShimBehaviors.NotImplemented);
        }

        /// <summary>
        /// Write-only hook for attaching any IShimBehavior to the whole type. BehaveAsCurrent and
        /// BehaveAsNotImplemented are the two ready-made cases of it.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set { ShimBehaviors.AttachToType(typeof(ThrowingExpressionVisitor), value); }
        }

        /// <summary>
        /// Static, because a constructor shim cannot be tied to an object that does not exist yet.
        /// The Action receives the visitor under construction and runs in place of the
        /// parameterless constructor.
        /// </summary>
        public static FakesDelegates.Action<ThrowingExpressionVisitor> Constructor
        {
            [ShimMethod(".ctor", 36)]
            set
            {
                // A null instance together with an empty parameter array targets the parameterless
                // constructor for every construction. The void return type matches a constructor's
                // signature.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, ".ctor",
                    typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// Detours IsWellKnownStandardExpression, the only instance member here that returns bool.
        /// For example, e =&gt; false makes every call on the wrapped visitor report false,
        /// whatever node is passed.
        /// </summary>
        public FakesDelegates.Func<Expression, bool> IsWellKnownStandardExpressionExpression
        {
            [ShimMethod("IsWellKnownStandardExpression", 36)]
            set
            {
                // Registered with typeof(bool) as the return type, so the Uncurrify call is also
                // instantiated with bool as its result.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, Expression, bool>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "IsWellKnownStandardExpression", typeof(bool), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// Replaces the type's static constructor with a parameterless Action. It is static and has
        /// no receiver, so no Uncurrify step is needed.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            [ShimMethod(".cctor", 40)]
            set
            {
                // Uses the non-public static registration path with no instance argument at all,
                // unlike the instance setters, which pass Instance or null.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(ThrowingExpressionVisitor), ".cctor", typeof(void),
                    new System.Type[0]);
            }
        }

        /// <summary>
        /// Detours VisitBinary, not BaseVisitBinary. The two have the same signature and are
        /// registered as separate members, so shimming one leaves the other running its own code.
        /// </summary>
        public FakesDelegates.Func<BinaryExpression, Expression> VisitBinaryBinaryExpression
        {
            [ShimMethod("VisitBinary", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, BinaryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitBinary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.BinaryExpression)});
            }
        }

        /// <summary>
        /// Detours VisitBlock for BlockExpression arguments on the wrapped visitor. It is
        /// independent of the BaseVisitBlock shim above.
        /// </summary>
        public FakesDelegates.Func<BlockExpression, Expression> VisitBlockBlockExpression
        {
            [ShimMethod("VisitBlock", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, BlockExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitBlock", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.BlockExpression)});
            }
        }

        /// <summary>
        /// VisitCatchBlock, like BaseVisitCatchBlock, is typed CatchBlock in and out because
        /// CatchBlock is not an Expression.
        /// </summary>
        public FakesDelegates.Func<CatchBlock, CatchBlock> VisitCatchBlockCatchBlock
        {
            [ShimMethod("VisitCatchBlock", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, CatchBlock, CatchBlock>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitCatchBlock", typeof(System.Linq.Expressions.CatchBlock), new System.Type[]{
                        typeof(System.Linq.Expressions.CatchBlock)});
            }
        }

        /// <summary>
        /// Detours VisitConditional for ConditionalExpression arguments on Instance, with an
        /// Expression result.
        /// </summary>
        public FakesDelegates.Func<ConditionalExpression, Expression> VisitConditionalConditionalExpression
        {
            [ShimMethod("VisitConditional", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ConditionalExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitConditional", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ConditionalExpression)});
            }
        }

        /// <summary>
        /// Detours VisitConstant. For example, c =&gt; c passes every constant through unchanged
        /// while letting the test observe each call.
        /// </summary>
        public FakesDelegates.Func<ConstantExpression, Expression> VisitConstantConstantExpression
        {
            [ShimMethod("VisitConstant", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ConstantExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitConstant", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ConstantExpression)});
            }
        }

        /// <summary>
        /// Detours VisitDebugInfo for DebugInfoExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<DebugInfoExpression, Expression> VisitDebugInfoDebugInfoExpression
        {
            [ShimMethod("VisitDebugInfo", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, DebugInfoExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitDebugInfo", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.DebugInfoExpression)});
            }
        }

        /// <summary>
        /// Detours VisitDefault for DefaultExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<DefaultExpression, Expression> VisitDefaultDefaultExpression
        {
            [ShimMethod("VisitDefault", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, DefaultExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitDefault", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.DefaultExpression)});
            }
        }

        /// <summary>
        /// VisitElementInit is typed ElementInit in and out, matching BaseVisitElementInit, because
        /// ElementInit is not an Expression node.
        /// </summary>
        public FakesDelegates.Func<ElementInit, ElementInit> VisitElementInitElementInit
        {
            [ShimMethod("VisitElementInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ElementInit, ElementInit>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitElementInit", typeof(System.Linq.Expressions.ElementInit), new System.Type[]{
                        typeof(System.Linq.Expressions.ElementInit)});
            }
        }

        /// <summary>
        /// Detours Visit, the entry point that takes any Expression. It is the only instance member
        /// here registered as public.
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> VisitExpression
        {
            [ShimMethod("Visit", 20)]
            set
            {
                // Uses SetShimPublicInstance rather than the non-public variant used by the other
                // setters. The registration has to match Visit's public accessibility to locate
                // it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, Expression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "Visit", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// VisitExtension takes a plain Expression like Visit and BaseVisitExtension. The name
        /// string is the only thing that separates these registrations.
        /// </summary>
        public FakesDelegates.Func<Expression, Expression> VisitExtensionExpression
        {
            [ShimMethod("VisitExtension", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, Expression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitExtension", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// Detours VisitGoto for GotoExpression arguments on the wrapped visitor.
        /// </summary>
        public FakesDelegates.Func<GotoExpression, Expression> VisitGotoGotoExpression
        {
            [ShimMethod("VisitGoto", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, GotoExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "VisitGoto", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.GotoExpression)});
            }
        }

        /// <summary>
        /// Detours VisitIndex for IndexExpression arguments on the wrapped visitor.
        /// </summary>
        public FakesDelegates.Func<IndexExpression, Expression> VisitIndexIndexExpression
        {
            [ShimMethod("VisitIndex", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, IndexExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "VisitIndex", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.IndexExpression)});
            }
        }

        /// <summary>
        /// Detours VisitInvocation for InvocationExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<InvocationExpression, Expression> VisitInvocationInvocationExpression
        {
            [ShimMethod("VisitInvocation", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, InvocationExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitInvocation", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.InvocationExpression)});
            }
        }

        /// <summary>
        /// Detours VisitLabel for LabelExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<LabelExpression, Expression> VisitLabelLabelExpression
        {
            [ShimMethod("VisitLabel", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LabelExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitLabel", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.LabelExpression)});
            }
        }

        /// <summary>
        /// VisitLabelTarget is registered with LabelTarget in and out, not Expression.
        /// </summary>
        public FakesDelegates.Func<LabelTarget, LabelTarget> VisitLabelTargetLabelTarget
        {
            [ShimMethod("VisitLabelTarget", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LabelTarget, LabelTarget>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitLabelTarget", typeof(System.Linq.Expressions.LabelTarget), new System.Type[]{
                        typeof(System.Linq.Expressions.LabelTarget)});
            }
        }

        /// <summary>
        /// VisitLambda is generic, so as with BaseVisitLambda the shim is a method that takes the
        /// delegate and must be called separately for each T.
        /// </summary>
        [ShimMethod("VisitLambda", 36)]
        public void VisitLambdaOf1ExpressionOfM0<T>(FakesDelegates.Func<Expression<T>, Expression> shim)
        {
            // The single type argument T selects the closed VisitLambda<T>. Lambdas whose delegate
            // type differs from T are not affected by this registration.
            System.Type[] a = new System.Type[1];
            a[0] = typeof(T);
            // Registers against the closed Expression<T> parameter and the Expression return type,
            // scoped to Instance.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<ThrowingExpressionVisitor, Expression<T>, Expression>(), typeof(ThrowingExpressionVisitor),
                this.Instance, "VisitLambda", a, typeof(System.Linq.Expressions.Expression), new System.Type[]{
                    typeof(System.Linq.Expressions.Expression<T>)});
        }

        /// <summary>
        /// Detours VisitListInit for ListInitExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<ListInitExpression, Expression> VisitListInitListInitExpression
        {
            [ShimMethod("VisitListInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ListInitExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitListInit", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ListInitExpression)});
            }
        }

        /// <summary>
        /// Detours VisitLoop for LoopExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<LoopExpression, Expression> VisitLoopLoopExpression
        {
            [ShimMethod("VisitLoop", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, LoopExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitLoop", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.LoopExpression)});
            }
        }

        /// <summary>
        /// VisitMemberAssignment is typed MemberAssignment in and out.
        /// </summary>
        public FakesDelegates.Func<MemberAssignment, MemberAssignment> VisitMemberAssignmentMemberAssignment
        {
            [ShimMethod("VisitMemberAssignment", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberAssignment, MemberAssignment>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberAssignment)});
            }
        }

        /// <summary>
        /// VisitMemberBinding is typed MemberBinding in and out, so the delegate may return any
        /// binding subtype.
        /// </summary>
        public FakesDelegates.Func<MemberBinding, MemberBinding> VisitMemberBindingMemberBinding
        {
            [ShimMethod("VisitMemberBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberBinding, MemberBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMemberBinding", typeof(System.Linq.Expressions.MemberBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberBinding)});
            }
        }

        /// <summary>
        /// Detours VisitMemberInit for MemberInitExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<MemberInitExpression, Expression> VisitMemberInitMemberInitExpression
        {
            [ShimMethod("VisitMemberInit", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberInitExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMemberInit", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberInitExpression)});
            }
        }

        /// <summary>
        /// VisitMemberListBinding is typed MemberListBinding in and out.
        /// </summary>
        public FakesDelegates.Func<MemberListBinding, MemberListBinding> VisitMemberListBindingMemberListBinding
        {
            [ShimMethod("VisitMemberListBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberListBinding, MemberListBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberListBinding)});
            }
        }

        /// <summary>
        /// VisitMemberMemberBinding is typed MemberMemberBinding in and out.
        /// </summary>
        public FakesDelegates.Func<MemberMemberBinding, MemberMemberBinding> VisitMemberMemberBindingMemberMemberBinding
        {
            [ShimMethod("VisitMemberMemberBinding", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberMemberBinding, MemberMemberBinding>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberMemberBinding)});
            }
        }

        /// <summary>
        /// Detours VisitMember for MemberExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<MemberExpression, Expression> VisitMemberMemberExpression
        {
            [ShimMethod("VisitMember", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MemberExpression, Expression>(), typeof(ThrowingExpressionVisitor), this.Instance,
                    "VisitMember", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.MemberExpression)});
            }
        }

        /// <summary>
        /// Detours VisitMethodCall. The delegate receives the MethodCallExpression and its return
        /// value replaces the method's result on Instance.
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, Expression> VisitMethodCallMethodCallExpression
        {
            [ShimMethod("VisitMethodCall", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, MethodCallExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitMethodCall", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.MethodCallExpression)});
            }
        }

        /// <summary>
        /// Detours VisitNewArray for NewArrayExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<NewArrayExpression, Expression> VisitNewArrayNewArrayExpression
        {
            [ShimMethod("VisitNewArray", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, NewArrayExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitNewArray", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.NewArrayExpression)});
            }
        }

        /// <summary>
        /// Detours VisitNew for NewExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<NewExpression, Expression> VisitNewNewExpression
        {
            [ShimMethod("VisitNew", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, NewExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitNew", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.NewExpression)});
            }
        }

        /// <summary>
        /// Detours VisitParameter for ParameterExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<ParameterExpression, Expression> VisitParameterParameterExpression
        {
            [ShimMethod("VisitParameter", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, ParameterExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitParameter", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.ParameterExpression)});
            }
        }

        /// <summary>
        /// VisitQuerySourceReference takes the Remotion QuerySourceReferenceExpression type, as its
        /// parameter array below states.
        /// </summary>
        public FakesDelegates.Func<QuerySourceReferenceExpression, Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
        {
            [ShimMethod("VisitQuerySourceReference", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, QuerySourceReferenceExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
            }
        }

        /// <summary>
        /// Detours VisitRuntimeVariables for RuntimeVariablesExpression arguments, with an
        /// Expression result.
        /// </summary>
        public FakesDelegates.Func<RuntimeVariablesExpression, Expression> VisitRuntimeVariablesRuntimeVariablesExpression
        {
            [ShimMethod("VisitRuntimeVariables", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, RuntimeVariablesExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitRuntimeVariables", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.RuntimeVariablesExpression)});
            }
        }

        /// <summary>
        /// VisitSubQuery takes the Remotion SubQueryExpression type and returns a
        /// System.Linq.Expressions Expression.
        /// </summary>
        public FakesDelegates.Func<SubQueryExpression, Expression> VisitSubQuerySubQueryExpression
        {
            [ShimMethod("VisitSubQuery", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SubQueryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
            }
        }

        /// <summary>
        /// VisitSwitchCase is typed SwitchCase in and out.
        /// </summary>
        public FakesDelegates.Func<SwitchCase, SwitchCase> VisitSwitchCaseSwitchCase
        {
            [ShimMethod("VisitSwitchCase", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SwitchCase, SwitchCase>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitSwitchCase", typeof(System.Linq.Expressions.SwitchCase), new System.Type[]{
                        typeof(System.Linq.Expressions.SwitchCase)});
            }
        }

        /// <summary>
        /// Detours VisitSwitch for SwitchExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<SwitchExpression, Expression> VisitSwitchSwitchExpression
        {
            [ShimMethod("VisitSwitch", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, SwitchExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitSwitch", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.SwitchExpression)});
            }
        }

        /// <summary>
        /// Detours VisitTry for TryExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<TryExpression, Expression> VisitTryTryExpression
        {
            [ShimMethod("VisitTry", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, TryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitTry", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.TryExpression)});
            }
        }

        /// <summary>
        /// Detours VisitTypeBinary for TypeBinaryExpression arguments, with an Expression result.
        /// </summary>
        public FakesDelegates.Func<TypeBinaryExpression, Expression> VisitTypeBinaryTypeBinaryExpression
        {
            [ShimMethod("VisitTypeBinary", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, TypeBinaryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitTypeBinary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.TypeBinaryExpression)});
            }
        }

        /// <summary>
        /// Detours VisitUnary for UnaryExpression arguments. It is the last single-argument Visit
        /// setter on the instance shim.
        /// </summary>
        public FakesDelegates.Func<UnaryExpression, Expression> VisitUnaryUnaryExpression
        {
            [ShimMethod("VisitUnary", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, UnaryExpression, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitUnary", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.UnaryExpression)});
            }
        }

        /// <summary>
        /// VisitUnhandledItem takes two type parameters, so this is a method. The where clause
        /// requires TItem to convert to TResult. For example, TItem = MemberAssignment with TResult
        /// = MemberBinding satisfies it, as does the same type for both.
        /// </summary>
        [ShimMethod("VisitUnhandledItem", 36)]
        public void VisitUnhandledItemOf2M0StringFuncOfM0M1<TItem, TResult>(FakesDelegates.Func<TItem, string, Func<TItem, TResult>, TResult> shim) where TItem : TResult
        {
            // The type-argument array must list TItem before TResult, the same order as the
            // method's type parameters, so that the intended closed instantiation is picked.
            System.Type[] a = new System.Type[2];
            a[0] = typeof(TItem);
            a[1] = typeof(TResult);
            // The return type is TResult and the parameter list is TItem, string and Func<TItem,
            // TResult>, all built from the same type arguments as a, so signature and
            // instantiation stay consistent.
            ShimRuntime.SetGenericShimNonPublicInstance(shim.Uncurrify<ThrowingExpressionVisitor, TItem, string, Func<TItem, TResult>, TResult>(), typeof(ThrowingExpressionVisitor),
                this.Instance, "VisitUnhandledItem", a, typeof(TResult), new System.Type[]{
                    typeof(TItem),
                    typeof(string),
                    typeof(System.Func<TItem, TResult>)});
        }

        /// <summary>
        /// Detours VisitUnknownStandardExpression, a three-argument member taking an Expression, a
        /// string and a Func&lt;Expression, Expression&gt;. The delegate mirrors that list and
        /// returns an Expression.
        /// </summary>
        public FakesDelegates.Func<Expression, string, Func<Expression, Expression>, Expression> VisitUnknownStandardExpressionExpressionStringFuncOfExpressionExpression
        {
            [ShimMethod("VisitUnknownStandardExpression", 36)]
            set
            {
                // Uncurrify is instantiated with all three parameter types plus the result, giving
                // a four-argument receiver-first delegate to match the registration.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ThrowingExpressionVisitor, Expression, string, Func<Expression, Expression>, Expression>(), typeof(ThrowingExpressionVisitor),
                    this.Instance, "VisitUnknownStandardExpression", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression),
                        typeof(string),
                        typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }

        /// <summary>
        /// Type-wide counterparts of the instance setters. Each takes a delegate whose first
        /// parameter is the ThrowingExpressionVisitor being called, and registers it with a null
        /// instance so the detour covers every visitor of this type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Receives the visitor as its first argument, so no Uncurrify step is needed.
            /// BaseVisitBinary on any ThrowingExpressionVisitor then runs this delegate.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, BinaryExpression, Expression> BaseVisitBinaryBinaryExpression
            {
                [ShimMethod("BaseVisitBinary", 36)]
                set
                {
                    // Passing null instead of an instance is what makes this registration
                    // type-wide rather than tied to one object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitBinary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.BinaryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitBlock. The delegate can inspect the receiver argument
            /// to treat individual visitors differently.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, BlockExpression, Expression> BaseVisitBlockBlockExpression
            {
                [ShimMethod("BaseVisitBlock", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitBlock",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.BlockExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitCatchBlock, typed CatchBlock in and out after the
            /// receiver.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, CatchBlock, CatchBlock> BaseVisitCatchBlockCatchBlock
            {
                [ShimMethod("BaseVisitCatchBlock", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitCatchBlock", typeof(System.Linq.Expressions.CatchBlock), new System.Type[]{
                            typeof(System.Linq.Expressions.CatchBlock)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitConditional, with the receiver first and then the
            /// ConditionalExpression.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ConditionalExpression, Expression> BaseVisitConditionalConditionalExpression
            {
                [ShimMethod("BaseVisitConditional", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitConditional", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ConditionalExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitConstant. For example, (v, c) =&gt; c returns each
            /// constant unchanged on every visitor.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ConstantExpression, Expression> BaseVisitConstantConstantExpression
            {
                [ShimMethod("BaseVisitConstant", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitConstant",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ConstantExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitDebugInfo for DebugInfoExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, DebugInfoExpression, Expression> BaseVisitDebugInfoDebugInfoExpression
            {
                [ShimMethod("BaseVisitDebugInfo", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitDebugInfo",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.DebugInfoExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitDefault for DefaultExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, DefaultExpression, Expression> BaseVisitDefaultDefaultExpression
            {
                [ShimMethod("BaseVisitDefault", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitDefault",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.DefaultExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitElementInit, typed ElementInit in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ElementInit, ElementInit> BaseVisitElementInitElementInit
            {
                [ShimMethod("BaseVisitElementInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitElementInit",
                        typeof(System.Linq.Expressions.ElementInit), new System.Type[]{
                            typeof(System.Linq.Expressions.ElementInit)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitExtension. Its Expression parameter has the same type
            /// as Visit and VisitExtension, and only the name string separates them.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, Expression, Expression> BaseVisitExtensionExpression
            {
                [ShimMethod("BaseVisitExtension", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitExtension",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitGoto for GotoExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, GotoExpression, Expression> BaseVisitGotoGotoExpression
            {
                [ShimMethod("BaseVisitGoto", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitGoto",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.GotoExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitIndex for IndexExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, IndexExpression, Expression> BaseVisitIndexIndexExpression
            {
                [ShimMethod("BaseVisitIndex", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitIndex",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.IndexExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitInvocation for InvocationExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, InvocationExpression, Expression> BaseVisitInvocationInvocationExpression
            {
                [ShimMethod("BaseVisitInvocation", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitInvocation",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.InvocationExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitLabel for LabelExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LabelExpression, Expression> BaseVisitLabelLabelExpression
            {
                [ShimMethod("BaseVisitLabel", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitLabel",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.LabelExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitLabelTarget, typed LabelTarget in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LabelTarget, LabelTarget> BaseVisitLabelTargetLabelTarget
            {
                [ShimMethod("BaseVisitLabelTarget", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitLabelTarget",
                        typeof(System.Linq.Expressions.LabelTarget), new System.Type[]{
                            typeof(System.Linq.Expressions.LabelTarget)});
                }
            }

            /// <summary>
            /// Generic, type-wide shim of BaseVisitLambda. It is static and takes a receiver-first
            /// delegate, and covers only the instantiation chosen by T.
            /// </summary>
            [ShimMethod("BaseVisitLambda", 36)]
            public static void BaseVisitLambdaOf1ExpressionOfM0<T>(FakesDelegates.Func<ThrowingExpressionVisitor, Expression<T>, Expression> shim)
            {
                // As in the instance method, the single-element array fixes T for the closed
                // generic method being detoured.
                System.Type[] a = new System.Type[1];
                a[0] = typeof(T);
                // Unlike the instance method, the delegate is passed straight through with a null
                // instance, since it already accepts the visitor first.
                ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(ThrowingExpressionVisitor), null, "BaseVisitLambda",
                    a, typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression<T>)});
            }

            /// <summary>
            /// Type-wide detour of BaseVisitListInit for ListInitExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ListInitExpression, Expression> BaseVisitListInitListInitExpression
            {
                [ShimMethod("BaseVisitListInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitListInit",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ListInitExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitLoop for LoopExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LoopExpression, Expression> BaseVisitLoopLoopExpression
            {
                [ShimMethod("BaseVisitLoop", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitLoop",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.LoopExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMemberAssignment, typed MemberAssignment in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberAssignment, MemberAssignment> BaseVisitMemberAssignmentMemberAssignment
            {
                [ShimMethod("BaseVisitMemberAssignment", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitMemberAssignment", typeof(System.Linq.Expressions.MemberAssignment), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberAssignment)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMemberBinding, typed MemberBinding in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberBinding, MemberBinding> BaseVisitMemberBindingMemberBinding
            {
                [ShimMethod("BaseVisitMemberBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitMemberBinding",
                        typeof(System.Linq.Expressions.MemberBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMemberInit for MemberInitExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberInitExpression, Expression> BaseVisitMemberInitMemberInitExpression
            {
                [ShimMethod("BaseVisitMemberInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitMemberInit",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberInitExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMemberListBinding, typed MemberListBinding in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberListBinding, MemberListBinding> BaseVisitMemberListBindingMemberListBinding
            {
                [ShimMethod("BaseVisitMemberListBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberListBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMemberMemberBinding, typed MemberMemberBinding in and
            /// out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberMemberBinding, MemberMemberBinding> BaseVisitMemberMemberBindingMemberMemberBinding
            {
                [ShimMethod("BaseVisitMemberMemberBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberMemberBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMember for MemberExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberExpression, Expression> BaseVisitMemberMemberExpression
            {
                [ShimMethod("BaseVisitMember", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitMember",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitMethodCall for MethodCallExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MethodCallExpression, Expression> BaseVisitMethodCallMethodCallExpression
            {
                [ShimMethod("BaseVisitMethodCall", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitMethodCall",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MethodCallExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitNewArray for NewArrayExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, NewArrayExpression, Expression> BaseVisitNewArrayNewArrayExpression
            {
                [ShimMethod("BaseVisitNewArray", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitNewArray",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.NewArrayExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitNew for NewExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, NewExpression, Expression> BaseVisitNewNewExpression
            {
                [ShimMethod("BaseVisitNew", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitNew",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.NewExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitParameter for ParameterExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ParameterExpression, Expression> BaseVisitParameterParameterExpression
            {
                [ShimMethod("BaseVisitParameter", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitParameter",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ParameterExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitQuerySourceReference, whose parameter is the Remotion
            /// QuerySourceReferenceExpression type.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, QuerySourceReferenceExpression, Expression> BaseVisitQuerySourceReferenceQuerySourceReferenceExpression
            {
                [ShimMethod("BaseVisitQuerySourceReference", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "BaseVisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitRuntimeVariables for RuntimeVariablesExpression
            /// arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, RuntimeVariablesExpression, Expression> BaseVisitRuntimeVariablesRuntimeVariablesExpression
            {
                [ShimMethod("BaseVisitRuntimeVariables", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitRuntimeVariables",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.RuntimeVariablesExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitSubQuery, whose parameter is the Remotion
            /// SubQueryExpression type.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SubQueryExpression, Expression> BaseVisitSubQuerySubQueryExpression
            {
                [ShimMethod("BaseVisitSubQuery", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitSubQuery",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitSwitchCase, typed SwitchCase in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SwitchCase, SwitchCase> BaseVisitSwitchCaseSwitchCase
            {
                [ShimMethod("BaseVisitSwitchCase", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitSwitchCase",
                        typeof(System.Linq.Expressions.SwitchCase), new System.Type[]{
                            typeof(System.Linq.Expressions.SwitchCase)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitSwitch for SwitchExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SwitchExpression, Expression> BaseVisitSwitchSwitchExpression
            {
                [ShimMethod("BaseVisitSwitch", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitSwitch",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.SwitchExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitTry for TryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, TryExpression, Expression> BaseVisitTryTryExpression
            {
                [ShimMethod("BaseVisitTry", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitTry",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.TryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitTypeBinary for TypeBinaryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, TypeBinaryExpression, Expression> BaseVisitTypeBinaryTypeBinaryExpression
            {
                [ShimMethod("BaseVisitTypeBinary", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitTypeBinary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.TypeBinaryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of BaseVisitUnary for UnaryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, UnaryExpression, Expression> BaseVisitUnaryUnaryExpression
            {
                [ShimMethod("BaseVisitUnary", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "BaseVisitUnary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.UnaryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of IsWellKnownStandardExpression. For example, (v, e) =&gt; true
            /// makes that check return true on every visitor for any node.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, Expression, bool> IsWellKnownStandardExpressionExpression
            {
                [ShimMethod("IsWellKnownStandardExpression", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "IsWellKnownStandardExpression", typeof(bool), new System.Type[]{
                            typeof(System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitBinary. It is separate from the BaseVisitBinary
            /// registration above even though the two signatures match.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, BinaryExpression, Expression> VisitBinaryBinaryExpression
            {
                [ShimMethod("VisitBinary", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitBinary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.BinaryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitBlock for BlockExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, BlockExpression, Expression> VisitBlockBlockExpression
            {
                [ShimMethod("VisitBlock", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitBlock",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.BlockExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitCatchBlock, typed CatchBlock in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, CatchBlock, CatchBlock> VisitCatchBlockCatchBlock
            {
                [ShimMethod("VisitCatchBlock", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitCatchBlock",
                        typeof(System.Linq.Expressions.CatchBlock), new System.Type[]{
                            typeof(System.Linq.Expressions.CatchBlock)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitConditional for ConditionalExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ConditionalExpression, Expression> VisitConditionalConditionalExpression
            {
                [ShimMethod("VisitConditional", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitConditional",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ConditionalExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitConstant for ConstantExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ConstantExpression, Expression> VisitConstantConstantExpression
            {
                [ShimMethod("VisitConstant", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitConstant",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ConstantExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitDebugInfo for DebugInfoExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, DebugInfoExpression, Expression> VisitDebugInfoDebugInfoExpression
            {
                [ShimMethod("VisitDebugInfo", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitDebugInfo",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.DebugInfoExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitDefault for DefaultExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, DefaultExpression, Expression> VisitDefaultDefaultExpression
            {
                [ShimMethod("VisitDefault", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitDefault",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.DefaultExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitElementInit, typed ElementInit in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ElementInit, ElementInit> VisitElementInitElementInit
            {
                [ShimMethod("VisitElementInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitElementInit",
                        typeof(System.Linq.Expressions.ElementInit), new System.Type[]{
                            typeof(System.Linq.Expressions.ElementInit)});
                }
            }

            /// <summary>
            /// Type-wide detour of the public Visit entry point. It is the only AllInstances member
            /// registered through the public-instance path.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, Expression, Expression> VisitExpression
            {
                [ShimMethod("Visit", 20)]
                set
                {
                    // SetShimPublicInstance here matches Visit's public accessibility, just as in
                    // the instance-level VisitExpression setter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "Visit",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitExtension. It is told apart from Visit and
            /// BaseVisitExtension only by its name string.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, Expression, Expression> VisitExtensionExpression
            {
                [ShimMethod("VisitExtension", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitExtension",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitGoto for GotoExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, GotoExpression, Expression> VisitGotoGotoExpression
            {
                [ShimMethod("VisitGoto", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitGoto",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.GotoExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitIndex for IndexExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, IndexExpression, Expression> VisitIndexIndexExpression
            {
                [ShimMethod("VisitIndex", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitIndex",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.IndexExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitInvocation for InvocationExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, InvocationExpression, Expression> VisitInvocationInvocationExpression
            {
                [ShimMethod("VisitInvocation", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitInvocation",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.InvocationExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitLabel for LabelExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LabelExpression, Expression> VisitLabelLabelExpression
            {
                [ShimMethod("VisitLabel", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitLabel",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.LabelExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitLabelTarget, typed LabelTarget in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LabelTarget, LabelTarget> VisitLabelTargetLabelTarget
            {
                [ShimMethod("VisitLabelTarget", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitLabelTarget",
                        typeof(System.Linq.Expressions.LabelTarget), new System.Type[]{
                            typeof(System.Linq.Expressions.LabelTarget)});
                }
            }

            /// <summary>
            /// Generic, type-wide shim of VisitLambda. Call it once per delegate type T to cover
            /// that instantiation on every visitor.
            /// </summary>
            [ShimMethod("VisitLambda", 36)]
            public static void VisitLambdaOf1ExpressionOfM0<T>(FakesDelegates.Func<ThrowingExpressionVisitor, Expression<T>, Expression> shim)
            {
                // Fixes the single type argument so that only VisitLambda<T> is detoured.
                System.Type[] a = new System.Type[1];
                a[0] = typeof(T);
                // The receiver-first delegate is passed as is, with a null instance to make the
                // detour type-wide.
                ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(ThrowingExpressionVisitor), null, "VisitLambda",
                    a, typeof(System.Linq.Expressions.Expression), new System.Type[]{
                        typeof(System.Linq.Expressions.Expression<T>)});
            }

            /// <summary>
            /// Type-wide detour of VisitListInit for ListInitExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ListInitExpression, Expression> VisitListInitListInitExpression
            {
                [ShimMethod("VisitListInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitListInit",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ListInitExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitLoop for LoopExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, LoopExpression, Expression> VisitLoopLoopExpression
            {
                [ShimMethod("VisitLoop", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitLoop",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.LoopExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMemberAssignment, typed MemberAssignment in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberAssignment, MemberAssignment> VisitMemberAssignmentMemberAssignment
            {
                [ShimMethod("VisitMemberAssignment", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitMemberAssignment",
                        typeof(System.Linq.Expressions.MemberAssignment), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberAssignment)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMemberBinding, typed MemberBinding in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberBinding, MemberBinding> VisitMemberBindingMemberBinding
            {
                [ShimMethod("VisitMemberBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitMemberBinding",
                        typeof(System.Linq.Expressions.MemberBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMemberInit for MemberInitExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberInitExpression, Expression> VisitMemberInitMemberInitExpression
            {
                [ShimMethod("VisitMemberInit", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitMemberInit",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberInitExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMemberListBinding, typed MemberListBinding in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberListBinding, MemberListBinding> VisitMemberListBindingMemberListBinding
            {
                [ShimMethod("VisitMemberListBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "VisitMemberListBinding", typeof(System.Linq.Expressions.MemberListBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberListBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMemberMemberBinding, typed MemberMemberBinding in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberMemberBinding, MemberMemberBinding> VisitMemberMemberBindingMemberMemberBinding
            {
                [ShimMethod("VisitMemberMemberBinding", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "VisitMemberMemberBinding", typeof(System.Linq.Expressions.MemberMemberBinding), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberMemberBinding)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMember for MemberExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MemberExpression, Expression> VisitMemberMemberExpression
            {
                [ShimMethod("VisitMember", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitMember",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MemberExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitMethodCall for MethodCallExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, MethodCallExpression, Expression> VisitMethodCallMethodCallExpression
            {
                [ShimMethod("VisitMethodCall", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitMethodCall",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.MethodCallExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitNewArray for NewArrayExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, NewArrayExpression, Expression> VisitNewArrayNewArrayExpression
            {
                [ShimMethod("VisitNewArray", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitNewArray",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.NewArrayExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitNew for NewExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, NewExpression, Expression> VisitNewNewExpression
            {
                [ShimMethod("VisitNew", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitNew",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.NewExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitParameter for ParameterExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, ParameterExpression, Expression> VisitParameterParameterExpression
            {
                [ShimMethod("VisitParameter", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitParameter",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.ParameterExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitQuerySourceReference, whose parameter is the Remotion
            /// QuerySourceReferenceExpression type.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, QuerySourceReferenceExpression, Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
            {
                [ShimMethod("VisitQuerySourceReference", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "VisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitRuntimeVariables for RuntimeVariablesExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, RuntimeVariablesExpression, Expression> VisitRuntimeVariablesRuntimeVariablesExpression
            {
                [ShimMethod("VisitRuntimeVariables", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitRuntimeVariables",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.RuntimeVariablesExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitSubQuery, whose parameter is the Remotion
            /// SubQueryExpression type.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SubQueryExpression, Expression> VisitSubQuerySubQueryExpression
            {
                [ShimMethod("VisitSubQuery", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitSubQuery",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitSwitchCase, typed SwitchCase in and out.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SwitchCase, SwitchCase> VisitSwitchCaseSwitchCase
            {
                [ShimMethod("VisitSwitchCase", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitSwitchCase",
                        typeof(System.Linq.Expressions.SwitchCase), new System.Type[]{
                            typeof(System.Linq.Expressions.SwitchCase)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitSwitch for SwitchExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, SwitchExpression, Expression> VisitSwitchSwitchExpression
            {
                [ShimMethod("VisitSwitch", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitSwitch",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.SwitchExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitTry for TryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, TryExpression, Expression> VisitTryTryExpression
            {
                [ShimMethod("VisitTry", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitTry",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.TryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitTypeBinary for TypeBinaryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, TypeBinaryExpression, Expression> VisitTypeBinaryTypeBinaryExpression
            {
                [ShimMethod("VisitTypeBinary", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitTypeBinary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.TypeBinaryExpression)});
                }
            }

            /// <summary>
            /// Type-wide detour of VisitUnary for UnaryExpression arguments.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, UnaryExpression, Expression> VisitUnaryUnaryExpression
            {
                [ShimMethod("VisitUnary", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null, "VisitUnary",
                        typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.UnaryExpression)});
                }
            }

            /// <summary>
            /// Generic, type-wide shim of VisitUnhandledItem. The delegate takes the visitor, the
            /// item, a string and a Func&lt;TItem, TResult&gt;, and the same TItem : TResult
            /// constraint applies as in the instance method.
            /// </summary>
            [ShimMethod("VisitUnhandledItem", 36)]
            public static void VisitUnhandledItemOf2M0StringFuncOfM0M1<TItem, TResult>(FakesDelegates.Func<ThrowingExpressionVisitor, TItem, string, Func<TItem, TResult>, TResult> shim) where TItem : TResult
            {
                // Two type arguments, TItem then TResult, in the same order as the method's type
                // parameters. For example, TItem = SwitchCase with TResult = SwitchCase selects
                // that one closed instantiation.
                System.Type[] a = new System.Type[2];
                a[0] = typeof(TItem);
                a[1] = typeof(TResult);
                // Registered with TResult as the return type and a null instance. Every visitor's
                // call to that closed instantiation then runs the delegate.
                ShimRuntime.SetGenericShimNonPublicInstance(shim, typeof(ThrowingExpressionVisitor), null, "VisitUnhandledItem",
                    a, typeof(TResult), new System.Type[] {
                        typeof(TItem), 
                        typeof(string), 
                        typeof(System.Func<TItem, TResult>)});
            }

            /// <summary>
            /// Type-wide detour of VisitUnknownStandardExpression. The delegate takes the visitor,
            /// the Expression, a string and a Func&lt;Expression, Expression&gt;, and returns an
            /// Expression.
            /// </summary>
            public static FakesDelegates.Func<ThrowingExpressionVisitor, Expression, string, Func<Expression, Expression>, Expression> VisitUnknownStandardExpressionExpressionStringFuncOfExpressionExpression
            {
                [ShimMethod("VisitUnknownStandardExpression", 36)]
                set
                {
                    // The three-entry parameter array must match the target's parameter list
                    // exactly, including the closed Func<Expression, Expression> type, for the
                    // detour to be found.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ThrowingExpressionVisitor), null,
                        "VisitUnknownStandardExpression", typeof(System.Linq.Expressions.Expression), new System.Type[]{
                            typeof(System.Linq.Expressions.Expression),
                            typeof(string),
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
