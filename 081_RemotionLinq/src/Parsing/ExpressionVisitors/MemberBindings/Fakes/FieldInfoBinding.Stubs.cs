using System;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Linq.Expressions;
using System.Reflection;
using Remotion.Linq.Parsing.ExpressionVisitors.Fakes;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes;



namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>Stub type of <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding" /></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of FieldInfoBinding")]
    public class StubFieldInfoBinding : global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.FieldInfoBinding>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MemberBinding.MatchesReadAccess(MemberInfo member)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo;

        /// <summary>
        /// This stays null until it is set. The getter then falls back to the current global stub
        /// behavior, so assigning null restores that fallback.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior instanceBehavior;

        /// <summary>
        /// A null value means the global current observer is used. See InstanceObserver.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubFieldInfoBinding" /> class.</summary>
        /// <param name="boundMember">The member being bound to.</param>
        /// <param name="associatedExpression">The associated expression.</param>
        public StubFieldInfoBinding(System.Reflection.FieldInfo boundMember, System.Linq.Expressions.Expression associatedExpression) : 
                base(boundMember, associatedExpression)
        {
            // This runs after the base constructor finishes. Anything the base constructor does
            // still sees instanceBehavior and instanceObserver as null.
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase { get; set; }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // The fallback is resolved on every read, so a later change to the global behavior
            // takes effect while no instance behavior is set.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.instanceBehavior); }
            set { this.instanceBehavior = value; }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // The fallback is resolved on every read, in the same way as InstanceBehavior.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.instanceObserver); }
            set { this.instanceObserver = value; }
        }
        
        private void InitializeStub()
        {
        }
    }
}
