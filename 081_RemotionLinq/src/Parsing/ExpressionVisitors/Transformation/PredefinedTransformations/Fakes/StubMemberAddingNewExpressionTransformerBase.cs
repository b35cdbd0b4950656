/*
 * A test double of MemberAddingNewExpressionTransformerBase that lets a test replace its two
 * protected overrides, CanAddMembers and GetMembers, with delegates. Each override runs in the
 * same order: it reports the call to the instance observer if there is one, returns the result of
 * the matching public delegate field if that field is assigned, and otherwise asks
 * InstanceBehavior for a result keyed by the method name. Neither override reads the CallBase
 * flag, so an unassigned delegate leads to the behavior rather than to a base implementation.
 * Behavior and observer fall back to the ambient current values when their fields are null.
 */
using System.Collections.ObjectModel;
using System;
using System.Linq.Expressions;
using System.Reflection;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of MemberAddingNewExpressionTransformerBase")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase))]
    public class StubMemberAddingNewExpressionTransformerBase : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Backing value for CallBase; the two overrides in this class do not consult it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until assigned; the InstanceBehavior getter then falls back to the runtime's
        /// current behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until assigned; the InstanceObserver getter then falls back to the runtime's
        /// current observer.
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
                // Returns the assigned behavior or, when the field is null, the current default
                // behavior, which the overrides use for their fallback results.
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
                // Returns the assigned observer or the current default; a null result means the
                // overrides skip recording.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>
        /// When assigned, this delegate decides the result of CanAddMembers and receives the same
        /// type and argument expressions.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression;

        protected override bool CanAddMembers(Type instantiatedType, ReadOnlyCollection<Expression> arguments)
        {
            // Read through the IStubObservable interface so that the getter's fallback to the
            // current observer applies.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The method group for this same override is passed, so the observer can record
                // which member was entered.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> callback = this.CanAddMembers;
                // The observer is given the base class as the declaring type, together with both
                // arguments, before any result is produced.
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase), callback, instantiatedType, arguments);
            }
            // Copied into a local once so that the null check and the call use the same delegate,
            // even if the field is reassigned in the meantime.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, ReadOnlyCollection<Expression>, bool> hook = this.CanAddMembersTypeReadOnlyCollectionOfExpression;
            if (hook != null)
            {
                // An assigned delegate fully decides the result; for example, a hook that returns
                // true makes CanAddMembers true for every type and argument list.
                return hook(instantiatedType, arguments);
            }
            // With no hook, the behavior supplies the bool, looked up under the name
            // CanAddMembers; whether it returns a default or throws depends on the behavior in
            // force.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMemberAddingNewExpressionTransformerBase, bool>(this, "CanAddMembers");
        }

        /// <summary>
        /// When assigned, this delegate decides the result of GetMembers and receives the
        /// constructor and its argument expressions.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression;

        /// <summary>
        /// Follows the same observer, then hook, then behavior sequence as CanAddMembers, with a
        /// MemberInfo array as the result.
        /// </summary>
        protected override MemberInfo[] GetMembers(ConstructorInfo constructorInfo, ReadOnlyCollection<Expression> arguments)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> callback = this.GetMembers;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MemberAddingNewExpressionTransformerBase), callback, constructorInfo, arguments);
            }
            // Read once into a local for the same reason as in CanAddMembers.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ConstructorInfo, ReadOnlyCollection<Expression>, MemberInfo[]> hook = this.GetMembersConstructorInfoReadOnlyCollectionOfExpression;
            if (hook != null)
            {
                return hook(constructorInfo, arguments);
            }
            // With no hook, the behavior is asked for a MemberInfo array under the name
            // GetMembers.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMemberAddingNewExpressionTransformerBase, global::System.Reflection.MemberInfo[]>(this, "GetMembers");
        }

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubMemberAddingNewExpressionTransformerBase()
        {
            // Runs after the base constructor; the setup method has an empty body.
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
    }
}
