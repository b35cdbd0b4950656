/*
 * Lets a test detour ValueFromSequenceResultOperatorBase's non-public constructor, its static
 * constructor and ExecuteInMemory(IStreamedData), the last either for one wrapped object or,
 * through AllInstances, for every object. There is no parameterless constructor here, so an
 * instance-level shim must wrap an existing object, and the Behavior setter and its helpers attach
 * a fallback to the type as a whole.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// Fakes type ValueFromSequenceResultOperatorBase
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("ValueFromSequenceResultOperatorBase 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase))]
    public class ShimValueFromSequenceResultOperatorBase : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ShimValueFromSequenceResultOperatorBase"/>.
        /// </summary>
        public ShimValueFromSequenceResultOperatorBase(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the behavior of the shim to current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Type-wide, like all Behavior assignments: it applies to every
            // ValueFromSequenceResultOperatorBase in the test.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the shim to not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Installs the NotImplemented behavior for members of this type that have no detour.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only; the attached behavior cannot be read back here.
            set
            {
                // Attached to the Type object, so no wrapped instance is needed and the member is
                // static.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), value);
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase.ValueFromSequenceResultOperatorBase().
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase> Constructor
        {
            // Tied to the instance constructor .ctor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // The constructor is not public, so it is registered with
                // SetShimNonPublicInstance; it has no parameters, so the Action receives only the
                // object being built and the signature lists just void.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase.ExecuteInMemory(Remotion.Linq.Clauses.StreamedData.IStreamedData).
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteInMemoryIStreamedData
        {
            // Tied by name to ExecuteInMemory.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExecuteInMemory", 20)]
            set
            {
                // Uncurrify adds the receiver slot and Instance limits the detour to the wrapped
                // object; IStreamedData appears twice, as the return type and as the single
                // parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(), typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), (object)Instance, "ExecuteInMemory", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData));
            }
        }
        
        /// <summary>
        /// Sets the fake body of the static constructor of Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Tied to the static constructor .cctor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
            set
            {
                // A static constructor has neither receiver nor parameters, so only void is
                // listed; since the runtime runs a type initializer at most once, the detour must
                // be set before the type is first touched in the test.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Defines shims for all instances of type ValueFromSequenceResultOperatorBase.
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Sets the fake body of method Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase.ExecuteInMemory(Remotion.Linq.Clauses.StreamedData.IStreamedData).
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteInMemoryIStreamedData
            {
                // Tied by name to ExecuteInMemory.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExecuteInMemory", 20)]
                set
                {
                    // Null instance: every object's ExecuteInMemory(IStreamedData) runs this
                    // delegate, which receives the object and the input data.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), null, "ExecuteInMemory", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData), typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedData));
                }
            }
        }
    }
}
