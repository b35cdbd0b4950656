/*
 * Obsolete two-value enum. Any use of it raises an obsolete warning whose message names the
 * replacement members.
 */
using System;

namespace Autodesk.Revit.DB.Structure
{
	[Obsolete("<p> This Enum is deprecated in Revit 2025 and may be removed in a later version of Revit. It is the value of the Autodesk.Revit.DB.Structure.Rebar.DistributionType property. This property was also deprecated and Autodesk.Revit.DB.Structure.RebarShapeDrivenAccessor.UseRebarConstraintsToProduceVaryingBars can be used instead.</p> <p>To check if the set can have (but not necessary have) varying length bars you can use Autodesk.Revit.DB.Structure.Rebar.CanHaveVaryingLengthBars. To check if the set has varying length bars you can use Autodesk.Revit.DB.Structure.Rebar.HasVaryingLengthBars.</p>")]
	public enum DistributionType
	{
		/// <summary>
		/// Uniform is 0 and VaryingLength is 1 by implicit numbering, so reordering would change
		/// stored values.
		/// </summary>
		Uniform,
		VaryingLength
	}
}
