/*
 * Routes calls on SequenceTypePreservingResultOperatorBase to test delegates through the Fakes
 * shim runtime. Each setter registers one delegate for one member, which the runtime finds by its
 * name, return type and parameter types. The per-instance setters pass the wrapped object, so only
 * that object is affected. AllInstances and the static Constructor pass null instead, so they
 * affect every object of the type. Behavior decides what happens to members that have no delegate
 * registered.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses.ResultOperators;
using Remotion.Linq.Clauses.StreamedData;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
	/// <summary>Shim type for <see cref="T:Remotion.Linq.Clauses.ResultOperators.SequenceTypePreservingResultOperatorBase" />.</summary>
	[ShimClass(typeof(SequenceTypePreservingResultOperatorBase))]
	[DebuggerDisplay("SequenceTypePreservingResultOperatorBase 的填充码")]
	[DebuggerNonUserCode]
	public class ShimSequenceTypePreservingResultOperatorBase : ShimBase<SequenceTypePreservingResultOperatorBase>
	{
		/// <summary>
		/// Both GetOutputDataInfo properties target overloads that share one name. Only the
		/// parameter type array tells the runtime which overload to detour: StreamedSequenceInfo
		/// here, IStreamedDataInfo below.
		/// </summary>
		public FakesDelegates.Func<StreamedSequenceInfo, StreamedSequenceInfo> GetOutputDataInfoStreamedSequenceInfo
		{
			[ShimMethod("GetOutputDataInfo", 36)]
			set
			{
				// Uncurrify adapts a delegate that has no instance parameter to the
				// instance-taking form the runtime calls. This overload is registered through the
				// non-public call, while the IStreamedDataInfo overload below uses the public one.
				ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SequenceTypePreservingResultOperatorBase, StreamedSequenceInfo, StreamedSequenceInfo>(), typeof(SequenceTypePreservingResultOperatorBase), base.Instance, "GetOutputDataInfo", typeof(StreamedSequenceInfo), new Type[]
				{
					typeof(StreamedSequenceInfo)
				});
			}
		}

		public FakesDelegates.Func<IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
		{
			[ShimMethod("GetOutputDataInfo", 20)]
			set
			{
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SequenceTypePreservingResultOperatorBase, IStreamedDataInfo, IStreamedDataInfo>(), typeof(SequenceTypePreservingResultOperatorBase), base.Instance, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[]
				{
					typeof(IStreamedDataInfo)
				});
			}
		}

		public static FakesDelegates.Action<SequenceTypePreservingResultOperatorBase> Constructor
		{
			[ShimMethod(".ctor", 36)]
			set
			{
				// The empty type array selects the parameterless constructor. The delegate
				// receives the object being constructed as its only argument.
				ShimRuntime.SetShimNonPublicInstance(value, typeof(SequenceTypePreservingResultOperatorBase), null, ".ctor", typeof(void), new Type[0]);
			}
		}

		public static IShimBehavior Behavior
		{
			set
			{
				ShimBehaviors.AttachToType(typeof(SequenceTypePreservingResultOperatorBase), value);
			}
		}

		public ShimSequenceTypePreservingResultOperatorBase(SequenceTypePreservingResultOperatorBase instance) : base(instance)
		{
		}

		public static void BehaveAsCurrent()
		{
			// The behavior is attached to the type as a whole, not to the wrapped instance, so it
			// also covers objects that were never wrapped in this shim.
			ShimSequenceTypePreservingResultOperatorBase.Behavior = ShimBehaviors.CurrentProxy;
		}

		public static void BehaveAsNotImplemented()
		{
			// With NotImplemented, a member that has no delegate throws when called instead of
			// running its real body.
			ShimSequenceTypePreservingResultOperatorBase.Behavior = ShimBehaviors.NotImplemented;
		}

		public static class AllInstances
		{
			public static FakesDelegates.Func<SequenceTypePreservingResultOperatorBase, StreamedSequenceInfo, StreamedSequenceInfo> GetOutputDataInfoStreamedSequenceInfo
			{
				[ShimMethod("GetOutputDataInfo", 36)]
				set
				{
					// A null instance makes this detour apply to every object. The delegate
					// already takes the receiving object as its first argument, so no Uncurrify
					// step is needed.
					ShimRuntime.SetShimNonPublicInstance(value, typeof(SequenceTypePreservingResultOperatorBase), null, "GetOutputDataInfo", typeof(StreamedSequenceInfo), new Type[]
					{
						typeof(StreamedSequenceInfo)
					});
				}
			}

			public static FakesDelegates.Func<SequenceTypePreservingResultOperatorBase, IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
			{
				[ShimMethod("GetOutputDataInfo", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SequenceTypePreservingResultOperatorBase), null, "GetOutputDataInfo", typeof(IStreamedDataInfo), new Type[]
					{
						typeof(IStreamedDataInfo)
					});
				}
			}
		}
	}
}
