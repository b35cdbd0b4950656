/*
 * Owns a native StairsLogicJoin through one pointer field and hands it back to native code once,
 * from Dispose or from the finalizer. After that it clears the field, so repeat calls do nothing.
 * The constructor refuses a null pointer. Both accessors return the field as it stands, so they
 * return null once the object has been released.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsComponentConnection : IDisposable
    {
        private unsafe StairsLogicJoin* m_pOwnedObject;

        internal unsafe StairsComponentConnection(StairsLogicJoin* _object)
        {
            this.m_pOwnedObject = _object;
            // The field is assigned before this check. A null argument therefore leaves it null,
            // and the finalizer that still runs for the unfinished object has nothing to release.
            if ((IntPtr) ((void*) _object) == IntPtr.Zero)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APISRC_StairsJoin.cpp", 32, "Autodesk::Revit::DB::Architecture::StairsComponentConnection::StairsComponentConnection"), "object");
        }

        ~StairsComponentConnection()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            StairsLogicJoin* stairsLogicJoinPtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) stairsLogicJoinPtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    // On Dispose the object goes to Module.fimv while it is still allocated and
                    // only then to Module.fhds; after that call the pointer is not touched again.
                    Module.fimv(stairsLogicJoinPtr);
                    Module.fhds((void*) stairsLogicJoinPtr);
                }
                else
                {
                    // The finalizer path does not free the object itself. It passes it to
                    // Module.esvq with a value Module.evrh derives from the application handle,
                    // and when Module.evni returns no handle nothing is called and the pointer is
                    // only dropped.
                    RevitApplication* _handle = Module.evni();
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.esvq(Module.evrh(_handle), this.m_pOwnedObject);
                }
                // With the field null, any later release call is a no-op.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe StairsLogicJoin* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe StairsLogicJoin* getNativeObjectAsStairsLogicJoin()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Release has already happened, so the finalizer is suppressed; it would only find
            // null.
            GC.SuppressFinalize((object) this);
        }
    }
}
