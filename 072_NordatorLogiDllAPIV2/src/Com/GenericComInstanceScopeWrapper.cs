/*
 * Wraps a COM object and rejects non-COM instances at construction. On explicit disposal it
 * releases the object either once or fully, depending on the flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Com
{
	/// <summary>
	/// dispose and release com object. works for interfaces.
	/// </summary>
	public class GenericComInstanceScopeWrapper<T> : GenericObjectScopeWrapper<T>
	{
		private readonly bool _disposeFinalReleaseComObject;

		public GenericComInstanceScopeWrapper(T instance, bool disposeFinalReleaseComObject)
			: base(instance)
		{
			if (!Marshal.IsComObject(instance))
				throw new ArgumentException("instance is no ComObject!");
			_disposeFinalReleaseComObject = disposeFinalReleaseComObject;
		}

		protected override void Dispose(bool disposing)
		{
			// Finalizer calls do nothing here, so the COM reference is released only through
			// Dispose().
			if (!disposing)
				return;
			if (!_disposeFinalReleaseComObject)
				Marshal.ReleaseComObject(Object);
			else
			{
				base.Dispose(true);
				Marshal.FinalReleaseComObject(Object);
			}
		}
	}
}
