/*
 * Reverse counterpart of the forward family symbol set iterator. newIterator positions a fresh
 * native iterator with setReverseBegin instead of setBegin. Replacing, freeing and disposing work
 * the same way as in the forward version.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB 
{
 internal unsafe partial class FamilySymbolSetIteratorReverse : FamilySymbolSetIterator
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
 internal FamilySymbolSetIteratorReverse( FamilySymbolSet pContainer )
  
  : base( pContainer )
 {
  
  m_pIterator = null;
 }

 private void m_handmade_destructor()
 {
 }

 private protected override void newIterator()
 {
// Any existing iterator is freed first, so only one native iterator is held at a time.
if( hasIterator() )
  {deleteIterator();

 }
 Native.Layouts.SizedBlock16_22* pIterator = (Native.Layouts.SizedBlock16_22*)Module1.@new(16ul);
 if( pIterator != null )
 {
  // On failure the newly allocated block is freed and the exception is rethrown before m_pIterator
  // is assigned.
  try
  {
   Module1.setReverseBegin((Native.Layouts.NativeFamilySymbolSet*)container(), pIterator);
  }
  catch
  {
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

// Nulling the pointer after freeing keeps no dangling address for later calls.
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


 private Native.Layouts.SizedBlock16_22* m_pIterator;

}

}
