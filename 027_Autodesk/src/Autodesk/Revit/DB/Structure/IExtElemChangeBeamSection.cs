/*
 * Public hook to change the section of an element in a document, returning a one-byte bool.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

public interface IExtElemChangeBeamSection
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool ChangeSection(Document doc, ElementId idElem);
}
