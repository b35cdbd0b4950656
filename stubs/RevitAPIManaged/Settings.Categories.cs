// Stands in for the CAD host's document settings as the structural link add-in (085) reads them: the
// category table, each category found by its built-in id and named.

namespace Autodesk.Revit.DB
{
    public partial class Settings
    {
        private Categories m_categories;

        internal static unsafe Settings createForDocument()
        {
            return new Settings((ADocument*)null);
        }

        public unsafe Categories Categories
        {
            get { return m_categories ?? (m_categories = new Categories((ADocument*)null)); }
        }
    }

    public partial class Categories
    {
        /// <summary>The category of that built-in id; each id has one category, named after the id.</summary>
        public unsafe Category this[BuiltInCategory categoryId]
        {
            get
            {
                Category category;
                if (!m_byId.TryGetValue((int)categoryId, out category))
                    {
                    category = (Category)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Category));
                    category.Name = categoryId.ToString();
                    m_byId[(int)categoryId] = category;
                }
                return category;
            }
        }
    }
}
