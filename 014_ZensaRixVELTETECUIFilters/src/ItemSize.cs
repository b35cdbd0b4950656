using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.UI.Filters
{
    /// <summary>
    /// One size (width × height in millimetres) of a tray type, holding the trays of that size.
    /// </summary>
    public class ItemSize : ItemElement
    {
        public double Width { get; }

        public double Height { get; }

        public ItemSize(CableTray cableTray)
        {
            Width = UnitConverter.Convert(cableTray.Width, ConvertMode.Feet2Millimeter);
            Height = UnitConverter.Convert(cableTray.Height, ConvertMode.Feet2Millimeter);
            AddInstance(cableTray);
        }

        /// <summary>
        /// Adds a tray of this size; the node's text shows the size and how many trays it holds.
        /// </summary>
        public void AddInstance(CableTray cableTray)
        {
            IdsCableTrays.Add(cableTray.Id);
            Text = $"{Width:0.#} × {Height:0.#} ({IdsCableTrays.Count})";
        }
    }
}
