using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The path of a vanilla file that Revit may use.
    /// </summary>
	public class FilePath : ModelPath
	{
        /// <summary>
        /// The owned flag is passed to ModelPath, which decides whether the native path is released
        /// there.
        /// </summary>
        internal unsafe FilePath(global::FilePath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ModelPath*)@object, owned)
	    {
	    }

        internal unsafe FilePath(global::FilePath* @object)
            : base((global::ModelPath*)@object)
	    {
	    }

        /// <summary>
        /// Set a path to a file that Revit can access.
        /// </summary>
        /// <param name="path">The path</param>
        public unsafe FilePath(String path)
            : base((global::ModelPath*)Module1.setContentsFilePath(path), true)
	    {
	    }

        /// <summary>
        /// Internal use only. Not for public use.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base class still release its part if the subclass
                // release throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // This path runs the same steps in the same order when disposing is false.
                try
                {
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Internal use only. Not for public use.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
	}
}
