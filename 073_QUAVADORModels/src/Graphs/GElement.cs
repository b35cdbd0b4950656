/*
 * Base for graph elements. Each instance records a type string taken from the overridable
 * GetElementType, and GElementConverter uses that string to pick the concrete class when reading
 * JSON.
 */
using Newtonsoft.Json;
using System.Windows.Media;

namespace QUAVADOR.Models.Graphs
{
    /// <summary>
    /// 元素基类
    /// </summary>
    public class GElement
    {
        /// <summary>
        /// [JsonProperty] lets Json.NET set Id through the internal setter when reading.
        /// </summary>
        [JsonProperty]
        public string Id { get; internal set; }

        /// <summary>
        /// 元素名称，命名惯例与默认类型一致
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 元素类型
        /// </summary>
        public string ElementType { get; private set; }

        /// <summary>
        /// 元素颜色
        /// </summary>
        public Color ElementColor { get; set; }

        /// <summary>
        /// 元素关联的数据
        /// </summary>
        public object RefData { get; set; }

        public GElement()
        {
            // GetElementType is virtual and runs here, before a subclass's own constructor body.
            // Overrides must therefore return a fixed string without using subclass fields.
            ElementType = GetElementType();
            ElementColor = Colors.Black;
        }

        protected virtual string GetElementType()
        {
            return "基础类型";
        }

        public void SetId(string id)
        {
            Id = id;
        }
    }
}
