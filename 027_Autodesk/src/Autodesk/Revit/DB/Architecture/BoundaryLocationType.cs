/*
 * Obsolete enum naming wall locations a boundary can follow, numbered from WallFinish 0 up to
 * WallCoreCenter 3.
 */
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Architecture
{
	[Obsolete("This class is obsolete in Revit 2014. Use SpatialElementBoundaryLocation instead.")]
	public enum BoundaryLocationType
	{
		WallCoreCenter = 3,
		WallCoreLayer = 2,
		WallCenter = 1,
		WallFinish = 0
	}
}
