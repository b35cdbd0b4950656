using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    /// <summary>
    /// Модель элемента загружаемого файла кабельного лотка
    /// </summary>
    public class ItemCableTrayFile
    {
        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Файл
        /// </summary>
        internal byte[] File { get; set; }
    }
}
