/*
 * Forward iterator over the native data behind a CurveArrArray. newIterator frees any existing
 * iterator, allocates an 8-byte block and fills it by copying the first 8 bytes of the container's
 * native handle, with no native constructor involved. The block is freed by deleteIterator, which
 * both Dispose paths reach: through __dtor when disposing and directly when finalizing.
 */
using System;
using System.Runtime.ExceptionServices;

using Native.Std70;

namespace Autodesk.Revit.DB
{
  internal partial class CurveArrArrayIteratorForward : CurveArrArrayIterator
  {
    unsafe NativeCurveArrArrayIterator* m_pIterator;

    //
    // Constructors
    //

    internal unsafe CurveArrArrayIteratorForward(CurveArrArray pContainer)
      : base( pContainer)
    {
      m_pIterator = (NativeCurveArrArrayIterator*)IntPtr.Zero;
      return;
    }

    //
    // Methods
    //

    private void __dtor()
    {
      this.deleteIterator();
    }

    internal override void newIterator()
    {
      unsafe
      {
        NativeCurveArrArrayIterator* pIterator;

        if (this.hasIterator())
        {
          this.deleteIterator();
        }
        pIterator = (NativeCurveArrArrayIterator*)Operators.NewObject(8);
        bool completed = false;

        try
        {
          if (pIterator == null)
          {
            pIterator = null;
          }
          else
          {
            // The container handle is read as a single long and stored unchanged in the new block,
            // so the iterator holds the same value as the handle's first field.
            NativeHandle06* pNative = this.container();

            *(long*)pIterator = *(long*)pNative;
          }
          completed = true;
        }
        finally
        {
          if (!completed)
          {
            Operators.DeleteObject((void*)pIterator);
          }
        }
        this.m_pIterator = pIterator;
      }
    }

    internal override void deleteIterator()
    {
      unsafe
      {
        if (this.hasIterator())
        {
          Operators.DeleteObject((void*)this.m_pIterator);
          this.m_pIterator = (NativeCurveArrArrayIterator*)IntPtr.Zero;
        }
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.__dtor();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        // The finalizing path calls deleteIterator directly, so the native block is freed even
        // when Dispose was never called.
        this.deleteIterator();
        base.Dispose(false);
      }
    }
  }
} // Autodesk.Revit.DB namespace
