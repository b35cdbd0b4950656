/*
 * Stub for IFromClause that also covers the IQuerySource and IClause members it inherits: the
 * FromExpression, ItemName and ItemType getters, CopyFromSource and TransformExpressions. Every
 * member follows the same sequence: notify the observer if one is attached, run the matching
 * public delegate field when it is set, and otherwise fall back to InstanceBehavior with the
 * member's accessor or method name. The properties have no setters here, so a test supplies values
 * by assigning FromExpressionGet, ItemNameGet or ItemTypeGet.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Fakes 存根类。</summary>
    [StubClassAttribute(typeof(global::Remotion.Linq.Clauses.IFromClause))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IFromClause")]
    public class StubIFromClause : StubBase<global::Remotion.Linq.Clauses.IFromClause>, global::Remotion.Linq.Clauses.IFromClause
    {
        /// <summary>Gets or sets the stub of IFromClause.FromExpression</summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression> FromExpressionGet;
        
        /// <summary>Sets the stub of IFromClause.CopyFromSource(IFromClause source)</summary>
        public FakesDelegates.Action<global::Remotion.Linq.Clauses.IFromClause> CopyFromSourceIFromClause;
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemName</summary>
        public FakesDelegates.Func<string> ItemNameGet;
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemType</summary>
        public FakesDelegates.Func<System.Type> ItemTypeGet;
        
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        public FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        /// <summary>Initializes a new instance of type <see cref="T:Remotion.Linq.Clauses.IFromClause" />.</summary>
        public StubIFromClause()
        {
        }
        
        /// <summary>Gets or sets the stub of IFromClause.FromExpression</summary>
        global::System.Linq.Expressions.Expression global::Remotion.Linq.Clauses.IFromClause.FromExpression
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // A property getter cannot be turned into a delegate with method-group syntax,
                    // so StubRuntime.BindProperty builds one for FromExpression on IFromClause.
                    // The result type is passed in so that the cast to a Func of Expression holds.
                    FakesDelegates.Func<System.Linq.Expressions.Expression> handler = (FakesDelegates.Func<System.Linq.Expressions.Expression>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Linq.Expressions.Expression>), this, typeof(global::Remotion.Linq.Clauses.IFromClause), "FromExpression", true, typeof(System.Linq.Expressions.Expression)));
                    // Passing IFromClause as the type records which interface the accessed member
                    // belongs to.
                    observer.Enter(typeof(global::Remotion.Linq.Clauses.IFromClause), handler);
                }
                FakesDelegates.Func<System.Linq.Expressions.Expression> shouldRunBehavior = FromExpressionGet;
                if ((shouldRunBehavior != null))
                {
                    return shouldRunBehavior();
                }
                // The fallback uses the accessor name get_FromExpression, so InstanceBehavior sees
                // the getter rather than the property.
                return ((IStub)this).InstanceBehavior.Result<StubIFromClause, System.Linq.Expressions.Expression>(this, "Remotion.Linq.Clauses.IFromClause.get_FromExpression");
            }
        }
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemName</summary>
        string global::Remotion.Linq.Clauses.IQuerySource.ItemName
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // Built the same way as the FromExpression handler, but keyed on IQuerySource
                    // because ItemName is declared there.
                    FakesDelegates.Func<string> handler = (FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Remotion.Linq.Clauses.IQuerySource), "ItemName", true, typeof(string)));
                    observer.Enter(typeof(global::Remotion.Linq.Clauses.IQuerySource), handler);
                }
                FakesDelegates.Func<string> shouldRunBehavior = ItemNameGet;
                if ((shouldRunBehavior != null))
                {
                    return shouldRunBehavior();
                }
                // When ItemNameGet is not set, InstanceBehavior supplies the string or throws,
                // depending on the behavior configured on the stub.
                return ((IStub)this).InstanceBehavior.Result<StubIFromClause, string>(this, "Remotion.Linq.Clauses.IQuerySource.get_ItemName");
            }
        }
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemType</summary>
        System.Type global::Remotion.Linq.Clauses.IQuerySource.ItemType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Func<System.Type> handler = (FakesDelegates.Func<System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Remotion.Linq.Clauses.IQuerySource), "ItemType", true, typeof(System.Type)));
                    observer.Enter(typeof(global::Remotion.Linq.Clauses.IQuerySource), handler);
                }
                // The local copy keeps the null check and the call on the same delegate.
                FakesDelegates.Func<System.Type> shouldRunBehavior = ItemTypeGet;
                if ((shouldRunBehavior != null))
                {
                    return shouldRunBehavior();
                }
                // The fallback is named get_ItemType under IQuerySource, the interface that
                // declares it.
                return ((IStub)this).InstanceBehavior.Result<StubIFromClause, System.Type>(this, "Remotion.Linq.Clauses.IQuerySource.get_ItemType");
            }
        }
        
        /// <summary>Sets the stub of IClause.TransformExpressions(Func`2 transformation)</summary>
        void global::Remotion.Linq.Clauses.IClause.TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> handler = new FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(((global::Remotion.Linq.Clauses.IClause)(this)).TransformExpressions);
                // Reported under IClause, the interface that declares TransformExpressions.
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IClause), handler, transformation);
            }
            FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> shouldRunBehavior = TransformExpressionsFuncOfExpressionExpression;
            if ((shouldRunBehavior != null))
            {
                shouldRunBehavior(transformation);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIFromClause>(this, "Remotion.Linq.Clauses.IClause.TransformExpressions");
        }
        
        /// <summary>Sets the stub of IFromClause.CopyFromSource(IFromClause source)</summary>
        void global::Remotion.Linq.Clauses.IFromClause.CopyFromSource(global::Remotion.Linq.Clauses.IFromClause source)
        {
            // The observer handler for CopyFromSource is a method-group delegate, since this
            // member is a method rather than a property.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                FakesDelegates.Action<global::Remotion.Linq.Clauses.IFromClause> handler = new FakesDelegates.Action<global::Remotion.Linq.Clauses.IFromClause>(((global::Remotion.Linq.Clauses.IFromClause)(this)).CopyFromSource);
                // The source clause is handed to the observer exactly as it was received.
                observer.Enter(typeof(global::Remotion.Linq.Clauses.IFromClause), handler, source);
            }
            FakesDelegates.Action<global::Remotion.Linq.Clauses.IFromClause> shouldRunBehavior = CopyFromSourceIFromClause;
            if ((shouldRunBehavior != null))
            {
                // The delegate receives the source clause; the stub itself copies nothing from it.
                shouldRunBehavior(source);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIFromClause>(this, "Remotion.Linq.Clauses.IFromClause.CopyFromSource");
        }
    }
}
