/*
 * Says how a column is placed: vertical, by angle, or by end point.
 */
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : SLANTED_OR_VERTICAL_COLUMN_TYPE.
	public enum SlantedOrVerticalColumnType
	{
		CT_Vertical,
		CT_Angle,
		CT_EndPoint,
	}
}
