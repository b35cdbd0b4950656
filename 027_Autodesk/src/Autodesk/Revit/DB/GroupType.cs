namespace Autodesk.Revit.DB
{
    // Summary:
    //     An ElementType describing a group in the Revit model.
    public class GroupType : ElementType
    {
        /// <summary>
        /// The owned flag is passed unchanged to the ElementType constructor.
        /// </summary>
        unsafe internal GroupType(ElementGroupType* @object, bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }

        unsafe internal GroupType(ElementGroupType* @object)
            : base((global::ElementType*)@object)
        {
        }
    }
}
