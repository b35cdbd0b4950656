/*
 * Internal rebar operations: splitting a rebar set at chosen bar indices into element ids, and
 * giving a segment's default interior direction for one bar.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal interface IRebarInterface
{
	IList<ElementId> SplitRebar(Document document, ElementId rebarToSplit, ISet<int> barIndices, [MarshalAs(UnmanagedType.U1)] bool constrainSplitSets, [MarshalAs(UnmanagedType.U1)] bool splitAllSetsInSpliceChain);

	XYZ GetDefaultInteriorDirForSegment(Rebar rebarTarget, int barIndex, int segmentIndex);
}
