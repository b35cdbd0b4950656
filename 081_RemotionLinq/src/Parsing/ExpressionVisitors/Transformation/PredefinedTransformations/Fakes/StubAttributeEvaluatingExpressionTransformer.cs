/*
 * Derives from AttributeEvaluatingExpressionTransformer and adds the Fakes stub plumbing: a
 * CallBase flag and per-instance behavior and observer slots that fall back to the runtime's
 * current ones when left unset. It declares no delegate fields or overrides, so inherited members
 * keep the base class's implementation.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Reflection;

    /// <summary>Stub type of Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.AttributeEvaluatingExpressionTransformer</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Stub of AttributeEvaluatingExpressionTransformer")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.AttributeEvaluatingExpressionTransformer))]
    public class StubAttributeEvaluatingExpressionTransformer : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.AttributeEvaluatingExpressionTransformer, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.AttributeEvaluatingExpressionTransformer>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public StubAttributeEvaluatingExpressionTransformer()
        {
            // InitializeStub has an empty body, so a new stub starts with CallBase false and with
            // both the behavior and observer slots null.
            this.InitializeStub();
        }

        /// <summary>
        /// Holds CallBase, which defaults to false.
        /// </summary>
        bool ___callBase;
        /// <summary>Gets or sets a value indicating if the stub should call the base implementation of abstract methods when a delegate is not assigned.</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public bool CallBase { get { return ___callBase; } set { ___callBase = value; } }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeStub()
        {
        }

        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance behavior.</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // GetValueOrCurrent returns the assigned behavior, or the current stub behavior when
            // nothing was assigned, so setting null restores that fallback.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }

        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>Gets or sets the instance observer.</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Same fallback for the observer: an unassigned slot yields the current stub observer.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
    }
}
