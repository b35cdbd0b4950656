/*
 * Internal request kinds, one for each IAlignmentServer method in the same order, numbered 0 to 5.
 */
namespace Autodesk.Revit.DB.Infrastructure;

internal enum AlignmentServiceRequest
{
	GetValuesByDistance,
	GetValuesByPoint,
	GetValuesByStation,
	GetInSessionDefaultLabelSetTypeId,
	SetInSessionDefaultLabelSetTypeId,
	GetOrCreateDefaultLabelSetType
}
