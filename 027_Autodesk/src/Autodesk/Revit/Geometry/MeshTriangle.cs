/*
 * Exposes a mesh triangle to COM as an APIObject holding unmanaged pointers to a faceted topology
 * and a single facet.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Geometry
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
	// C# Current : FACET.

	[Guid( "C9DB57F4-DB84-48c1-90A9-E9F161923DE4" )]
	[ClassInterface( ClassInterfaceType.AutoDual )]
	public class MeshTriangle : APIObject
	{
		/// <summary>
		/// Fields of pointer type need the unsafe modifier and a build with unsafe code enabled.
		/// </summary>
		unsafe FacetedTopol* m_pTopol;
		unsafe Facet* m_pFacet;
	};
}
