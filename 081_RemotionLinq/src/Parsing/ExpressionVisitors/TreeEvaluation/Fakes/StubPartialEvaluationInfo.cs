/*
 * Provides a test stub of PartialEvaluationInfo that carries the Fakes stub state: a call-base
 * flag, an optional behavior and an optional observer. When nothing has been assigned to the
 * instance, the behavior and observer getters fall back to the runtime's current defaults.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// PartialEvaluationInfo 的存根
    /// </summary>
    [DebuggerNonUserCode()]
    [StubClass(typeof(PartialEvaluationInfo))]
    [DebuggerDisplay("Stub of PartialEvaluationInfo")]
    public class StubPartialEvaluationInfo : Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.PartialEvaluationInfo, IStub<Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.PartialEvaluationInfo>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Backing field for CallBase; it is false until set.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until InstanceBehavior is set; until then the getter supplies the current default.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// 初始化 StubPartialEvaluationInfo 实例
        /// </summary>
        public StubPartialEvaluationInfo()
        {
            // InitializeStub has an empty body, so construction leaves all fields at their
            // defaults.
            this.InitializeStub();
        }
        
        /// <summary>
        /// 获取或设置一个值，它指示基行为中公开的方法是否被调用
        /// </summary>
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
        
        /// <summary>
        /// 获取或设置实例行为标志
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the stored behavior, or the current StubBehaviors
                // default when the field is null.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// 获取或设置实例观察器
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback as InstanceBehavior, but taken from StubObservers.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
