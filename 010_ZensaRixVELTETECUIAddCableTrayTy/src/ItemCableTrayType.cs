using Autodesk.Revit.DB;

using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    /// <summary>
    /// Модель элемента на представление
    /// </summary>
    public class ItemCableTrayType
    {
        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Идентификатор в документе
        /// </summary>
        public ElementId Id { get; set; }
    }
}
