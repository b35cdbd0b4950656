/*
 * Defines the exception for failures tied to one permission source. It carries the source's path
 * alongside the message, and ToString shows both. Because it derives from DataStorageException,
 * handlers for that type also catch it.
 */
using System;
using System.Runtime.Serialization;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
	[Serializable()]
	public class PermissionSourceException : DataStorageException
	{
		protected String mPermSrcPath;
		public String PermissionSourcePath { get { return mPermSrcPath; } }

		public PermissionSourceException(String permSrcPath, String errMsg)
				: base(errMsg)
		{
			mPermSrcPath = permSrcPath;
		}

		/// <summary>
		/// Takes its message from the inner exception, so the outer exception reads the same while
		/// keeping the original as InnerException.
		/// </summary>
		public PermissionSourceException(String permSrcPath, Exception innerException)
				: base(innerException.Message, innerException)
		{
			mPermSrcPath = permSrcPath;
		}

		public PermissionSourceException() { }
		public PermissionSourceException(String message) : base(message) { }
		protected PermissionSourceException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override String ToString()
		{
			return String.Format("FilePath: {0}, ErrMsg: {1}", mPermSrcPath, Message);
		}
	}
}
