/*
 * Carries one progress notification from the stepper: a message, the step before and after the
 * advance, and the maximum.
 */
using System;

namespace Telmelia.BIM.Revit.Worker
{
	public sealed class WorkUnitStepperEventArgs : EventArgs
	{
		public WorkUnitStepperEventArgs(string message, int lastStep, int currentStep, int maximumStep)
		{
			if (0 > lastStep) throw new ArgumentOutOfRangeException( nameof( lastStep ) );
			if (0 > currentStep) throw new ArgumentOutOfRangeException( nameof( currentStep ) );
			if (0 > maximumStep) throw new ArgumentOutOfRangeException( nameof( maximumStep ) );
			// Progress must be strictly forward. For example, last 2, current 5, max 10 is
			// accepted, but last 5, current 5 throws.
			if (lastStep >= currentStep) throw new ArgumentOutOfRangeException( $"{nameof( lastStep )} {nameof( currentStep )}" );
			if (maximumStep < lastStep) throw new ArgumentOutOfRangeException( $"{nameof( maximumStep )} {nameof( lastStep )}" );
			if (maximumStep < currentStep) throw new ArgumentOutOfRangeException( $"{nameof( maximumStep )} {nameof( currentStep )}" );

			// The message is checked after the step values, so a bad range is reported before a
			// null message.
			Message = message ?? throw new ArgumentNullException( nameof( message ) );

			LastStep = lastStep;
			CurrentStep = currentStep;
			MaximumStep = maximumStep;
		}

		public string Message { get; }

		public int LastStep { get; }
		public int CurrentStep { get; }
		public int MaximumStep { get; }
	}
}
