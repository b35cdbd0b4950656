/*
 * Dispose runs the Dispose(bool) override once with true, suppresses finalization, then raises
 * Disposed; the finalizer passes false instead.
 */
using System;

namespace Nordator.LogiDll.API.V2.Com
{
	public class Disposable : IDisposable
	{
		public event Action<Disposable> Disposed;

		protected bool IsDisposed { get; private set; }

		~Disposable()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			if (IsDisposed) return;
			IsDisposed = true;
			Dispose(true);
			GC.SuppressFinalize(this);
			var handler = Disposed;
			if (handler != null)
				handler(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
