/*
 * Forward iterator over a native curve array. newIterator allocates a native iterator and sets its
 * state by copying the first 64-bit word of the container into it. deleteIterator frees it and
 * clears the pointer. Dispose hands off to the base class in a finally block so base cleanup
 * always runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB 
{
 internal unsafe partial class SymbolicCurveArrayIteratorForward : SymbolicCurveArrayIterator
 {

/// <summary>
 ///   
 ///   Constructor
 ///   
/// </summary>
 /// <param name="pContainer">
 ///   
 ///   The container this iterator is for.
 ///   
/// </param>
 internal SymbolicCurveArrayIteratorForward( SymbolicCurveArray pContainer )
  
  : base( pContainer )
 {
  
  m_pIterator = null;
 }

 private void m_handmade_destructor()
 {
 }

 private protected override void newIterator()
 {
// An existing iterator is freed before a new one is made, so at most one is held.
if( hasIterator() )
  {deleteIterator();

 }
 Native.Std70.NativeCurveArrayForwardIterator* pIterator = (Native.Std70.NativeCurveArrayForwardIterator*)Module1.@new(8ul);
 if( pIterator != null )
 {
  try
  {
   // The starting state is the container's leading long value, copied as is.
   NativeCurveArray* pList = container();
   *(long*)pIterator = *(long*)pList;
  }
  catch
  {
   // If reading the container throws, the new block is freed and rethrown without being stored.
   Module1.delete((void*)pIterator);
   throw;
  }
 }
 m_pIterator = pIterator;
}

 private protected override void deleteIterator()
 {
if( hasIterator() )
 {Module1.delete((void*)m_pIterator);

// Nulling after freeing leaves no dangling address behind.
m_pIterator = null;
 }}

 [HandleProcessCorruptedStateExceptions]
 protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
 {
  if( disposing )
  {
   try
   {
    m_handmade_destructor();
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


 private Native.Std70.NativeCurveArrayForwardIterator* m_pIterator;

}

}
