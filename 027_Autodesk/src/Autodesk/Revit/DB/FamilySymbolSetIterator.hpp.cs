using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB 
{
 /// <summary>
 ///   
 ///   Family symbols container iterator.
 ///   
 /// </summary>
 public abstract unsafe class FamilySymbolSetIterator : APIObject, IEnumerator 
 {
  private void m_handmade_destructor()
  {
  }


/// <summary>
 ///   
 ///  Gets a member from the container. 
 ///   
/// </summary>
 /// <value>
 ///   
 ///   Return family symbols from the container;
 ///   
/// </value>
 public virtual object Current
 {
  get
  {
  // Without a live iterator, before the first MoveNext or after Reset, reading Current throws
  // InvalidOperationException.
  if ( hasIterator() )
return fromIterator();

throw new Autodesk.Revit.Exceptions.InvalidOperationException
 
(
 new global::Autodesk.Revit.Exceptions.FunctionId
 
( 
"d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFamilySymbolSet.cpp",  24,  "Autodesk::Revit::DB::FamilySymbolSetIterator::Current::get")
 , 
string.Empty
 );
 }
 }



/// <summary>
 ///   
 /// Increments the iterator of the container.
 ///   
/// </summary>
 [return: MarshalAs(UnmanagedType.U1)]
 public virtual bool MoveNext()
 {
  // The first call only creates the iterator; that creation counts as the first step, so no
  // increment follows. On an empty set no iterator is created, and the call falls through to
  // incrementIterator without one.
  if ( !hasIterator() && 
!Module1.isSetEmpty((Native.Layouts.NativeFamilySymbolSet*)m_pContainer.container())
)
  {
   newIterator();
    return hasIterator();
   }
  else
   return incrementIterator();
 }



/// <summary>
 ///   
 /// Resets the iterator to the container.
 ///   
/// </summary>
 public virtual void Reset() 
 {
  // Freeing the native iterator makes the next MoveNext start again from the beginning of the set.
  if ( hasIterator() )
deleteIterator();
 }



 [return: MarshalAs(UnmanagedType.U1)]
 private protected abstract bool hasIterator();

 private protected abstract void newIterator();

 private protected abstract void deleteIterator();

 [return: MarshalAs(UnmanagedType.U1)]
 private protected abstract bool incrementIterator();

 private protected abstract FamilySymbol fromIterator();

 /// <summary>
 /// Derived iterators reach the native set through this accessor to build their iterators.
 /// </summary>
 private protected Native.NativeBlock02* container()
 {
  
  return m_pContainer.container();

 }
 [HandleProcessCorruptedStateExceptions]
     protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
   if ( disposing )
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

/// <summary>
 ///   
 ///   Constructor
 ///   
/// </summary>
 /// <param name="pContainer">
 ///   
 ///   The container that this iterator works on.
 ///   
/// </param>
 internal FamilySymbolSetIterator( FamilySymbolSet pContainer )
  
   
 {
  
  m_pContainer = pContainer;
 }

 private FamilySymbolSet m_pContainer;
 }

}
