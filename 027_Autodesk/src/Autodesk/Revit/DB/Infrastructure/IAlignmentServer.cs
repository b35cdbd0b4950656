/*
 * External alignment server whose six methods each take a single AlignmentServiceData and return
 * nothing; they mirror AlignmentServiceRequest member for member and in the same order.
 */
namespace Autodesk.Revit.DB.Infrastructure;

internal interface IAlignmentServer : ExternalService.IExternalServer
{
	void GetValuesByDistance(AlignmentServiceData alignmentInfo);

	void GetValuesByPoint(AlignmentServiceData alignmentInfo);

	void GetValuesByStation(AlignmentServiceData alignmentInfo);

	void GetInSessionDefaultLabelSetTypeId(AlignmentServiceData alignmentInfo);

	void SetInSessionDefaultLabelSetTypeId(AlignmentServiceData alignmentInfo);

	void GetOrCreateDefaultLabelSetType(AlignmentServiceData alignmentInfo);
}
