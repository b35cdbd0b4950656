/*
 * A stub that subclasses ExpressionTransformerRegistry and holds the settings the stub runtime
 * reads: whether to call the base implementation, the behavior for calls with no configured
 * delegate, and an observer of calls. The three values are kept in private fields behind public
 * properties. InstanceBehavior and InstanceObserver fall back to the runtime's current defaults
 * while their field is null.
 */
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Parsing.ExpressionVisitors.Transformation.Fakes
{
    /// <summary>
    /// Stub of ExpressionTransformerRegistry
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of ExpressionTransformerRegistry")]
    [StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry))]
    public class StubExpressionTransformerRegistry : global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry, IStub<global::Remotion.Linq.Parsing.ExpressionVisitors.Transformation.ExpressionTransformerRegistry>, IPartialStub
    {
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        public StubExpressionTransformerRegistry()
        {
            // The base registry's parameterless constructor has already run by the time
            // InitializeStub is called.
            this.InitializeStub();
        }
        
        /// <summary>
        /// 获取或设置一个值，指示是否应调用基类实现。
        /// </summary>
        public bool CallBase
        {
            get
            {
                // CallBase starts false, since the field is never assigned before a test sets it.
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
        
        /// <summary>
        /// 对该 Stub 配置行为。默认值为 StubBehaviors.Current。
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field yields StubBehaviors' current behavior. Null is the state after
                // construction, so assigning null restores that default.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// 对该 Stub 配置行为的观察程序。
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // A null field falls back to the observer StubObservers currently provides, so the
                // default follows that global setting.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
