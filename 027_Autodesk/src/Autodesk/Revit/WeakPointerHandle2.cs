namespace Autodesk.Revit
{
	// **********************************************************
	// Wrapper class owning a native weak pointer for reference
	// counting supported objects.
	internal partial class WeakPointerHandle2 : System.IDisposable
	{
		/// <summary>
		/// Owned native weak pointer; it is null once released.
		/// </summary>
		private unsafe NativeBlock071* m_weakPtr;

		// just delete.
		private unsafe void deleteWeakPointer()
		{
			// The try/finally clears the field even if the native delete throws, so a second
			// release never deletes the same block again.
			try
			{
				NativeBlock071* ptr = m_weakPtr;
				// Makes repeated disposal harmless, since the field is null after the first
				// release.
				if( ptr != null )
				{
					NativeMethods.DeleteNativeBlock( ptr, 1u );
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// Lets corrupted-state exceptions from native cleanup reach this managed code instead of
		/// bypassing its finally blocks.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing){
				deleteWeakPointer();
			} else {
				deleteWeakPointer();
			}
		}

		// implements System.IDisposable.Dispose
		public void Dispose()
		{
			// this public Dispose function calls the protected Dispose function 
			// above, advertising that the instance is being manually disposed 
			// (or Disposed) by passing 'true'. 
			Dispose(true);

			// finally, suppressing finalization here avoids expensive Finalizer
			// queue processing.
			System.GC.SuppressFinalize(this);
		}
	}
}
