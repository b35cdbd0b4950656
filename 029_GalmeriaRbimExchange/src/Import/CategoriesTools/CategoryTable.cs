using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galmeria.RbimExchange.Import.CategoriesTools
{
    /// <summary>
    /// Таблица категорий
    /// </summary>
    [XmlRoot(ElementName = "Table")]
    public sealed class CategoryTable
    {
        /// <summary>
        /// Each TableRow element maps one Argument, the exchange category, to one Value, the
        /// property name of a native category.
        /// </summary>
        [XmlElement(ElementName = "TableRow")]
        public List<CategoryTableRow> TableRows { get; set; }
    }

    /// <summary>
    /// Строка таблицы категорий
    /// </summary>
    [XmlRoot(ElementName="TableRow")]
    public sealed class CategoryTableRow
    {
        /// <summary>
        /// Категория RBim
        /// </summary>
        [XmlElement(ElementName = "Argument")]
        public string CwType { get; set; }
        /// <summary>
        /// Категория Revit
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public string RevitCategory { get; set; }
    }
}
