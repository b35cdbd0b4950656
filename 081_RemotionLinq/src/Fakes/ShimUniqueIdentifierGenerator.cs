using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System;
using System.Diagnostics;

namespace Remotion.Linq.Fakes
{
	/// <summary>
	/// Shim type for <see cref="Remotion.Linq.UniqueIdentifierGenerator" />.
	/// </summary>
	[DebuggerNonUserCode]
	[DebuggerDisplay("UniqueIdentifierGenerator 的填充码")]
	[ShimClass(typeof(global::Remotion.Linq.UniqueIdentifierGenerator))]
	public class ShimUniqueIdentifierGenerator : ShimBase<global::Remotion.Linq.UniqueIdentifierGenerator>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ShimUniqueIdentifierGenerator"/> class.
		/// </summary>
		public ShimUniqueIdentifierGenerator()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ShimUniqueIdentifierGenerator"/> class.
		/// </summary>
		/// <param name="instance">The instance that the shim attaches to.</param>
		public ShimUniqueIdentifierGenerator(global::Remotion.Linq.UniqueIdentifierGenerator instance)
			: base(instance)
		{
		}
		/// <summary>
		/// Sets the shim behavior to <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" />.
		/// </summary>
		public static void BehaveAsCurrent()
		{
			// CurrentProxy is attached rather than the behaviour that is current right now.
			// Members without a delegate therefore follow whatever ShimBehaviors.Current is at the
			// moment they are called. This applies to every instance of the type.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.UniqueIdentifierGenerator), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy);
		}
		/// <summary>
		/// Sets the shim behavior to <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.
		/// </summary>
		public static void BehaveAsNotImplemented()
		{
			// With NotImplemented, any member of the type that has no delegate set throws
			// NotImplementedException when called. This makes calls that a test did not plan for
			// show up at once.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.UniqueIdentifierGenerator), global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
		}
		/// <summary>
		/// Sets the shim behavior for the shimmed type. Select one of the fields of
		/// <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors" /> or provide your own behavior.
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
		{
			set
			{
				// There is only a setter. The behaviour is stored per type by ShimBehaviors rather
				// than in this shim, so it cannot be read back through this class.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.UniqueIdentifierGenerator), value);
			}
		}
		/// <summary>
		/// Sets the delegate that is called when the method ".ctor" is called.
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.UniqueIdentifierGenerator> Constructor
		{
			[ShimMethod(".ctor", 20)]
			set
			{
				// A null instance makes the detour apply to every constructor call. The delegate
				// receives the object being built, and it runs in place of the real constructor
				// body.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.UniqueIdentifierGenerator), null, ".ctor", typeof(void));
			}
		}

		/// <summary>
		/// Sets the delegate that is called when the method
		/// "Remotion.Linq.UniqueIdentifierGenerator.AddKnownIdentifier(System.String)" is called.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> AddKnownIdentifierString
		{
			[ShimMethod("AddKnownIdentifier", 20)]
			set
			{
				// Uncurrify adapts the delegate, which takes only the string, to the runtime's
				// form with the instance first. Passing Instance limits the detour to the object
				// this shim wraps.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String>(), typeof(global::Remotion.Linq.UniqueIdentifierGenerator), Instance, "AddKnownIdentifier", typeof(void), typeof(global::System.String));
			}
		}

		/// <summary>
		/// Sets the delegate that is called when the method
		/// "Remotion.Linq.UniqueIdentifierGenerator.GetUniqueIdentifier(System.String)" is called.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> GetUniqueIdentifierString
		{
			[ShimMethod("GetUniqueIdentifier", 20)]
			set
			{
				// The return type and parameter type given here must match the real signature,
				// because the method is looked up by its name together with these types.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String, global::System.String>(), typeof(global::Remotion.Linq.UniqueIdentifierGenerator), Instance, "GetUniqueIdentifier", typeof(global::System.String), typeof(global::System.String));
			}
		}

		/// <summary>
		/// Sets the delegate that is called when the method
		/// "Remotion.Linq.UniqueIdentifierGenerator.IsKnownIdentifier(System.String)" is called.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Boolean> IsKnownIdentifierString
		{
			[ShimMethod("IsKnownIdentifier", 36)]
			set
			{
				// IsKnownIdentifier is not public, so the non-public setter is used to match the
				// member's visibility.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String, global::System.Boolean>(), typeof(global::Remotion.Linq.UniqueIdentifierGenerator), Instance, "IsKnownIdentifier", typeof(global::System.Boolean), typeof(global::System.String));
			}
		}

		/// <summary>
		/// Sets the delegate that is called when the method "Remotion.Linq.UniqueIdentifierGenerator.Reset" is called.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Reset
		{
			[ShimMethod("Reset", 20)]
			set
			{
				// Reset takes no arguments, so Uncurrify only adds the instance parameter in
				// front.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.UniqueIdentifierGenerator>(), typeof(global::Remotion.Linq.UniqueIdentifierGenerator), Instance, "Reset", typeof(void));
			}
		}

		/// <summary>
		/// Provides access to delegates defining the shimmed type's instance behavior.
		/// </summary>
		public static class AllInstances
		{
			/// <summary>
			/// Sets the delegate that is called when the method
			/// "Remotion.Linq.UniqueIdentifierGenerator.AddKnownIdentifier(System.String)" is called on any instance.
			/// </summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String> AddKnownIdentifierString
			{
				[ShimMethod("AddKnownIdentifier", 20)]
				set
				{
					// Null instead of Instance makes this detour apply to every instance. The
					// delegate takes the instance explicitly as its first argument, so no
					// Uncurrify is needed.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.UniqueIdentifierGenerator), null, "AddKnownIdentifier", typeof(void), typeof(global::System.String));
				}
			}

			/// <summary>
			/// Sets the delegate that is called when the method
			/// "Remotion.Linq.UniqueIdentifierGenerator.GetUniqueIdentifier(System.String)" is called on any instance.
			/// </summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String, global::System.String> GetUniqueIdentifierString
			{
				[ShimMethod("GetUniqueIdentifier", 20)]
				set
				{
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.UniqueIdentifierGenerator), null, "GetUniqueIdentifier", typeof(global::System.String), typeof(global::System.String));
				}
			}

			/// <summary>
			/// Sets the delegate that is called when the method
			/// "Remotion.Linq.UniqueIdentifierGenerator.IsKnownIdentifier(System.String)" is called on any instance.
			/// </summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.UniqueIdentifierGenerator, global::System.String, global::System.Boolean> IsKnownIdentifierString
			{
				[ShimMethod("IsKnownIdentifier", 36)]
				set
				{
					// As with the per-instance setter, the non-public variant matches the
					// visibility of IsKnownIdentifier.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.UniqueIdentifierGenerator), null, "IsKnownIdentifier", typeof(global::System.Boolean), typeof(global::System.String));
				}
			}

			/// <summary>
			/// Sets the delegate that is called when the method
			/// "Remotion.Linq.UniqueIdentifierGenerator.Reset" is called on any instance.
			/// </summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.UniqueIdentifierGenerator> Reset
			{
				[ShimMethod("Reset", 20)]
				set
				{
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.UniqueIdentifierGenerator), null, "Reset", typeof(void));
				}
			}
		}
	}
}
