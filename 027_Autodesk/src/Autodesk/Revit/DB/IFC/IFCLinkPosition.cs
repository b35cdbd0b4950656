/*
 * IFC link placement reference points: InternalOrigin 0, ProjectBasePoint 1 and SurveyPoint 2.
 */
namespace Autodesk.Revit.DB.IFC;

public enum IFCLinkPosition
{
	InternalOrigin,
	ProjectBasePoint,
	SurveyPoint
}
