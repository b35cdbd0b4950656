/*
 * Combination type, with explicit values: Combination 0 or Envelope 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum LoadCombinationType
{
	Combination = 0,
	Envelope = 1
}
