/*
 * A Fakes stub subclass of QueryableBase<T> that forwards each of its three constructors to the
 * matching base constructor and then runs an empty initialization hook. It carries the same
 * CallBase flag and per-instance behavior and observer settings as the other stubs. The behavior
 * and observer fall back to the runtime's current global values when unset.
 */
using System.Diagnostics;
using global::System.Linq;
using global::System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using Remotion.Linq.Parsing;
using Remotion.Linq.Parsing.Structure;

namespace Remotion.Linq.Fakes
{
    /// <summary>Stub type of Remotion.Linq.QueryableBase&lt;T&gt;</summary>
    [StubClass(typeof(QueryableBase<>))]
    [DebuggerDisplay("Stub of QueryableBase`1")]
    [DebuggerNonUserCode]
    public class StubQueryableBase<T> : QueryableBase<T>, IStub<QueryableBase<T>>, IStub, IStubObservable, IPartialStub
    {
        
        /// <summary>
        /// False by default, matching the other stubs in this namespace.
        /// </summary>
        private bool ___callBase;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>Initializes a new instance</summary>
        public StubQueryableBase(IQueryProvider provider)
            : base(provider)
        {
            // The provider goes straight to the base constructor; the stub adds no settings beyond
            // its defaults.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubQueryableBase(IQueryParser queryParser, IQueryExecutor executor)
            : base(queryParser, executor)
        {
            // The parser and executor are handed unchanged to the matching base constructor.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubQueryableBase(IQueryProvider provider, Expression expression)
            : base(provider, expression)
        {
            // The provider and expression are passed to the base constructor as given.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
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
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the runtime's current global behavior when no instance behavior has been
                // assigned.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the current global observer when none is set here, and that may be null.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
