using System;
using Telmelia.BIM.Shared.Observable;

namespace Telmelia.BIM.Revit.Worker
{
	/// <summary>
	/// This class provides a step counter that can be observed.
	/// </summary>
	public sealed class WorkUnitStepper : IObservable<WorkUnitStepperEventArgs>
	{
		/// <summary>
		/// The default message used in <see cref="NextWorkStep(string, int)"/>.
		/// </summary>
		public static string DefaultMessage =>
			string.Empty;

		/// <summary>
		/// The default step value used in <see cref="NextWorkStep(string, int)"/>.
		/// </summary>
		public static int DefaultStep =>
			1;

		/// <summary>
		/// Needs 0 &lt;= currentStep &lt;= maximumStep; equal values give a stepper that is already
		/// finished.
		/// </summary>
		public WorkUnitStepper(int currentStep, int maximumStep)
		{
			if (currentStep < 0) throw new ArgumentOutOfRangeException(nameof(currentStep));
			if (maximumStep < currentStep) throw new ArgumentOutOfRangeException(nameof(maximumStep));

			CurrentStep = currentStep;
			MaximumStep = maximumStep;
		}

		public WorkUnitStepper(int maximumStep)
			: this(0, maximumStep)
		{

		}

		private readonly ObserverManager<WorkUnitStepperEventArgs> _observerManager = new ObserverManager<WorkUnitStepperEventArgs>();

		/// <summary>
		/// The current step.
		/// </summary>
		public int CurrentStep
		{
			get;
			private set;
		}

		/// <summary>
		/// The maximum step value.
		/// </summary>
		public int MaximumStep
		{
			get;
		}

		/// <summary>
		/// Steps yet to be done until maximum.
		/// </summary>
		public int RemainingSteps => MaximumStep - CurrentStep;

		/// <summary>
		/// <c>true</c> if work is finished, otherwise <c>false</c>.
		/// </summary>
		public bool Finished => RemainingSteps == 0;

		/// <summary>
		/// Steps to the next work step by using <see cref="DefaultStep"/> as step value and <see cref="DefaultMessage"/> as message.
		/// </summary>
		public void NextWorkStep()
		{
			// Advances by 1 with an empty message.
			NextWorkStep( DefaultMessage, DefaultStep );
		}

		/// <summary>
		/// Steps to the next work step by using <see cref="DefaultStep"/> as step value.
		/// </summary>
		public void NextWorkStep(string message)
		{
			NextWorkStep( message, DefaultStep );
		}

		/// <summary>
		/// Steps to the next work step by using <see cref="DefaultMessage"/> as message.
		/// </summary>
		public void NextWorkStep(int steps)
		{
			NextWorkStep( DefaultMessage, steps );
		}

		/// <summary>
		/// Steps to the next work step.
		/// </summary>
		public void NextWorkStep(string message, int steps)
		{
			if (message is null) throw new ArgumentNullException( nameof( message ) );
			// Steps must be positive, so every notification shows progress.
			if (steps <= 0) throw new ArgumentOutOfRangeException( nameof( steps ) );

			var last = CurrentStep;
			// The step is kept even if the check below fails, so after that exception CurrentStep
			// lies beyond MaximumStep and RemainingSteps is negative.
			CurrentStep += steps;

			// Going past the maximum throws after the step was added, and observers are not
			// notified.
			if (MaximumStep < CurrentStep) throw new ArgumentOutOfRangeException( nameof( MaximumStep ) );

			// Example: stepping 2 from 3 with maximum 10 reports last 3, current 5, maximum 10.
			var workUnitStepperEventArgs = new WorkUnitStepperEventArgs( message, last, CurrentStep, MaximumStep );
			_observerManager.OnNext( workUnitStepperEventArgs );
			// Completion is signalled only once the stepper is finished.
			if (Finished) _observerManager.OnCompleted();
		}

		/// <summary>
		/// Registers an observer to be notified on <see cref="WorkUnitStepperEventArgs"/> changes.
		/// </summary>
		public IDisposable Subscribe(IObserver<WorkUnitStepperEventArgs> observer)
		{
			// The returned handle ends the subscription when disposed.
			if (observer is null) throw new ArgumentNullException( nameof( observer ) );

			return _observerManager.Subscribe( observer );
		}
	}
}
