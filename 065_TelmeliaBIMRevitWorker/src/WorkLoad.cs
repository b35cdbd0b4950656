using System;

namespace Telmelia.BIM.Revit.Worker
{
	/// <summary>
	/// A bunch of informations needed for a <see cref="WorkUnit{TWorkLoad, TWorkTarget}"/>.
	/// </summary>
	public abstract class WorkLoad
	{
		protected WorkLoad()
		{

		}
	}

	/// <summary>
	/// The exception that is thrown if a <see cref="WorkLoad"/> is invalid.
	/// </summary>
	[Serializable]
	public sealed class WorkLoadInvalidException : Exception
	{
		/// <summary>
		/// Uses an empty message; the invalid work load stays available on the exception.
		/// </summary>
		public WorkLoadInvalidException(WorkLoad workLoad)
			: this( workLoad, string.Empty )
		{

		}

		public WorkLoadInvalidException(WorkLoad workLoad, string message)
			: base( message )
		{
			WorkLoad = workLoad;
		}

		public WorkLoad WorkLoad { get; }
	}
}
