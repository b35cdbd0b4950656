namespace Telmelia.BIM.Revit.Worker
{
	/// <summary>
	/// A processable unit of work.
	/// </summary>
	public abstract class WorkUnit<TWorkLoad, TWorkTarget>
		where TWorkLoad : WorkLoad
		where TWorkTarget : WorkTarget
	{
		protected WorkUnit()
		{

		}

		/// <summary>
		/// The <see cref="WorkLoad"/> that is used to prepare and determine the <see cref="WorkUnit"/>.
		/// </summary>
		public TWorkLoad WorkLoad
		{
			// Null until the setter has run; PrepareWork is only called through the setter.
			get => _workLoad;

			set
			{
				_workLoad = value;
				// Runs on every assignment, even when the same work load is set again, so
				// PrepareWork must tolerate being repeated.
				PrepareWork();
			}
		}

		private TWorkLoad _workLoad;

		/// <summary>
		/// Prepares the <see cref="WorkUnit"/>. This will be executed after the setter of <see cref="WorkLoad"/> has been called.
		/// </summary>
		protected abstract void PrepareWork();

		/// <summary>
		/// Returns a value indicating whether the work is prepared, that <see cref="WorkLoad"/> has been successfully proceeded by <see cref="PrepareWork"/>.
		/// </summary>
		public abstract bool IsWorkPrepared();

		/// <summary>
		/// Determines and returns the number of steps that will be raised while executing <see cref="DoWork"/>.
		/// </summary>
		public abstract int DetermineWork();

		/// <summary>
		/// Proceeds the processable unit with the specified <see cref="WorkTarget">work target</see> using the <see cref="WorkUnitConfiguration">configuration</see>.
		/// </summary>
		public abstract WorkResult DoWork(TWorkTarget workTarget, WorkUnitConfiguration workUnitConfiguration);
	}
}
