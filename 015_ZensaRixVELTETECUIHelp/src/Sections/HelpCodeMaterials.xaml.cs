/*
 * Shows a table of material and coating codes. Unlike the other code sections, its view model and
 * row types are declared at namespace level rather than inside the control, so other code in this
 * namespace can reach them directly. The constructor sets the view model as DataContext before the
 * XAML loads, and the column handler gives all four properties Russian headers.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpCodeMaterials.xaml
    /// </summary>
    public partial class HelpCodeMaterials : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpCodeMaterials()
        {
            DataContext = new CodeMaterialViewModel();

            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Maps each of the four properties of CodeMaterialDescription to a header; a property
        /// added later without a matching case shows its raw name.
        /// </summary>
        private void DataGrid_OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            switch( e.PropertyName )
            {
                case "Index":
                    e.Column.Header = "Индекс материала / покрытия";
                    break;

                case "Code":
                    e.Column.Header = "Код материала / покрытия";
                    break;

                case "CodeReference":
                    e.Column.Header = "Индекс артикула";
                    break;

                case "Name":
                    e.Column.Header = "Имя";
                    break;
            }
        }

        #endregion
    }

    #region Вложенные типы

    /// <summary>
    /// Fills Materials with eight entries whose Index runs from 0 to 7 in list order, so Index
    /// equals the row position.
    /// </summary>
    public sealed class CodeMaterialViewModel
    {
        #region Properties

        public IList<CodeMaterialDescription> Materials { get; set; }

        #endregion

        #region Constructor

        public CodeMaterialViewModel()
        {
            Materials = new List<CodeMaterialDescription>()
            {
                new CodeMaterialDescription( 0, "Z", "", "Гальваническое цинкование" ),
                new CodeMaterialDescription( 1, "ZS", "", "Цинкование по методу Сендзимира" ),
                new CodeMaterialDescription( 2, "G", "гц", "Горячее цинкование" ),
                new CodeMaterialDescription( 3, "S", "н", "Нержавеющая сталь" ),
                new CodeMaterialDescription( 4, "RAL", "о", "Порошковая покраска" ),
                new CodeMaterialDescription( 5, "ZL", "цл", "Цинк-ламель" ),
                new CodeMaterialDescription( 6, "Al", "ал", "Алюминий" ),
                new CodeMaterialDescription( 7, "M", "ч", "Металл без покрытия" ),
            };
        }

        #endregion
    }

    /// <summary>
    /// One row per coating: Code holds the short Latin code, CodeReference the Cyrillic article
    /// index and Name the readable coating name.
    /// </summary>
    public sealed class CodeMaterialDescription
    {
        #region Properties

        public int Index { get; set; }
        public string Code { get; set; }
        public string CodeReference { get; set; }
        public string Name { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Arguments are stored as given, with no validation or trimming.
        /// </summary>
        public CodeMaterialDescription( int index, string code, string codeReference, string name )
        {
            Index = index;
            Code = code;
            CodeReference = codeReference;
            Name = name;
        }

        #endregion
    }

    #endregion
}
