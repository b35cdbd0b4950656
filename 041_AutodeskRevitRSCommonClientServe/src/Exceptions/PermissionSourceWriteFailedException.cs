/*
 * A write-failure form of PermissionSourceException: the workset SQLite source throws it when a
 * write or delete fails with any other exception, passing the database path and that exception.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
	[Serializable]
	class PermissionSourceWriteFailedException : PermissionSourceException
	{
		public PermissionSourceWriteFailedException(String permSrcPath, Exception innerException)
				: base(permSrcPath, innerException)
		{ }

		public PermissionSourceWriteFailedException() { }
		public PermissionSourceWriteFailedException(String message) : base(message) { }
		protected PermissionSourceWriteFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
