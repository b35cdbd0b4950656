using System;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Linq.Expressions;
using System.Reflection;
using Remotion.Linq.Parsing.ExpressionVisitors.Fakes;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings;
using Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes;



namespace Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes
{
    /// <summary>Stub type of <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding" /></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MemberBinding")]
    public class StubMemberBinding : global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MemberBinding.MatchesReadAccess(MemberInfo member)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo;

        /// <summary>
        /// A null value falls back to the global current behavior when the getter is read.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubMemberBinding" /> class.</summary>
        /// <param name="boundMember">The member being bound to.</param>
        /// <param name="associatedExpression">The associated expression.</param>
        public StubMemberBinding(System.Reflection.MemberInfo boundMember, System.Linq.Expressions.Expression associatedExpression) : 
                base(boundMember, associatedExpression)
        {
            // This stub accepts any MemberInfo, while the field, method and property stubs
            // restrict the bound member to their own reflection type.
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase { get; set; }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // The value is resolved on every read, so with nothing set the global behavior in
            // effect at call time is used.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.instanceBehavior); }
            set { this.instanceBehavior = value; }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // A null instanceObserver yields the global current observer, which may itself be
            // null. MatchesReadAccess checks for that.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.instanceObserver); }
            set { this.instanceObserver = value; }
        }

        /// <summary>Sets the stub of MemberBinding.MatchesReadAccess(MemberInfo member)</summary>
        public override System.Boolean MatchesReadAccess(System.Reflection.MemberInfo member)
        {
            // The observer is notified before the configured delegate or the fallback runs, so a
            // call is recorded even if the delegate then throws.
            var sh = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (sh != null)
            {
                // This wraps this same method so the observer can tell which member was entered,
                // together with the argument passed.
                var in0 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean>(this.MatchesReadAccess);
                sh.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MemberBinding), in0, member);
            }
            // The field is copied to a local so the null check and the call see the same delegate,
            // even if the field is reassigned between them.
            var fd = this.MatchesReadAccessMemberInfo;
            // A configured delegate takes precedence. The instance behavior is consulted only when
            // the field is null.
            if (fd != null)
            {
                return fd(member);
            }
            // With no delegate, the result, or any exception, comes from InstanceBehavior. That
            // falls back to the global current behavior when none is set on this stub.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.Fakes.StubMemberBinding, System.Boolean>(this, "MatchesReadAccess");
        }
        
        private void InitializeStub()
        {
        }
    }
    
    /// <summary>Stub type of <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding" /></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MethodInfoBinding")]
    public class StubMethodInfoBinding : global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.MethodInfoBinding>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MemberBinding.MatchesReadAccess(MemberInfo member)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubMethodInfoBinding" /> class.</summary>
        /// <param name="boundMember">The member being bound to.</param>
        /// <param name="associatedExpression">The associated expression.</param>
        public StubMethodInfoBinding(System.Reflection.MethodInfo boundMember, System.Linq.Expressions.Expression associatedExpression) : 
                base(boundMember, associatedExpression)
        {
            // The constructor takes a MethodInfo, so this stub can only be bound to a method.
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase { get; set; }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // The fallback is resolved on every read, as in the other binding stubs.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.instanceBehavior); }
            set { this.instanceBehavior = value; }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.instanceObserver); }
            set { this.instanceObserver = value; }
        }
        
        private void InitializeStub()
        {
        }
    }
    
    /// <summary>Stub type of <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding" /></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of PropertyInfoBinding")]
    public class StubPropertyInfoBinding : global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.MemberBindings.PropertyInfoBinding>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MemberBinding.MatchesReadAccess(MemberInfo member)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.MemberInfo, System.Boolean> MatchesReadAccessMemberInfo;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubPropertyInfoBinding" /> class.</summary>
        /// <param name="boundMember">The member being bound to.</param>
        /// <param name="associatedExpression">The associated expression.</param>
        public StubPropertyInfoBinding(System.Reflection.PropertyInfo boundMember, System.Linq.Expressions.Expression associatedExpression) : 
                base(boundMember, associatedExpression)
        {
            // The constructor takes a PropertyInfo, so this stub can only be bound to a property.
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase { get; set; }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // The fallback is resolved on every read, as in the other binding stubs.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.instanceBehavior); }
            set { this.instanceBehavior = value; }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.instanceObserver); }
            set { this.instanceObserver = value; }
        }
        
        private void InitializeStub()
        {
        }
    }
}
