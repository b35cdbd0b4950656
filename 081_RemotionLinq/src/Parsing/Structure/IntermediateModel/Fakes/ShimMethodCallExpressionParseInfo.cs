/*
 * Lets a test control how MethodCallExpressionParseInfo behaves when no replacement is given. It
 * exposes only the type-wide Behavior setter and the two Behave methods, with no per-member
 * delegates. The private constructor prevents instances, and both Behave methods go through
 * Behavior.
 */
using System;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>MethodCallExpressionParseInfo 的 Shim 类。</summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(MethodCallExpressionParseInfo))]
    [System.Diagnostics.DebuggerDisplay("MethodCallExpressionParseInfo 的填充码")]
    public sealed class ShimMethodCallExpressionParseInfo : ShimBase
    {
        /// <summary>防止默认实例创建。</summary>
        private ShimMethodCallExpressionParseInfo()
            : base(typeof(MethodCallExpressionParseInfo))
        {
            ;
        }

        /// <summary>将 Shim 类的行为设置为当前行为(Shim 的默认行为；此行为将调用所有委托指定的 Shim，如果没有 Shim 适用，接着调用底层方法)。</summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 Shim 类的行为设置为未实现(调用时，此行为将调用所有委托指定的 Shim，但如果没有为设置的方法分配任何 Shim，则不调用底层方法并引发 NotImplementedException)。</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>设置 Shim 类的行为。</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The chosen behavior is attached to the type, so it covers every
                // MethodCallExpressionParseInfo rather than a single object.
                ShimBehaviors.AttachToType(typeof(MethodCallExpressionParseInfo), value);
            }
        }
    }
}
