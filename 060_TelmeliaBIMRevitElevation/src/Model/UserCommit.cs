/*
 * Pairs a user name with a time stamp; the name may be empty but not null, and the time stamp is
 * kept exactly as given.
 */
using System;

#nullable enable

namespace Telmelia.BIM.Revit.Elevation.Model
{
	public sealed class UserCommit
	{
		#region Constructors

		public UserCommit(string userName, DateTime timeStamp)
		{
			UserName = userName ?? throw new ArgumentNullException(nameof(userName));
			TimeStamp = timeStamp;
		}

		#endregion

		#region Public Properties

		public string UserName { get; }

		public DateTime TimeStamp { get; }

		#endregion
	}
}
