/*
 * Lets a test replace static members of MethodCallExpressionNodeFactory with delegates. The
 * private constructor means this shim class is never instantiated, so it is used only through its
 * static members. Every setter registers its delegate with ShimRuntime under the type, a method
 * name, a return type and the parameter types, without an instance, so a replacement affects all
 * callers. Behavior and the two Behave methods set the type-wide handling of members that have no
 * delegate.
 */
using System;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>MethodCallExpressionNodeFactory 的 Shim 类。</summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(MethodCallExpressionNodeFactory))]
    [System.Diagnostics.DebuggerDisplay("MethodCallExpressionNodeFactory 的填充码")]
    public sealed class ShimMethodCallExpressionNodeFactory : ShimBase
    {
        /// <summary>防止默认实例创建。</summary>
        private ShimMethodCallExpressionNodeFactory()
            : base(typeof(MethodCallExpressionNodeFactory))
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
                ShimBehaviors.AttachToType(typeof(MethodCallExpressionNodeFactory), value);
            }
        }

        /// <summary>获取或设置辅助程序以实现 CreateExpressionNode 方法实现。</summary>
        public static FakesDelegates.Func<Type, MethodCallExpressionParseInfo, object[], IExpressionNode> CreateExpressionNodeTypeMethodCallExpressionParseInfoObjectArray
        {
            [ShimMethod("CreateExpressionNode", 24)]
            set
            {
                // CreateExpressionNode is public and static, so SetShimPublicStatic is used with
                // no instance argument. The delegate receives the node Type, the parse info and
                // the extra object array in that order and returns the IExpressionNode.
                ShimRuntime.SetShimPublicStatic(value, typeof(MethodCallExpressionNodeFactory), "CreateExpressionNode", typeof(IExpressionNode), new Type[] { typeof(Type), typeof(MethodCallExpressionParseInfo), typeof(Object[]) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 GetArgumentMismatchMessage 方法实现。</summary>
        public static FakesDelegates.Func<ArgumentException, string> GetArgumentMismatchMessageArgumentException
        {
            [ShimMethod("GetArgumentMismatchMessage", 40)]
            set
            {
                // GetArgumentMismatchMessage is registered as non-public static, and the delegate
                // receives the ArgumentException and returns the message string in its place.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(MethodCallExpressionNodeFactory), "GetArgumentMismatchMessage", typeof(string), new Type[] { typeof(ArgumentException) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 GetParameterArray 方法实现。</summary>
        public static FakesDelegates.Func<ConstructorInfo, MethodCallExpressionParseInfo, object[], object[]> GetParameterArrayConstructorInfoMethodCallExpressionParseInfoObjectArray
        {
            [ShimMethod("GetParameterArray", 40)]
            set
            {
                // The delegate returns the object array that stands in for what GetParameterArray
                // would produce from the ConstructorInfo, parse info and extra arguments.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(MethodCallExpressionNodeFactory), "GetParameterArray", typeof(Object[]), new Type[] { typeof(ConstructorInfo), typeof(MethodCallExpressionParseInfo), typeof(Object[]) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 &lt;CreateExpressionNode&gt;b__0 方法实现。</summary>
        public static FakesDelegates.Func<ConstructorInfo, bool> _CreateExpressionNodeb__0ConstructorInfo
        {
            [ShimMethod("<CreateExpressionNode>b__0", 40)]
            set
            {
                // The method name is used as it stands, angle brackets included, to find the
                // method. The delegate receives a ConstructorInfo and returns a bool.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(MethodCallExpressionNodeFactory), "<CreateExpressionNode>b__0", typeof(bool), new Type[] { typeof(ConstructorInfo) });
            }
        }
    }
}
