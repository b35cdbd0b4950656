using System;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;

namespace Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements
{
    /// <summary>
    /// A door, window or curtain wall of the document with its class, where it came from and its size.
    /// </summary>
    public sealed class FenestrationElementInformation
    {
        public FenestrationElementInformation(Element element, FenestrationElementClassification classification,
            IElementOrigin elementOrigin, ElementSize elementSize)
        {
            Element = element ?? throw new ArgumentNullException(nameof(element));
            Classification = classification;
            ElementOrigin = elementOrigin ?? throw new ArgumentNullException(nameof(elementOrigin));
            ElementSize = elementSize;
        }

        public Element Element { get; }

        public FenestrationElementClassification Classification { get; }

        public IElementOrigin ElementOrigin { get; }

        public ElementSize ElementSize { get; }

        /// <summary>The configuration key of the plugin that generated the element's type; empty when none did.</summary>
        public Guid ElementCreatorPlugin { get; internal set; }

        /// <summary>
        /// The drafting view the family generation made for the element's type: the one named
        /// after the type.
        /// </summary>
        public bool TryGetDraftingView(out ViewDrafting draftingView)
        {
            string typeName = Element.Document?.GetElement(Element.GetTypeId())?.Name;
            draftingView = typeName == null ? null
                : Api.Extensions.DocumentExtensions.CollectElements<ViewDrafting>(Element.Document).FirstOrDefault(view => view.Name == typeName);
            return draftingView != null;
        }
    }

    /// <summary>
    /// Width and height in millimetres; zero when the element does not tell them.
    /// </summary>
    public readonly struct ElementSize
    {
        public ElementSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }

        public double Height { get; }

        public bool IsValid() => Width > 0 && Height > 0;
    }
}
