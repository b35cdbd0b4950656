using System;

namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// This enum is obsolete in Revit 2017.
   /// Use LoadCaseCategory instead.
   /// </summary>
   [System.Obsolete("This enum is obsolete in Revit 2017. Use LoadCaseCategory instead.")]
   public enum LoadNatureCategory
   {
      /// <summary>
      /// Assigned to Dead load.
      /// </summary>
      Dead = 0,
      /// <summary>
      /// Assigned to Live load.
      /// </summary>
      Live = 1,
      /// <summary>
      /// Assigned to Wind load.
      /// </summary>
      Wind = 2,
      /// <summary>
      /// Assigned to Snow load.
      /// </summary>
      Snow = 3,
      /// <summary>
      /// Assigned to Roof Live load.
      /// </summary>
      RoofLive = 4,
      /// <summary>
      /// Assigned to Accidental load.
      /// </summary>
      Accidental = 5,
      /// <summary>
      /// Assigned to Temperature load.
      /// </summary>
      Temperature = 6,
      /// <summary>
      /// Assigned to Earthquake load.
      /// </summary>
      Seismic = 7,
   };
}
