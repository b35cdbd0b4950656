/*
 * Managed wrapper for a native load usage element. It can be built from a native pointer, with or
 * without an ownership flag, or from a document and element id.
 */
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
	public class LoadUsage : Element
	{
		internal unsafe LoadUsage(LoadUsageElem* @object, bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe LoadUsage(LoadUsageElem* @object)
			: base((global::Element*)@object)
		{
		}

		internal unsafe LoadUsage(global::ControlledDocAccess* doc, global::ElementId* id)
			: base(doc, id)
		{
		}

		internal unsafe LoadUsageElem* getNativeObjectAsLoadUsageElem()
		{
			AObject* nativeObject = (AObject*)getNativeObjectAsElement();
			if (nativeObject != null)
			{
				ARuntimeClass* aRuntimeClass = Utils.CRuntime.LoadUsageElem_GetClass();
				// Because of this runtime-class check, the method returns null instead of a
				// miscast pointer when the wrapped element is not a LoadUsageElem.
				if (Utils.CRuntime.AObject_IsKindOf(nativeObject, aRuntimeClass))
				{
					return (LoadUsageElem*)nativeObject;
				}
			}
			return null;
		}
	}
}
