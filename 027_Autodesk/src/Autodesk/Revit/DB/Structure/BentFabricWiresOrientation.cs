using System;

namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// This enum is obsolete in Revit 2017.
   /// Use BentFabricStraightWiresLocation instead.
   /// </summary>
   [System.Obsolete("This enum is obsolete in Revit 2017. Use BentFabricStraightWiresLocation instead.")]
   public enum BentFabricWiresOrientation
   {
      /// <summary>
      /// Straight reinforcing wires go down
      /// </summary>
      Down,

      /// <summary>
      /// Straight reinforcing wires go up
      /// </summary>
      Up
   }
}
