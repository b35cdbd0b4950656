/*
 * A test double of MethodCallExpressionTransformerAttribute that overrides the members it inherits
 * from System.Attribute, namely Equals, GetHashCode, IsDefaultAttribute, Match and the TypeId
 * getter, so that a test can replace or observe each one. Every override runs the same sequence.
 * It notifies the instance observer with a callback bound to the member itself, then returns the
 * result of that member's public delegate field if one is assigned. Failing that, it calls the
 * base implementation if CallBase is true, and otherwise takes a result from InstanceBehavior
 * keyed by the member name. The constructor forwards the transformer type to the real attribute,
 * and the empty stub setup runs after that.
 */
using System;
using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MethodCallExpressionTransformerAttribute
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of MethodCallExpressionTransformerAttribute")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MethodCallExpressionTransformerAttribute))]
    public class StubMethodCallExpressionTransformerAttribute : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MethodCallExpressionTransformerAttribute, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.PredefinedTransformations.MethodCallExpressionTransformerAttribute>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// When true, an override whose delegate field is null falls through to the base
        /// implementation instead of InstanceBehavior; an assigned delegate still takes precedence.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until assigned; the InstanceBehavior getter then substitutes the runtime's current
        /// behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until assigned; the InstanceObserver getter then substitutes the runtime's current
        /// observer.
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
                // Returns the assigned behavior, or the current default when the field is null;
                // this is the last resort for every override below.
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
                // Returns the assigned observer or the current default; a null result skips the
                // Enter notification in each override.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>
        /// Replaces Equals when assigned; it receives the compared object as passed, including
        /// null.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;

        public override bool Equals(object obj)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> callback = this.Equals;
                // The observer records System.Attribute as the declaring type and obj as the only
                // argument.
                observer.Enter(typeof(global::System.Attribute), callback, obj);
            }
            // Copied into a local so that the null check and the invocation see the same delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> hook = this.EqualsObject;
            if (hook != null)
            {
                return hook(obj);
            }
            // Checked only after the hook, so CallBase matters only when EqualsObject is null.
            // Trace: with no hook and CallBase true, the result is base.Equals(obj); with no hook
            // and CallBase false, the behavior's result is used.
            if (this.___callBase)
            {
                return base.Equals(obj);
            }
            // The behavior supplies the bool under the name Equals.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMethodCallExpressionTransformerAttribute, bool>(this, "Equals");
        }

        /// <summary>
        /// Replaces GetHashCode when assigned; the delegate takes no arguments, and its result is
        /// returned unchanged as the hash code.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;

        /// <summary>
        /// Equals and GetHashCode are replaced through separate hooks, so keeping them consistent
        /// is up to the test; hash-based collections expect equal objects to have equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callback = this.GetHashCode;
                // No arguments are passed to the observer besides the declaring type and the
                // callback.
                observer.Enter(typeof(global::System.Attribute), callback);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> hook = this.GetHashCode01;
            if (hook != null)
            {
                return hook();
            }
            // Reached only when GetHashCode01 is null.
            if (this.___callBase)
            {
                return base.GetHashCode();
            }
            // With no hook and CallBase false, the behavior supplies the int under the name
            // GetHashCode.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMethodCallExpressionTransformerAttribute, int>(this, "GetHashCode");
        }

        /// <summary>
        /// Replaces IsDefaultAttribute when assigned; it takes no arguments.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDefaultAttribute01;

        /// <summary>
        /// Follows the same sequence of observer, hook, base and behavior as the other overrides.
        /// </summary>
        public override bool IsDefaultAttribute()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback = this.IsDefaultAttribute;
                observer.Enter(typeof(global::System.Attribute), callback);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsDefaultAttribute01;
            if (hook != null)
            {
                return hook();
            }
            if (this.___callBase)
            {
                // Used only when no hook is assigned and CallBase is true.
                return base.IsDefaultAttribute();
            }
            // The behavior supplies the bool under the name IsDefaultAttribute.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMethodCallExpressionTransformerAttribute, bool>(this, "IsDefaultAttribute");
        }

        /// <summary>
        /// Replaces Match when assigned; it receives the object to compare against.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> MatchObject;

        /// <summary>
        /// Same sequence as Equals, with obj forwarded to the observer, the hook and base.Match
        /// alike.
        /// </summary>
        public override bool Match(object obj)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> callback = this.Match;
                observer.Enter(typeof(global::System.Attribute), callback, obj);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> hook = this.MatchObject;
            if (hook != null)
            {
                return hook(obj);
            }
            if (this.___callBase)
            {
                return base.Match(obj);
            }
            // The behavior supplies the bool under the name Match.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMethodCallExpressionTransformerAttribute, bool>(this, "Match");
        }

        /// <summary>
        /// Replaces the TypeId getter when assigned.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> TypeIdGet;

        /// <summary>
        /// Only the getter is overridden, so the property stays read-only here as well.
        /// </summary>
        public override object TypeId
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // A property getter cannot be taken as a method group the way the other
                    // overrides take theirs, so StubRuntime.BindProperty builds a Func<object>
                    // bound to the TypeId getter declared on System.Attribute, and that delegate
                    // is handed to the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::System.Attribute), "TypeId", true, typeof(System.Object));
                    observer.Enter(typeof(global::System.Attribute), callback);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> hook = this.TypeIdGet;
                if (hook != null)
                {
                    return hook();
                }
                if (this.___callBase)
                {
                    // Used when TypeIdGet is null and CallBase is true.
                    return base.TypeId;
                }
                // The behavior key is the getter's method name, get_TypeId, rather than the
                // property name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubMethodCallExpressionTransformerAttribute, object>(this, "get_TypeId");
            }
        }

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubMethodCallExpressionTransformerAttribute(global::System.Type transformerType) : 
                base(transformerType)
        {
            // Runs after the base attribute constructor has received transformerType; the setup
            // method has an empty body.
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
    }
}
