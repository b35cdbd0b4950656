using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
	/// <summary>
	/// This object exists purely for benefit of testing.  During testing,
	/// GC may automatically call finalize to HandleObject and its subclasses.
	/// In this case, the Dispose method is expecting to release C reference
	/// counted resources.  Since the object's destructor has already been
	/// called, this results in an access violation.  A call to ForceDispose
	/// All will set the objects to be already disposed and ready for the GC
	/// to clean up.
	/// </summary>
	public abstract class HandleObject : SdeObject, IDisposable
	{
		internal HandleObject()
		{
		}

		/// <summary>
		/// Shares the handle of ptr and adds one reference. Each wrapper of the same handle must be
		/// disposed before Delete runs.
		/// </summary>
		internal HandleObject(SdeObject ptr)
			: base(ptr.opaque)
		{
			Register();
		}

		protected void Register()
		{
			ResourceRegistry.Register(this);
		}

		internal static void ForceDisposeAll()
		{
			ResourceRegistry.ForceDisposeAll();
		}

		protected abstract void Delete();

		/// <summary>
		/// Delete runs only when this call removes the last registry count. An unregistered handle,
		/// or one cleared by ForceDisposeAll, is never deleted here. Exceptions are swallowed so
		/// the finalizer path cannot throw.
		/// </summary>
		private void Dispose(bool disposing)
		{
			try
			{
				if (ResourceRegistry.HasReferences(this))
				{
					ResourceRegistry.Unregister(this);

					if (!ResourceRegistry.HasReferences(this))
					{
						Delete();

					}
				}
			}
			catch (Exception)
			{
			}

			// Only an explicit Dispose suppresses the finalizer.
			if (disposing)
			{
				GC.SuppressFinalize(this);
			}
		}


		public void Dispose()
		{
			Dispose(true);
		}


		internal void DisposewithoutGC()
		{
			Dispose(false);
		}


		~HandleObject()
		{
			Dispose(false);
		}
	}
}
