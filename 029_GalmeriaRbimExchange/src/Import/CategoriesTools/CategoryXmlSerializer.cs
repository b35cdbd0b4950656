using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Galmeria.RbimExchange.Import.CategoriesTools
{
    /// <summary>
    /// Сериализатор таблицы категорий Xml
    /// </summary>
    public sealed class CategoryXmlSerializer : ICategorySerializer
    {
        /// <summary>
        /// Путь к файлу таблицы категорий
        /// </summary>
        private readonly string _filePath;

        /// <summary>
        /// Инициализирует экземпляр <see cref="CategoryXmlSerializer"/>
        /// </summary>
        public CategoryXmlSerializer(string filePath)
        {
            Guard.ThrowIf.Argument.IsNull(filePath, nameof(filePath));

            _filePath = filePath;
        }

        /// <summary>
        /// Десериализовать файл таблицы категорий
        /// </summary>
        /// <returns>Словарь категорий</returns>
        public Dictionary<string, string> Deserialize()
        {
            // The whole file is read on each call. CategoriesProvider calls this only once, from
            // its constructor.
            var serializer = new XmlSerializer(typeof(CategoryTable));

            using (var reader = new StreamReader(_filePath))
            {
                var categoryTable = (CategoryTable)serializer.Deserialize(reader);

                var categories = new Dictionary<string, string>();

                // A table with no TableRow elements leaves TableRows null, and the loop then
                // throws.
                foreach (var tableRow in categoryTable.TableRows)
                {
                    // A repeated Argument makes Add throw, so every exchange category must appear
                    // only once in the file.
                    categories.Add(tableRow.CwType, tableRow.RevitCategory);
                }

                return categories;
            }
        }
    }
}
