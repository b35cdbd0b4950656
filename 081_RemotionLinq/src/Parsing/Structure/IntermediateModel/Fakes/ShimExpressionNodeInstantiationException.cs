/*
 * Lets a test replace the non-public string constructor of ExpressionNodeInstantiationException
 * through the Microsoft Fakes shim runtime, and set a type-wide fallback behavior for its members.
 * Bind ties a shim to an ISerializable target, and the constructor setter registers with a null
 * instance, so every construction through that overload is detoured.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// ExpressionNodeInstantiationException 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("ExpressionNodeInstantiationException 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException))]
    public class ShimExpressionNodeInstantiationException : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException>
    {

        /// <summary>
        /// 创建新的 ShimExpressionNodeInstantiationException 直接填充码实例。
        /// </summary>
        public ShimExpressionNodeInstantiationException()
        {
        }

        /// <summary>
        /// 创建新的 ShimExpressionNodeInstantiationException 直接填充码实例。
        /// </summary>
        /// <param name="instance">
        /// 要填充的实例。
        /// </param>
        public ShimExpressionNodeInstantiationException(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.CurrentProxy"/>。这是默认行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, the same AttachToType call that
            // BehaveAsNotImplemented uses, but with a different behavior object.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为类型设置填充行为。
        /// </summary>
        /// <value>
        /// 要对填充类型实例调用的 <see cref="IShimBehavior"/>。
        /// </value>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches the behavior to the exception type itself rather than to a shim object.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException), value);
            }
        }

        /// <summary>
        /// 绑定输入入参的选择性子类型（含继承）。
        /// </summary>
        /// <param name="target">
        /// 要修改的输入实例。
        /// </param>
        /// <returns>
        /// 为获得方便而返回的实例。
        /// </returns>
        public ShimExpressionNodeInstantiationException Bind(System.Runtime.Serialization.ISerializable target)
        {
            // The reference comparison through object throws for a null target before anything is
            // bound.
            if ((object)target == null) 
            {
                throw new System.ArgumentNullException("target");
            }
            // The bound interface here is ISerializable, the third type argument, rather than
            // IExpressionNode as in the node shims.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException, ShimExpressionNodeInstantiationException, System.Runtime.Serialization.ISerializable>(this, target);
            return this;
        }

        /// <summary>
        /// 获取或设置构造函数调用的填充程序。
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException, string> ConstructorString
        {
            [ShimMethod(".ctor", 36)]
            set
            {
                // Registered as non-public, which matches this constructor's visibility. The
                // delegate receives the exception being built and its string argument, and the
                // single-entry Type array selects that overload.
                ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionNodeInstantiationException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(string)});
            }
        }
    }
}
