/*
 * Fit outcomes numbered from Success 0 through OffsetRequired 8, with Unsupported pinned apart at
 * 255.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationPartFitResult
{
	Success,
	IncompatibleGeometry,
	MisalignedEnds,
	DimensionLocked,
	BadDimensions,
	ShapeMismatch,
	SizeMismatch,
	IncompatibleConnection,
	OffsetRequired,
	Unsupported = 255
}
