using System;

namespace Telmelia.BIM.Revit.Worker
{
	/// <summary>
	/// A class whose instance will be notified if user cancellation is requested (see <see cref="AbortWork()"/>).
	/// </summary>
	public sealed class WorkUnitCancellation
	{
		/// <summary>
		/// A value indicating whether cancelling is requested.
		/// </summary>
		public bool AbortedWork
		{
			// Once set it is never reset, so an instance serves a single run.
			get;
			private set;
		}

		/// <summary>
		/// Requests cancellation, determined by <see cref="AbortedWork"/>.
		/// </summary>
		public void AbortWork(object sender, EventArgs args)
		{
			// Matches the event handler signature so it can be attached directly to a cancel
			// event.
			AbortWork();
		}

		/// <summary>
		/// Requests cancellation, determined by <see cref="AbortedWork"/>.
		/// </summary>
		public void AbortWork()
		{
			// Repeated requests have no further effect.
			if (AbortedWork) {
				return;
			}

			AbortedWork = true;
		}
	}
}
