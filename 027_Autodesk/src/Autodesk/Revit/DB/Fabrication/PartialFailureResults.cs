/*
 * Partial failure reasons, numbered 0 (NotAllPartsConverted) to 4 (NoMatchingSize).
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum PartialFailureResults
{ 
	NotAllPartsConverted,
	InvalidConnections,
	HaveOpenConnectors,
	HaveDifferentOffsets,
	NoMatchingSize
}
