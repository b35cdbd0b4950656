#if !SILVERLIGHT && !NETFX_CORE
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// Fakes fill-in class for <see cref="Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator" />
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ConcatResultOperator 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator))]
    public class ShimConcatResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimConcatResultOperator"/> class.
        /// </summary>
        public ShimConcatResultOperator()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimConcatResultOperator"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimConcatResultOperator(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator instance) : 
                base(instance)
        {
        }
        /// <summary>
        /// Sets the stub behavior to “CurrentBehavior” for all shimmed members
        /// of type global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Sets the stub behavior to “NotImplementedBehavior” for all shimmed members
        /// of type Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Type of behavior that is to be attached to all instance of this class.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), value);
            }
        }
        /// <summary>
        /// Bind the delegates of the shims to the methods of the <paramref name="target"/> instance
        /// and forget any substitution for <see cref="global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator" />.
        /// </summary>
        /// <param name="target">The target instance for all shims; must not be <c>null</c>.</param>
        public ShimConcatResultOperator Bind(global::Remotion.Linq.Clauses.IQuerySource target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimConcatResultOperator, global::Remotion.Linq.Clauses.IQuerySource>(this, target);
            return this;
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                        typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string, global::System.Type, global::System.Linq.Expressions.Expression> ConstructorStringTypeExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(string),
                        typeof(global::System.Type),
                        typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            global::System.Type[] a = new global::System.Type[] {
                    typeof(T)};
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "ExecuteInMemory", a, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerable> GetConstantSource2
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSource2", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Collections.IEnumerable>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "GetConstantSource2", typeof(global::System.Collections.IEnumerable), new global::System.Type[0]);
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ItemNameGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemName", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "get_ItemName", typeof(string), new global::System.Type[0]);
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ItemNameSetString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemName", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "set_ItemName", typeof(void), new global::System.Type[] {
                        typeof(string)});
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ItemTypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemType", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Type>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "get_ItemType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> ItemTypeSetType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemType", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Type>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "set_ItemType", typeof(void), new global::System.Type[] {
                        typeof(global::System.Type)});
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> Source2Get
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Source2", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Linq.Expressions.Expression>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "get_Source2", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[0]);
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> Source2SetExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Source2", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Linq.Expressions.Expression>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "set_Source2", typeof(void), new global::System.Type[] {
                        typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "ToString", typeof(string), new global::System.Type[0]);
            }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), this.Instance, "TransformExpressions", typeof(void), new global::System.Type[] {
                        typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }
        /// <summary>
        /// Fakes fill-in class for all instances of <see cref="Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator" />
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerDisplayAttribute("ConcatResultOperator 的填充码")]
        public static class AllInstances
        {
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                global::System.Type[] a = new global::System.Type[] {
                        typeof(T)};
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "ExecuteInMemory", a, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Collections.IEnumerable> GetConstantSource2
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetConstantSource2", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "GetConstantSource2", typeof(global::System.Collections.IEnumerable), new global::System.Type[0]);
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string> ItemNameGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemName", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "get_ItemName", typeof(string), new global::System.Type[0]);
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string> ItemNameSetString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemName", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "set_ItemName", typeof(void), new global::System.Type[] {
                            typeof(string)});
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Type> ItemTypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ItemType", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "get_ItemType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Type> ItemTypeSetType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ItemType", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "set_ItemType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Linq.Expressions.Expression> Source2Get
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Source2", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "get_Source2", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[0]);
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Linq.Expressions.Expression> Source2SetExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Source2", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "set_Source2", typeof(void), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, string> ToString01
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "ToString", typeof(string), new global::System.Type[0]);
                }
            }
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ConcatResultOperator), null, "TransformExpressions", typeof(void), new global::System.Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
#endif
