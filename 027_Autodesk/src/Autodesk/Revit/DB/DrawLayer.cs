namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the order in which persistent list on internal Modeless Overlay elements
    /// will appear. Foreground is above Background, so objects will will render such that
    /// you see Foreground objects before Background objects, not behind them.
    /// </summary>
    public enum DrawLayer
    {
        /// <summary>The foreground draw layer; the layer drawn last and on top of the background layer.</summary>
        Foreground,

        /// <summary>The background draw layer; the layer drawn first and under the foreground layer.</summary>
        Background
    }
}
