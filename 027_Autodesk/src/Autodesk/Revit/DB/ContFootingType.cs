/*
 * Adds a checked downcast from the wrapped native element to the native ContFootingType class,
 * below the HostObjAttributes level it inherits from.
 */
namespace Autodesk.Revit.DB
{
    public partial class ContFootingType : HostObjAttributes
    {
        private protected unsafe global::ContFootingType* getContFootingType()
        {
            global::Element* nativeObjectAsElement = getNativeObjectAsElement();
            global::ContFootingType* result;
            // Null comes back both when no native element is attached and when IsKindOf rejects
            // its runtime class, so every caller has to check for null.
            if (nativeObjectAsElement != null)
            {
                global::ARuntimeClass* ptr = NativeMethods.GetContFootingTypeRuntimeClass();
                if (NativeMethods.IsKindOf((AObject*)nativeObjectAsElement, ptr))
                {
                    result = (global::ContFootingType*)nativeObjectAsElement;
                    return result;
                }
            }
            result = null;
            return result;
        }

        internal unsafe global::ContFootingType* getNativeObjectAsContFootingType()
        {
            return getContFootingType();
        }
    }
}
