/*
 * Reverse iterator over the native data behind a CurveArray. newIterator frees any current
 * iterator, allocates an 8-byte Block8Record32, and stores in it the result of Operators.evie
 * applied to the pointer held in the container handle's first 8 bytes. __dtor is empty, so the
 * block is released only by deleteIterator, called either directly or at the start of the next
 * newIterator.
 */
using System;
using System.Runtime.ExceptionServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
  internal partial class CurveArrayIteratorReverse : CurveArrayIterator
  {
    unsafe Block8Record32* m_pIterator;

    //
    // Constructors
    //

    internal unsafe CurveArrayIteratorReverse(CurveArray pContainer)
      : base( pContainer)
    {
      m_pIterator = (Block8Record32*)IntPtr.Zero;
      return;
    }

    //
    // Methods
    //

    private void __dtor()
    {

    }

    internal override void newIterator()
    {
      unsafe
      {
        Block8Record32* pIterator;

        if (this.hasIterator())
        {
          // Freeing the old block here keeps repeated newIterator calls from holding two
          // allocations.
          this.deleteIterator();
        }
        pIterator = (Block8Record32*)Operators.NewObject(8);
        bool completed = false;

        try
        {
          if (pIterator == null)
          {
            pIterator = null;
          }
          else
          {
            NativeHandle05* pNative = this.container();

            *(long*)pIterator = (long)Operators.evie((sbyte*)*(long*)pNative);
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
          // Clearing the field leaves no stale address after the block is freed.
          this.m_pIterator = (Block8Record32*)IntPtr.Zero;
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
        base.Dispose(false);
      }
    }
  }
} // Autodesk.Revit.DB namespace
