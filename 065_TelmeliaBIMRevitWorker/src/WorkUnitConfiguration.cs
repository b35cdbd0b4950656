using System;

namespace Telmelia.BIM.Revit.Worker
{
	/// <summary>
	/// A unit configuration object that provides helpers to work with a user interface.
	/// </summary>
	public sealed class WorkUnitConfiguration
	{
		/// <summary>
		/// Both helpers are required; units read them without null checks.
		/// </summary>
		public WorkUnitConfiguration(WorkUnitStepper stepper, WorkUnitCancellation cancellation)
		{
			// The stepper is shared by all units of a line, which compares its step count before
			// and after each unit.
			Stepper = stepper ?? throw new ArgumentNullException(nameof(stepper));
			Cancellation = cancellation ?? throw new ArgumentNullException(nameof(cancellation));
		}

		/// <summary>
		/// The <see cref="WorkUnitStepper"/> to provide progress notification.
		/// </summary>
		public WorkUnitStepper Stepper { get; }

		/// <summary>
		/// The <see cref="WorkUnitCancellation"/> to provide cancelling notification.
		/// </summary>
		public WorkUnitCancellation Cancellation { get; }
	}
}
