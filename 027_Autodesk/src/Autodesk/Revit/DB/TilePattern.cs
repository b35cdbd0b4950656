/*
 * Wraps a native tile pattern type as a managed ElementType and offers two checked views of its
 * native pointer. Both helpers fetch the element pointer, confirm that its runtime class is the
 * tile pattern type class, and fall back to null otherwise. getTilePattern then passes that result
 * to Global.CastToTilePattern, while getNativeObjectAsTilePatternType returns it directly.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Represents an instantiated TilePattern.
  /// </summary>
    public class TilePattern : ElementType
    {
        internal unsafe TilePattern(global::TilePatternType * @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType *)@object, owned)
        {
        }

        internal unsafe TilePattern(global::TilePatternType * @object) : base((global::ElementType *)@object)
        {
        }

        unsafe internal global::TilePattern * getTilePattern()
        {
            global::Element * tilePatternType = getNativeObjectAsElement();
            global::TilePatternType * tilePatternTypeAsTilePatternType;

            // The null test guards IsKindOf, and an element of another runtime class gives null
            // instead of a bad cast.
            if ( (tilePatternType != null) && Global.IsKindOf( (global::AObject *)tilePatternType, Global.GetTilePatternTypeRuntimeClass()))
            {
                tilePatternTypeAsTilePatternType = (global::TilePatternType *) tilePatternType;
            }
            else
            {
                tilePatternTypeAsTilePatternType = null;
            }

            // The argument is null whenever the element is missing or of another class.
            return Global.CastToTilePattern( tilePatternTypeAsTilePatternType);
         }

        unsafe internal global::TilePatternType * getNativeObjectAsTilePatternType()
        {
            global::Element * tilePatternType = getNativeObjectAsElement();
            global::TilePatternType * tilePatternTypeAsTilePatternType;

            // Same check as in getTilePattern, but the typed pointer is returned without the
            // further cast.
            if ( (tilePatternType != null) && Global.IsKindOf( (global::AObject *)tilePatternType, Global.GetTilePatternTypeRuntimeClass()))
            {
                tilePatternTypeAsTilePatternType = (global::TilePatternType *) tilePatternType;
            }
            else
            {
                tilePatternTypeAsTilePatternType = null;
            }

            return tilePatternTypeAsTilePatternType;
         }

#pragma warning restore 1591
    }
}
