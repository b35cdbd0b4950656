// Stands in for the CAD host's view handling as the add-ins call it (Autodesk.Revit.DB.View): duplicating a view
// with its detailing, hiding elements, crop box use; a crop box's transform and state.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class View
    {
        internal readonly HashSet<int> m_hiddenIds = new HashSet<int>();

        public bool CropBoxActive { get; set; }

        public bool CropBoxVisible { get; set; }

        public void HideElements(ICollection<ElementId> elementIdSet)
        {
            foreach (ElementId id in elementIdSet)
                m_hiddenIds.Add(id.IntegerValue);
        }

        /// <summary>
        /// A copy of the view; with detailing, the detail elements owned by the view are copied into it too.
        /// </summary>
        public ElementId Duplicate(ViewDuplicateOption duplicateOption)
        {
            var copy = (View)MemberwiseClone();
            Document.AddNewElement(copy);
            if (duplicateOption == ViewDuplicateOption.WithDetailing)
                foreach (Element element in new List<Element>(Document.m_elements.Values))
                    if (element.OwnerViewId != null && element.OwnerViewId.IntegerValue == Id.IntegerValue)
                    {
                        Element detail = element.copyElement();
                        detail.OwnerViewId = copy.Id;
                        Document.AddNewElement(detail);
                    }
            return copy.Id;
        }
    }

    public partial class Element
    {
        internal Element copyElement()
        {
            return (Element)MemberwiseClone();
        }
    }
}
