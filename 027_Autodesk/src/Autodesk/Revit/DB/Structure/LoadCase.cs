/*
 * Managed wrapper for a native load case element. It can be built from a native pointer, with or
 * without an ownership flag, or from a document and element id.
 */
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
	public class LoadCase : Element
	{
		internal unsafe LoadCase(LoadCaseElem* @object, bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe LoadCase(LoadCaseElem* @object)
			: base((global::Element*)@object)
		{
		}

		internal unsafe LoadCase(global::ControlledDocAccess* doc, global::ElementId* id)
			: base(doc, id)
		{
		}

		internal unsafe LoadCaseElem* getNativeObjectAsLoadCaseElem()
		{
			AObject* nativeObject = (AObject*)getNativeObjectAsElement();
			if (nativeObject != null)
			{
				ARuntimeClass* aRuntimeClass = Utils.CRuntime.LoadCaseElem_GetClass();
				// Because of this runtime-class check, the method returns null instead of a
				// miscast pointer when the wrapped element is not a LoadCaseElem.
				if (Utils.CRuntime.AObject_IsKindOf(nativeObject, aRuntimeClass))
				{
					return (LoadCaseElem*)nativeObject;
				}
			}
			return null;
		}
	}
}
