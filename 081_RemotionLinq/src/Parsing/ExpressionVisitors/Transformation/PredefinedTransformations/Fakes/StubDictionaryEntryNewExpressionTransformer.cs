/*
 * Derives from DictionaryEntryNewExpressionTransformer and adds the Fakes stub plumbing. It also
 * exposes two public delegate fields shaped like CanAddMembers, taking a Type and a
 * ReadOnlyCollection<Expression> and returning bool, and like GetMembers, taking a ConstructorInfo
 * and the same collection and returning MemberInfo[]. A CallBase flag and per-instance behavior
 * and observer slots complete it, and both slots fall back to the runtime's current values when
 * unset.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Reflection;

    /// <summary>Stub type of Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.DictionaryEntryNewExpressionTransformer</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Stub of DictionaryEntryNewExpressionTransformer")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.DictionaryEntryNewExpressionTransformer))]
    public class StubDictionaryEntryNewExpressionTransformer : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.DictionaryEntryNewExpressionTransformer, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.DictionaryEntryNewExpressionTransformer>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of DictionaryEntryNewExpressionTransformer.CanAddMembers(Type type, ReadOnlyCollection`1 arguments)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, bool> CanAddMembersTypeReadOnlyCollectionOfExpression;

        /// <summary>Sets the stub of DictionaryEntryNewExpressionTransformer.GetMembers(ConstructorInfo constructor, ReadOnlyCollection`1 arguments)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.ConstructorInfo, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>, global::System.Reflection.MemberInfo[]> GetMembersConstructorInfoReadOnlyCollectionOfExpression;

        [System.Diagnostics.DebuggerNonUserCode]
        public StubDictionaryEntryNewExpressionTransformer()
        {
            // InitializeStub is empty, so construction leaves both delegate fields null, CallBase
            // false and the behavior and observer slots unset.
            this.InitializeStub();
        }

        /// <summary>
        /// Holds CallBase, which is false until a test sets it.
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
            // Reading InstanceBehavior returns the assigned behavior or, if the field is null, the
            // current stub behavior through GetValueOrCurrent.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }

        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>Gets or sets the instance observer.</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Uses the same fallback for the observer; assigning null returns the stub to the
            // current observer.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
    }
}
