/*
 * Wraps a point location of an element by building, at construction, an implementation object of a
 * caller-given runtime type that receives this instance, and exposes it to derived classes.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents A point location line.
  /// </summary>
  public partial class LocationPoint : Location
  {
    internal LocationPoint( Autodesk.Revit.DB.Element pElement, Type pType ) : base( pElement )
    {
      // Set true only after creation finishes, so the finally disposes the half-built instance
      // when CreateInstance throws, and the exception still propagates.
      bool bRegularExit = false;

      try
      {
        // The as cast leaves the field null, without throwing, if pType is not a
        // LocationPointImpl.
        m_pLocationPointImpl = Activator.CreateInstance( pType, new object[] { this } ) as LocationPointImpl;

        bRegularExit = true;
      }
      finally
      {
        if( !bRegularExit )
          Dispose( true );
      }
    }
        /// <summary>
        /// The managed LocationPointImpl object
        /// </summary>
        private protected LocationPointImpl LocationPointImpl
        {
            get { return m_pLocationPointImpl; }
        }

        private LocationPointImpl m_pLocationPointImpl;
  }
}
