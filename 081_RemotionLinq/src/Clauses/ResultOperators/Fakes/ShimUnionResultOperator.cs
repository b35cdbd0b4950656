/*
 * Lets a test replace the bodies of UnionResultOperator's constructor, methods and property
 * accessors with delegates, either for one wrapped instance or for every instance. Each
 * instance-level property setter adapts the supplied delegate with Uncurrify so that it also takes
 * the receiver, then hands it to ShimRuntime along with the wrapped Instance, the member name, and
 * the return and parameter types that pick the overload. The nested AllInstances class registers
 * the same members with a null instance, so its delegates take the receiver explicitly and apply
 * to every object. Behavior and the BehaveAs helpers set a type-wide fallback, and Bind redirects
 * IQuerySource members to another object.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// Fakes type UnionResultOperator
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("UnionResultOperator 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator))]
    public class ShimUnionResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ShimUnionResultOperator"/>.
        /// </summary>
        public ShimUnionResultOperator()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of <see cref="ShimUnionResultOperator"/>.
        /// </summary>
        public ShimUnionResultOperator(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the behavior of the shim to current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so the choice is attached to the
            // UnionResultOperator type and not to the object this shim wraps; it therefore affects
            // every instance in the running test, whichever shim object was used to call it.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the shim to not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Takes the same route as BehaveAsCurrent but installs ShimBehaviors.NotImplemented,
            // so a member of the type that has no detour registered is answered by that behavior
            // rather than by the CurrentProxy one.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: there is no getter, so the behavior currently attached cannot be read
            // back through this class.
            set
            {
                // The behavior is attached to the Type object rather than to Instance, which is
                // why this property and both helper methods are static and need no wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), value);
            }
        }
        
        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The shim target instance.</param>
        public ShimUnionResultOperator Bind(global::Remotion.Linq.Clauses.IQuerySource target)
        {
            // A null target is rejected up front with ArgumentNullException naming the parameter,
            // and nothing is bound in that case.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            
            // The three type arguments name the shimmed type, this shim class and the interface
            // whose members are bound, so the calls redirected are the IQuerySource members of the
            // wrapped object, which go to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimUnionResultOperator, global::Remotion.Linq.Clauses.IQuerySource>(this, target);
            // Returns the same shim object so that further Bind calls or detour assignments can be
            // chained onto it.
            return this;
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.Clone(Remotion.Linq.Clauses.CloneContext).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            // The ShimMethod attribute ties this setter to the Clone method by name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
            set
            {
                // Uncurrify turns the one-argument Func<CloneContext, ResultOperatorBase> into a
                // delegate that also accepts the UnionResultOperator receiver, which is the shape
                // ShimRuntime registers; passing Instance limits the detour to the wrapped object,
                // and the trailing types, ResultOperatorBase as the return type and then
                // CloneContext, select the Clone overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.UnionResultOperator(System.String, System.Type, System.Linq.Expressions.Expression).
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string, global::System.Type, global::System.Linq.Expressions.Expression> ConstructorStringTypeExpression
        {
            // Tied to the constructor by its runtime name .ctor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // No object exists yet when a constructor runs, so this property is static and
                // registers with a null instance; the Action receives the object under
                // construction first, then the string, Type and Expression arguments, and void is
                // given as the return type. Example: assigning (self, name, type, source) => { }
                // makes every new UnionResultOperator(...) inside the shims context run that empty
                // delegate in place of the constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Type), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.ExecuteInMemory(Remotion.Linq.Clauses.StreamedData.StreamedSequence).
        /// </summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // ExecuteInMemory is generic, so the detour is registered with
            // SetGenericShimPublicInstance and the type-argument array { typeof(T) }; it covers
            // only the method closed over that T. Example: calling
            // ExecuteInMemoryOf1StreamedSequence<int>(...) leaves ExecuteInMemory<string>
            // untouched, so each element type a test uses needs its own call. Being a method
            // rather than a property, it receives the delegate as the shim argument.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), this.Instance, "ExecuteInMemory", new global::System.Type[] { typeof(T) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.GetConstantSource2().
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerable> GetConstantSource2
        {
            // Matched by name to the parameterless GetConstantSource2 method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetConstantSource2", 20)]
            set
            {
                // The target takes no parameters, so only the IEnumerable return type follows the
                // method name; after Uncurrify the registered delegate takes just the receiver and
                // returns the IEnumerable the test supplies.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Collections.IEnumerable>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "GetConstantSource2", typeof(global::System.Collections.IEnumerable));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.GetOutputDataInfo(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            // Matched by name to GetOutputDataInfo.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 20)]
            set
            {
                // The type list gives the return type first and then each parameter type, which is
                // why IStreamedDataInfo appears twice here: once as the result and once as the
                // inputInfo parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_ItemName().
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ItemNameGet
        {
            // Property accessors are shimmed through their accessor method names, get_ItemName in
            // this case.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ItemName", 20)]
            set
            {
                // Only reads of ItemName on the wrapped object are redirected; writes still go to
                // the real setter unless ItemNameSetString is also assigned, because the two
                // accessors are registered independently.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "get_ItemName", typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_ItemName(System.String).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ItemNameSetString
        {
            // Bound to the set_ItemName accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ItemName", 20)]
            set
            {
                // For a setter the return type is void and the single parameter is the new string
                // value; the test's Action sees that value, while Uncurrify supplies the receiver
                // slot.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "set_ItemName", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_ItemType().
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ItemTypeGet
        {
            // Bound to the get_ItemType accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ItemType", 20)]
            set
            {
                // Reads of ItemType on the wrapped object return whatever the delegate yields; a
                // value written through the real setter is not seen by such reads while this
                // detour is in place.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "get_ItemType", typeof(global::System.Type));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_ItemType(System.Type).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> ItemTypeSetType
        {
            // Bound to the set_ItemType accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ItemType", 20)]
            set
            {
                // Registered with void as the return type and System.Type as the sole parameter,
                // matching the shape of a property setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Type>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "set_ItemType", typeof(void), typeof(global::System.Type));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_Source2().
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> Source2Get
        {
            // Bound to the get_Source2 accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Source2", 20)]
            set
            {
                // The delegate returns the Expression that callers of Source2 on the wrapped
                // object will receive in place of the stored one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "get_Source2", typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_Source2(System.Linq.Expressions.Expression).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Linq.Expressions.Expression> Source2SetExpression
        {
            // Bound to the set_Source2 accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Source2", 20)]
            set
            {
                // Intercepts assignments to Source2 on the wrapped object; the Expression argument
                // is handed to the test delegate in place of the real setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "set_Source2", typeof(void), typeof(global::System.Linq.Expressions.Expression));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.ToString().
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            // Matched by name to the ToString override.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
            set
            {
                // Registered under the name ToString with no parameter types and a string result,
                // which selects the parameterless ToString of UnionResultOperator.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.TransformExpressions(System.Func`2[System.Linq.Expressions.Expression,System.Linq.Expressions.Expression]).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            // Matched by name to TransformExpressions.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
            set
            {
                // The single parameter type is the Func<Expression, Expression> transformation, so
                // the test's Action receives the same transformation callback that a caller passes
                // in, and void marks the method as returning nothing.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), (object)Instance, "TransformExpressions", typeof(void), typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>));
            }
        }
        
        /// <summary>
        /// Defines shims for all instances of type UnionResultOperator.
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.Clone(Remotion.Linq.Clauses.CloneContext).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                // In this class every delegate takes the UnionResultOperator receiver as its first
                // argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clone", 20)]
                set
                {
                    // Because the delegate already has the receiver parameter, it is passed on
                    // without Uncurrify, and the null instance makes the Clone detour apply to
                    // every object of the type rather than to one wrapped object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), typeof(global::Remotion.Linq.Clauses.CloneContext));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.ExecuteInMemory(Remotion.Linq.Clauses.StreamedData.StreamedSequence).
            /// </summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                // As with the instance-level version, only the ExecuteInMemory instantiation for
                // the given T is detoured, but here for all objects; the shim delegate receives
                // the receiver, then the input StreamedSequence.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((global::System.Delegate)shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "ExecuteInMemory", new global::System.Type[] { typeof(T) }, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence));
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.GetConstantSource2().
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Collections.IEnumerable> GetConstantSource2
            {
                // Tied by name to GetConstantSource2.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetConstantSource2", 20)]
                set
                {
                    // Applies to every instance; the delegate can inspect the receiver it is given
                    // to return a different IEnumerable per object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "GetConstantSource2", typeof(global::System.Collections.IEnumerable));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.GetOutputDataInfo(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                // Tied by name to GetOutputDataInfo.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetOutputDataInfo", 20)]
                set
                {
                    // Type-wide detour; the delegate receives the receiver and then the input
                    // info, and returns the IStreamedDataInfo result.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_ItemName().
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string> ItemNameGet
            {
                // Tied to the get_ItemName accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ItemName", 20)]
                set
                {
                    // Every read of ItemName on any UnionResultOperator goes to this delegate,
                    // which is passed the object being read.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "get_ItemName", typeof(string));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_ItemName(System.String).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string> ItemNameSetString
            {
                // Tied to the set_ItemName accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ItemName", 20)]
                set
                {
                    // Every write of ItemName on any instance reaches this Action with the target
                    // object and the new string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "set_ItemName", typeof(void), typeof(string));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_ItemType().
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Type> ItemTypeGet
            {
                // Tied to the get_ItemType accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ItemType", 20)]
                set
                {
                    // Replaces reads of ItemType for all instances; the receiver argument lets one
                    // delegate answer differently per object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "get_ItemType", typeof(global::System.Type));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_ItemType(System.Type).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Type> ItemTypeSetType
            {
                // Tied to the set_ItemType accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ItemType", 20)]
                set
                {
                    // Replaces writes of ItemType for all instances; the Action gets the object
                    // and the new Type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "set_ItemType", typeof(void), typeof(global::System.Type));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.get_Source2().
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Linq.Expressions.Expression> Source2Get
            {
                // Tied to the get_Source2 accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Source2", 20)]
                set
                {
                    // Replaces reads of Source2 for every instance, returning the Expression the
                    // delegate chooses for the given object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "get_Source2", typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.set_Source2(System.Linq.Expressions.Expression).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Linq.Expressions.Expression> Source2SetExpression
            {
                // Tied to the set_Source2 accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Source2", 20)]
                set
                {
                    // Replaces writes of Source2 for every instance; the Action gets the object
                    // and the Expression being assigned.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "set_Source2", typeof(void), typeof(global::System.Linq.Expressions.Expression));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.ToString().
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, string> ToString01
            {
                // Tied to ToString; this member is named ToString01 where the instance-level one
                // is named ToString.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
                set
                {
                    // Type-wide ToString detour registered with a null instance and a string
                    // return type; the delegate is given the object whose text is requested.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "ToString", typeof(string));
                }
            }
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.UnionResultOperator.TransformExpressions(System.Func`2[System.Linq.Expressions.Expression,System.Linq.Expressions.Expression]).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                // Tied to TransformExpressions.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TransformExpressions", 20)]
                set
                {
                    // Type-wide detour; the Action receives the object and the transformation
                    // callback that the caller passed in.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.UnionResultOperator), null, "TransformExpressions", typeof(void), typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>));
                }
            }
        }
    }
}
