/*
 * Stub for IQuerySource whose two read-only members, ItemName and ItemType, return values from the
 * ItemNameGet and ItemTypeGet delegate fields. Each getter first notifies an attached observer
 * with a handler built by StubRuntime.BindProperty. It then calls its field if set, and otherwise
 * lets InstanceBehavior produce the result under the getter's accessor name.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Fakes 存根类。</summary>
    [StubClassAttribute(typeof(global::Remotion.Linq.Clauses.IQuerySource))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IQuerySource")]
    public class StubIQuerySource : StubBase<global::Remotion.Linq.Clauses.IQuerySource>, global::Remotion.Linq.Clauses.IQuerySource
    {
        /// <summary>Gets or sets the stub of IQuerySource.ItemName</summary>
        public FakesDelegates.Func<string> ItemNameGet;
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemType</summary>
        public FakesDelegates.Func<System.Type> ItemTypeGet;
        
        /// <summary>Initializes a new instance of type <see cref="T:Remotion.Linq.Clauses.IQuerySource" />.</summary>
        public StubIQuerySource()
        {
        }
        
        /// <summary>Gets or sets the stub of IQuerySource.ItemName</summary>
        string global::Remotion.Linq.Clauses.IQuerySource.ItemName
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // BindProperty is needed because an explicit property getter cannot be
                    // referenced as a method group. The cast works because the requested delegate
                    // type is a Func of string.
                    FakesDelegates.Func<string> handler = (FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Remotion.Linq.Clauses.IQuerySource), "ItemName", true, typeof(string)));
                    observer.Enter(typeof(global::Remotion.Linq.Clauses.IQuerySource), handler);
                }
                // The delegate is read once into a local, so the check and the call agree.
                FakesDelegates.Func<string> shouldRunBehavior = ItemNameGet;
                if ((shouldRunBehavior != null))
                {
                    return shouldRunBehavior();
                }
                // Without ItemNameGet, the outcome depends on the stub's InstanceBehavior, which
                // can return a value or throw.
                return ((IStub)this).InstanceBehavior.Result<StubIQuerySource, string>(this, "Remotion.Linq.Clauses.IQuerySource.get_ItemName");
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
                    // Same handler construction as for ItemName, here for the Type-valued
                    // ItemType.
                    FakesDelegates.Func<System.Type> handler = (FakesDelegates.Func<System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Remotion.Linq.Clauses.IQuerySource), "ItemType", true, typeof(System.Type)));
                    observer.Enter(typeof(global::Remotion.Linq.Clauses.IQuerySource), handler);
                }
                FakesDelegates.Func<System.Type> shouldRunBehavior = ItemTypeGet;
                if ((shouldRunBehavior != null))
                {
                    return shouldRunBehavior();
                }
                // The fallback uses the accessor name get_ItemType.
                return ((IStub)this).InstanceBehavior.Result<StubIQuerySource, System.Type>(this, "Remotion.Linq.Clauses.IQuerySource.get_ItemType");
            }
        }
    }
}
