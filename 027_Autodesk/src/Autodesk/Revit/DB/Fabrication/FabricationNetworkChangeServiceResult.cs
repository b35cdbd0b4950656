/*
 * Network change outcomes, numbered Success 0 through InvalidSelection 3.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationNetworkChangeServiceResult
{
	Success,
	PartialFailure,
	UserAborted,
	InvalidSelection
}
