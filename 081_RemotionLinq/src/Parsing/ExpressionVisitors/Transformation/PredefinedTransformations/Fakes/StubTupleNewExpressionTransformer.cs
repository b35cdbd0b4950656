/*
 * A test double of TupleNewExpressionTransformer that holds stub configuration: a call-base flag,
 * a per-instance behavior and observer, and two public delegate fields shaped like CanAddMembers
 * and GetMembers. No transformer member is overridden in this class, so calls through the stub run
 * the inherited code. The behavior and observer getters fall back to the runtime's current values
 * whenever their fields are null.
 */
using System.Collections.ObjectModel;
using System;
using System.Linq.Expressions;
using System.Reflection;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of TupleNewExpressionTransformer")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer))]
    public class StubTupleNewExpressionTransformer : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.TupleNewExpressionTransformer>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Backing value for CallBase, required by the partial-stub interface; it defaults to
        /// false.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until a test assigns a behavior; the getter then substitutes the current default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until a test assigns an observer; the getter then substitutes the current default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the assigned behavior, or the runtime's current one
                // when the field is null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // GetValueOrCurrent returns the assigned observer, or the runtime's current one
                // when the field is null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>
        /// Delegate slot that takes the instantiated Type and the constructor argument expressions
        /// and yields a bool.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression;

        /// <summary>
        /// Delegate slot that takes a constructor and its argument expressions and yields a
        /// MemberInfo array.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubTupleNewExpressionTransformer()
        {
            // Runs after the base constructor; the setup method has an empty body.
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
    }
}
