/*
 * Tags a slab shape vertex as corner, edge or interior, with Invalid as 0.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : SLAB_SHAPE_VERTEX_TYPE.
	[Guid( "879C7E42-2CDD-4180-AB44-63F179CC4365" )]
	public enum SlabShapeVertexType
	{
		Invalid,
		Corner,
		Edge,
		Interior,
	}
}
