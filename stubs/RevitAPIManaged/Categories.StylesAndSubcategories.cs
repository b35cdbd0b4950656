// Stands in for the CAD host's categories as the add-ins use them (Autodesk.Revit.DB.Category, Categories,
// CategorySet): a category's name, subcategories, line weights and graphics styles; a set of categories.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Category
    {
        internal readonly Dictionary<GraphicsStyleType, GraphicsStyle> m_graphicsStyles = new Dictionary<GraphicsStyleType, GraphicsStyle>();

        public string Name { get; internal set; }

        public void SetLineWeight(int lineWeight, GraphicsStyleType graphicsStyleType)
        {
            m_lineWeights[graphicsStyleType] = lineWeight;
        }

        public GraphicsStyle GetGraphicsStyle(GraphicsStyleType graphicsStyleType)
        {
            GraphicsStyle style;
            return m_graphicsStyles.TryGetValue(graphicsStyleType, out style) ? style : null;
        }
    }

    public partial class Categories
    {
        /// <summary>A new subcategory of the parent under the name.</summary>
        public unsafe Category NewSubcategory(Category parentCategory, string name)
        {
            return new Category(null, null) { Name = name, Parent = parentCategory };
        }
    }

    public partial class Category
    {
        public Category Parent { get; internal set; }
    }

    public partial class CategorySet
    {
        private readonly List<Category> m_categories = new List<Category>();

        public bool Insert(Category item)
        {
            if (m_categories.Contains(item)) return false;
            m_categories.Add(item);
            return true;
        }
    }
}
