/*
 * Base for a loaded native library: subclasses supply the raw symbol lookup and the call that
 * frees a handle. This class turns lookups into throwing or null-returning variants and into
 * managed delegates. Disposal runs once and raises Disposing first, so listeners can drop
 * delegates while the library is still loaded. It then frees the handle only when it is owned, and
 * clears Handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Telmelia.Framework.Core.Interoperability
{
    public abstract class DynamicLibrary : IDynamicLibrary
    {
        public IntPtr Handle { get; private set; }
        public bool OwnsHandle { get; }
        public bool IsDisposed { get; private set; }

        protected DynamicLibrary(IntPtr handle, bool ownsHandle)
        {
            if (handle == IntPtr.Zero) throw new ArgumentNullException(nameof(handle));

            Handle = handle;
            OwnsHandle = ownsHandle;
        }

        ~DynamicLibrary()
        {
            Dispose(false);
        }

        public event EventHandler Disposing;

        public void Dispose()
        {
            if (IsDisposed) return;

            IsDisposed = true;
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            try
            {
                Disposing?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception)
            {
                // Rethrown only on explicit Dispose; on the finalizer thread it is swallowed,
                // because an unhandled exception there ends the process.
                if (disposing) throw;
            }

            if (OwnsHandle) FreeLibrary(Handle);
            Handle = IntPtr.Zero;
        }

        protected abstract IntPtr GetProcedureAddress(string procName, ref Exception e);

        protected abstract void FreeLibrary(IntPtr handle);

        public IntPtr GetProcedureAddress(string procName)
        {
            Exception e = null;
            var address = GetProcedureAddress(procName, ref e);

            // A subclass may report failure either by returning zero or through e; either way the
            // cause is wrapped in ProcedureLoadException.
            if (address == IntPtr.Zero || e != null)
                throw new ProcedureLoadException(procName, e);

            return address;
        }

        public IntPtr TryGetProcedureAddress(string name)
        {
            Exception e = null;
            return GetProcedureAddress(name, ref e);
        }

        public Delegate GetProcedure(string name, Type delegateType)
        {
            var procAddress = GetProcedureAddress(name);
            return Marshal.GetDelegateForFunctionPointer(procAddress, delegateType);
        }

        public Delegate TryGetProcedure(string name, Type delegateType)
        {
            var procAddress = TryGetProcedureAddress(name);
            if (procAddress == IntPtr.Zero)
                return null;

            return Marshal.GetDelegateForFunctionPointer(procAddress, delegateType);
        }

        public TDelegate GetProcedure<TDelegate>(string name)
        {
            // The cast goes through object because an unconstrained type parameter cannot be cast
            // from Delegate directly.
            return (TDelegate)(object)GetProcedure(name, typeof(TDelegate));
        }

        public TDelegate TryGetProcedure<TDelegate>(string name)
        {
            return (TDelegate)(object)TryGetProcedure(name, typeof(TDelegate));
        }
    }
}
