/*
 * Lets tests that run under Microsoft Fakes replace the behavior of ExpressionTreeParser members.
 * Each write-only property hands a delegate to ShimRuntime together with the target member's
 * metadata name, its return type and its parameter types, and the runtime detours that member to
 * the delegate. Properties on a shim object bind the detour to the one parser held in Instance.
 * The static properties and those in AllInstances pass a null instance, so they cover a static
 * member or every parser at once. Behavior decides what members without a detour do, and the
 * detours only take effect while a ShimsContext is open.
 */
namespace Remotion.Linq.Parsing.Structure.Fakes
{
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Parsing.ExpressionVisitors.Transformation;
    using Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation;
    using Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using Remotion.Linq.Parsing.Structure.NodeTypeProviders;
    using System.Linq.Expressions;
    using RemotionLinqParsingStructureIntermediateModelIExpressionNode = Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode;

    /// <summary>
    /// ExpressionTreeParser 的填充类(在测试模式下)。
    /// </summary>
    [ShimClassAttribute(typeof(ExpressionTreeParser))]
    [DebuggerDisplayAttribute("ExpressionTreeParser 的填充码")]
    [DebuggerNonUserCodeAttribute]
    public class ShimExpressionTreeParser : ShimBase<ExpressionTreeParser>
    {
        /// <summary>
        /// 创建一个用于 ExpressionTreeParser 类的填充类。 <see cref="ShimExpressionTreeParser"/> 将开始处于运行完整代码的状态。 <see cref="BehaveAsCurrent"/> 为确定性行为。
        /// </summary>
        public ShimExpressionTreeParser()
        {
        }

        /// <summary>
        /// 创建一个用于 ExpressionTreeParser 类的填充类。 <see cref="ShimExpressionTreeParser"/> 将开始处于运行完整代码的状态。 <see cref="BehaveAsCurrent"/> 为确定性行为。
        /// </summary>
        public ShimExpressionTreeParser(ExpressionTreeParser instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 侦听 <see cref="ShimExpressionTreeParser"/> 的所有实例以了解基础的 <see cref="ExpressionTreeParser"/>，如同存根中未填充的方法都调用真实代码。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes each member that has no detour run the real ExpressionTreeParser
            // code. This goes through the Behavior setter, so it applies to the type as a whole
            // and not just to one shim object.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 侦听 <see cref="ShimExpressionTreeParser"/> 的所有实例以了解基础的 <see cref="ExpressionTreeParser"/>，如同存根中未填充的方法都会引发异常，从而使存根的行为有意义。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, calling an ExpressionTreeParser member that has no detour
            // throws instead of running the real code. A test then fails at once when it reaches a
            // member it did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 获取或设置 <see cref="ShimExpressionTreeParser"/> 的可配置填充行为。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // The property has no getter, so the behavior in force cannot be read back through
            // this class.
            set
            {
                // Keying the behavior on typeof(ExpressionTreeParser) means it is shared by all
                // parser instances instead of being held in this shim object.
                ShimBehaviors.AttachToType(typeof(ExpressionTreeParser), value);
            }
        }

        /// <summary>
        /// 获取或设置对 ExpressionTreeParser 构造函数的填充实现。
        /// </summary>
        public static FakesDelegates.Action<ExpressionTreeParser, INodeTypeProvider, IExpressionTreeProcessor> ConstructorINodeTypeProviderIExpressionTreeProcessor
        {
            // The attribute ties this setter to the instance constructor by its metadata name
            // .ctor.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance argument means the detour replaces the two-argument
                // constructor for every new ExpressionTreeParser. The delegate receives the object
                // under construction first, then the node type provider and the processor. The
                // type list void, INodeTypeProvider, IExpressionTreeProcessor picks this overload,
                // so it has to match the real constructor's signature.
                ShimRuntime.SetShimPublicInstance(value, typeof(ExpressionTreeParser), null, ".ctor", typeof(void), typeof(INodeTypeProvider), typeof(IExpressionTreeProcessor));
            }
        }

        /// <summary>
        /// 获取或设置 CreateDefault 方法的填充实现。
        /// </summary>
        public static FakesDelegates.Func<ExpressionTreeParser> CreateDefault
        {
            // CreateDefault is static, so this setter is static and no instance is bound.
            [ShimMethodAttribute("CreateDefault", 24)]
            set
            {
                // The delegate goes in unchanged, without Uncurrify, because a static method has
                // no receiver. The only type after the name is the return type, and with no
                // parameter types this matches the parameterless CreateDefault.
                ShimRuntime.SetShimPublicStatic(value, typeof(ExpressionTreeParser), "CreateDefault", typeof(ExpressionTreeParser));
            }
        }

        /// <summary>
        /// 获取或设置 CreateDefaultNodeTypeProvider 方法的填充实现。
        /// </summary>
        public static FakesDelegates.Func<CompoundNodeTypeProvider> CreateDefaultNodeTypeProvider
        {
            [ShimMethodAttribute("CreateDefaultNodeTypeProvider", 24)]
            set
            {
                // The pattern is the same as CreateDefault. The declared return type
                // CompoundNodeTypeProvider is part of the signature that names the method here.
                ShimRuntime.SetShimPublicStatic(value, typeof(ExpressionTreeParser), "CreateDefaultNodeTypeProvider", typeof(CompoundNodeTypeProvider));
            }
        }

        /// <summary>
        /// 获取或设置 CreateDefaultProcessor 方法的填充实现。
        /// </summary>
        public static FakesDelegates.Func<IExpressionTranformationProvider, IEvaluatableExpressionFilter, CompoundExpressionTreeProcessor> CreateDefaultProcessorIExpressionTranformationProviderIEvaluatableExpressionFilter
        {
            // The property name adds the parameter type names to the method name, the same scheme
            // every property in this class follows.
            [ShimMethodAttribute("CreateDefaultProcessor", 24)]
            set
            {
                // The type list gives the return type CompoundExpressionTreeProcessor first, then
                // the two parameter types in declaration order. Swapping them would describe a
                // different signature.
                ShimRuntime.SetShimPublicStatic(value, typeof(ExpressionTreeParser), "CreateDefaultProcessor", typeof(CompoundExpressionTreeProcessor), typeof(IExpressionTranformationProvider), typeof(IEvaluatableExpressionFilter));
            }
        }

        /// <summary>
        /// 获取或设置 GetLambdaArgument 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, LambdaExpression> GetLambdaArgumentMethodCallExpression
        {
            // GetLambdaArgument is non-public, so the setter below uses SetShimNonPublicInstance
            // rather than the public variant.
            [ShimMethodAttribute("GetLambdaArgument", 36)]
            set
            {
                // Uncurrify turns the test's Func<MethodCallExpression, LambdaExpression> into a
                // delegate that also accepts the ExpressionTreeParser receiver, which it then
                // ignores. Passing this.Instance limits the detour to the wrapped parser. For
                // example, with parsers p1 and p2 and a shim built on p1, only calls on p1 are
                // redirected and p2 keeps running its own code.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, MethodCallExpression, LambdaExpression>(), typeof(ExpressionTreeParser), this.Instance, "GetLambdaArgument", typeof(LambdaExpression), typeof(MethodCallExpression));
            }
        }

        /// <summary>
        /// 获取或设置 GetLambdaExpression 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, LambdaExpression> GetLambdaExpressionExpression
        {
            [ShimMethodAttribute("GetLambdaExpression", 36)]
            set
            {
                // This works like GetLambdaArgument: a non-public instance member bound to the
                // wrapped parser, with LambdaExpression returned and one Expression parameter.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, LambdaExpression>(), typeof(ExpressionTreeParser), this.Instance, "GetLambdaExpression", typeof(LambdaExpression), typeof(Expression));
            }
        }

        /// <summary>
        /// 获取或设置 GetQueryOperatorExpression 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, MethodCallExpression> GetQueryOperatorExpressionExpression
        {
            [ShimMethodAttribute("GetQueryOperatorExpression", 20)]
            set
            {
                // GetQueryOperatorExpression is public, hence SetShimPublicInstance. The binding
                // to this.Instance and the use of Uncurrify match the non-public members.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, MethodCallExpression>(), typeof(ExpressionTreeParser), this.Instance, "GetQueryOperatorExpression", typeof(MethodCallExpression), typeof(Expression));
            }
        }

        /// <summary>
        /// 获取或设置 InferAssociatedIdentifierForSource 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, string> InferAssociatedIdentifierForSourceMethodCallExpression
        {
            [ShimMethodAttribute("InferAssociatedIdentifierForSource", 36)]
            set
            {
                // Here the return type in the list is string, which follows the name and comes
                // before the single MethodCallExpression parameter.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, MethodCallExpression, string>(), typeof(ExpressionTreeParser), this.Instance, "InferAssociatedIdentifierForSource", typeof(string), typeof(MethodCallExpression));
            }
        }

        /// <summary>
        /// 获取或设置 NodeTypeProvider 属性的填充实现。
        /// </summary>
        public FakesDelegates.Func<INodeTypeProvider> NodeTypeProviderGet
        {
            // A property getter is shimmed through its accessor method, get_NodeTypeProvider,
            // since the property itself has no code to detour.
            [ShimMethodAttribute("get_NodeTypeProvider", 20)]
            set
            {
                // Only the return type follows the name because the getter takes no parameters.
                // Uncurrify with two type arguments wraps a parameterless Func and adds the
                // receiver.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ExpressionTreeParser, INodeTypeProvider>(), typeof(ExpressionTreeParser), this.Instance, "get_NodeTypeProvider", typeof(INodeTypeProvider));
            }
        }

        /// <summary>
        /// 获取或设置 ParseMethodCallExpression 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseMethodCallExpressionMethodCallExpressionString
        {
            [ShimMethodAttribute("ParseMethodCallExpression", 36)]
            set
            {
                // The method takes two parameters, MethodCallExpression then string, and both the
                // type list and the Func type arguments to Uncurrify must keep that order. In the
                // Func, the last type argument is the return type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, MethodCallExpression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode>(), typeof(ExpressionTreeParser), this.Instance, "ParseMethodCallExpression", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(MethodCallExpression), typeof(string));
            }
        }

        /// <summary>
        /// 获取或设置 ParseNode 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseNodeExpressionString
        {
            [ShimMethodAttribute("ParseNode", 36)]
            set
            {
                // ParseNode has the same delegate shape and type list as
                // ParseNonQueryOperatorExpression below. Only the name string tells the two apart,
                // so swapping the strings would detour the other method.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode>(), typeof(ExpressionTreeParser), this.Instance, "ParseNode", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression), typeof(string));
            }
        }

        /// <summary>
        /// 获取或设置 ParseNonQueryOperatorExpression 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseNonQueryOperatorExpressionExpressionString
        {
            [ShimMethodAttribute("ParseNonQueryOperatorExpression", 36)]
            set
            {
                // This is the same shape as ParseNode, with a different target name and thus a
                // different method.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode>(), typeof(ExpressionTreeParser), this.Instance, "ParseNonQueryOperatorExpression", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression), typeof(string));
            }
        }

        /// <summary>
        /// 获取或设置 ParseTree 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseTreeExpression
        {
            [ShimMethodAttribute("ParseTree", 20)]
            set
            {
                // ParseTree is public and takes one Expression. The detour replaces it only for
                // the wrapped parser.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, RemotionLinqParsingStructureIntermediateModelIExpressionNode>(), typeof(ExpressionTreeParser), this.Instance, "ParseTree", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression));
            }
        }
        
        /// <summary>
        /// 获取或设置 Processor 属性的填充实现。
        /// </summary>
        public FakesDelegates.Func<IExpressionTreeProcessor> ProcessorGet
        {
            [ShimMethodAttribute("get_Processor", 20)]
            set
            {
                // The Processor getter is reached through its accessor name get_Processor and has
                // no parameters, so only IExpressionTreeProcessor follows the name.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ExpressionTreeParser, IExpressionTreeProcessor>(), typeof(ExpressionTreeParser), this.Instance, "get_Processor", typeof(IExpressionTreeProcessor));
            }
        }

        /// <summary>
        /// 获取或设置对 ExpressionTreeParser 构造函数的填充实现。
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            // This targets the type initializer by its metadata name .cctor. The setter is static
            // because the initializer belongs to the type and not to any object.
            [ShimMethodAttribute(".cctor", 40)]
            set
            {
                // The Action takes no arguments and returns void, so only typeof(void) follows the
                // name.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(ExpressionTreeParser), ".cctor", typeof(void));
            }
        }

        /// <summary>
        /// 获取或设置 &lt;GetLambdaArgument&gt;b__0 方法的填充实现。
        /// </summary>
        public FakesDelegates.Func<Expression, LambdaExpression> _GetLambdaArgumentb__0Expression
        {
            // The member name is used exactly as it stands, angle brackets included. The name
            // string has to match it character for character.
            [ShimMethodAttribute("<GetLambdaArgument>b__0", 36)]
            set
            {
                // This is an instance member, so it is bound to this.Instance through Uncurrify in
                // the same way as GetLambdaArgument.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ExpressionTreeParser, Expression, LambdaExpression>(), typeof(ExpressionTreeParser), this.Instance, "<GetLambdaArgument>b__0", typeof(LambdaExpression), typeof(Expression));
            }
        }

        /// <summary>
        /// 获取或设置 &lt;GetLambdaArgument&gt;b__1 方法的填充实现。
        /// </summary>
        public static FakesDelegates.Func<LambdaExpression, bool> _GetLambdaArgumentb__1LambdaExpression
        {
            // Unlike b__0, this member is static, so the property is static even though it sits
            // among instance-bound properties.
            [ShimMethodAttribute("<GetLambdaArgument>b__1", 40)]
            set
            {
                // A static target takes the delegate as is. The type list gives bool as the return
                // type and LambdaExpression as the one parameter.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(ExpressionTreeParser), "<GetLambdaArgument>b__1", typeof(bool), typeof(LambdaExpression));
            }
        }

        /// <summary>
        /// 定义 ExpressionTreeParser 的全部实例的填充
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置 GetLambdaArgument 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, MethodCallExpression, LambdaExpression> GetLambdaArgumentMethodCallExpression
            {
                // Each property here mirrors an instance-bound property above. The difference is
                // that the delegate takes the parser as its first argument and the instance passed
                // is null, so one assignment redirects the member on every ExpressionTreeParser.
                [ShimMethodAttribute("GetLambdaArgument", 36)]
                set
                {
                    // Because the receiver arrives as the first delegate argument, a shared detour
                    // can still tell which parser was called.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "GetLambdaArgument", typeof(LambdaExpression), typeof(MethodCallExpression));
                }
            }

            /// <summary>
            /// 获取或设置 GetLambdaExpression 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, LambdaExpression> GetLambdaExpressionExpression
            {
                [ShimMethodAttribute("GetLambdaExpression", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "GetLambdaExpression", typeof(LambdaExpression), typeof(Expression));
                }
            }

            /// <summary>
            /// 获取或设置 GetQueryOperatorExpression 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, MethodCallExpression> GetQueryOperatorExpressionExpression
            {
                [ShimMethodAttribute("GetQueryOperatorExpression", 20)]
                set
                {
                    // This is the public variant for GetQueryOperatorExpression, applied to every
                    // instance through the null instance argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ExpressionTreeParser), null, "GetQueryOperatorExpression", typeof(MethodCallExpression), typeof(Expression));
                }
            }

            /// <summary>
            /// 获取或设置 InferAssociatedIdentifierForSource 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, MethodCallExpression, string> InferAssociatedIdentifierForSourceMethodCallExpression
            {
                [ShimMethodAttribute("InferAssociatedIdentifierForSource", 36)]
                set
                {
                    // The delegate's type arguments read parser, MethodCallExpression, string, in
                    // the same order the runtime passes receiver, argument and result.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "InferAssociatedIdentifierForSource", typeof(string), typeof(MethodCallExpression));
                }
            }

            /// <summary>
            /// 获取或设置 NodeTypeProvider 属性的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, INodeTypeProvider> NodeTypeProviderGet
            {
                [ShimMethodAttribute("get_NodeTypeProvider", 20)]
                set
                {
                    // This covers the NodeTypeProvider getter on every parser. The delegate gets
                    // only the receiver because the getter has no parameters.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ExpressionTreeParser), null, "get_NodeTypeProvider", typeof(INodeTypeProvider));
                }
            }

            /// <summary>
            /// 获取或设置 ParseMethodCallExpression 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, MethodCallExpression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseMethodCallExpressionMethodCallExpressionString
            {
                [ShimMethodAttribute("ParseMethodCallExpression", 36)]
                set
                {
                    // The delegate is the three-argument Func with the receiver first, matching
                    // the two-parameter ParseMethodCallExpression plus its receiver.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "ParseMethodCallExpression", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(MethodCallExpression), typeof(string));
                }
            }

            /// <summary>
            /// 获取或设置 ParseNode 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseNodeExpressionString
            {
                [ShimMethodAttribute("ParseNode", 36)]
                set
                {
                    // As with the instance-bound version, only the name string separates this from
                    // ParseNonQueryOperatorExpression.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "ParseNode", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression), typeof(string));
                }
            }

            /// <summary>
            /// 获取或设置 ParseNonQueryOperatorExpression 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, string, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseNonQueryOperatorExpressionExpressionString
            {
                [ShimMethodAttribute("ParseNonQueryOperatorExpression", 36)]
                set
                {
                    // Same delegate shape and type list as ParseNode, aimed at
                    // ParseNonQueryOperatorExpression for all instances.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "ParseNonQueryOperatorExpression", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression), typeof(string));
                }
            }

            /// <summary>
            /// 获取或设置 ParseTree 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, RemotionLinqParsingStructureIntermediateModelIExpressionNode> ParseTreeExpression
            {
                [ShimMethodAttribute("ParseTree", 20)]
                set
                {
                    // This redirects the public ParseTree on every parser, so each tree parse in
                    // the test goes through the delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ExpressionTreeParser), null, "ParseTree", typeof(RemotionLinqParsingStructureIntermediateModelIExpressionNode), typeof(Expression));
                }
            }
            
            /// <summary>
            /// 获取或设置 Processor 属性的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, IExpressionTreeProcessor> ProcessorGet
            {
                [ShimMethodAttribute("get_Processor", 20)]
                set
                {
                    // This covers the Processor getter for all instances, with the receiver as the
                    // only delegate argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ExpressionTreeParser), null, "get_Processor", typeof(IExpressionTreeProcessor));
                }
            }

            /// <summary>
            /// 获取或设置 &lt;GetLambdaArgument&gt;b__0 方法的填充实现。
            /// </summary>
            public static FakesDelegates.Func<ExpressionTreeParser, Expression, LambdaExpression> _GetLambdaArgumentb__0Expression
            {
                [ShimMethodAttribute("<GetLambdaArgument>b__0", 36)]
                set
                {
                    // Only b__0 has an all-instances form, since b__1 is static and its own setter
                    // already applies type-wide.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ExpressionTreeParser), null, "<GetLambdaArgument>b__0", typeof(LambdaExpression), typeof(Expression));
                }
            }
        }
    }
}
