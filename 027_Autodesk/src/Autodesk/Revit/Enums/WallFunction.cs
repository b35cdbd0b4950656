/*
 * Names a wall's function, from Interior (0) to Soffit (4).
 */
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : Unknown.
	public enum WallFunction
	{
		Interior,
		Exterior,
		Foundation,
		Retaining,
		Soffit
	}
}
