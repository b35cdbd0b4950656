/*
 * Lists the shared parameters the add-in works with in a data grid. The view model builds one
 * SharedParameterDescription per GUID constant read from Guids, in a fixed order, and the grid's
 * column handler retitles the Name and Type columns. Each description keeps the GUID it is given;
 * its Name and Type have private setters and can only be assigned inside that class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Interaction logic for HelpSharedParameters.xaml
    /// </summary>
    public partial class HelpSharedParameters : UserControl
    {
        /// <summary>
        /// Инициализирует новый экземпляр элемента пользовательского интерфейса.
        /// </summary>
        public HelpSharedParameters()
        {
            // Инициализация данных
            DataContext = new SharedParametersViewModel();

            // Создайте экземпляр компонентов и выполните их инициализацию
            InitializeComponent();
        }

        /// <summary>
        /// Guid has no case here, so its column keeps the property name as its header; only Name
        /// and Type get Russian headers.
        /// </summary>
        private void DataGrid_OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            switch( e.PropertyName )
            {
                case "Name":
                    e.Column.Header = "Имя";
                    break;

                case "Type":
                    e.Column.Header = "Тип";
                    break;
            }
        }
    }

    /// <summary>
    /// Builds its list of 31 entries once, in the order shown, which is the grid's row order;
    /// nothing sorts or deduplicates it, so a GUID listed twice would produce two rows.
    /// </summary>
    public sealed class SharedParametersViewModel
    {
        public IList<SharedParameterDescription> Parameters { get; set; }

        public SharedParametersViewModel()
        {
            Parameters = new List<SharedParameterDescription>()
            {
                new SharedParameterDescription( Guids.IdCableTray ),
                new SharedParameterDescription( Guids.MountingId ),
                new SharedParameterDescription( Guids.AccessoriesId ),
                new SharedParameterDescription( Guids.Accessories ),
                new SharedParameterDescription( Guids.CableTrayTypeLength ),
                new SharedParameterDescription( Guids.BottomInsert ),
                new SharedParameterDescription( Guids.Adsk_Unit ),
                new SharedParameterDescription( Guids.GroundWire ),
                new SharedParameterDescription( Guids.IndexMaterial ),
                new SharedParameterDescription( Guids.IntervalMountingFloor ),
                new SharedParameterDescription( Guids.IntervalMountingCeiling ),
                new SharedParameterDescription( Guids.IntervalMountingWall ),
                new SharedParameterDescription( Guids.IntervalMountingWallVert ),
                new SharedParameterDescription( Guids.Adsk_PartNr ),
                new SharedParameterDescription( Guids.CodeMaterial ),
                new SharedParameterDescription( Guids.CodeCompatibility ),
                new SharedParameterDescription( Guids.MountingFloor ),
                new SharedParameterDescription( Guids.MountingCeiling ),
                new SharedParameterDescription( Guids.MountingWall ),
                new SharedParameterDescription( Guids.MountingWallVert ),
                new SharedParameterDescription( Guids.Cover ),
                new SharedParameterDescription( Guids.WeightWithUnit ),
                new SharedParameterDescription( Guids.Adsk_Name ),
                new SharedParameterDescription( Guids.Partition ),
                new SharedParameterDescription( Guids.Clip ),
                new SharedParameterDescription( Guids.ClipInterval ),
                new SharedParameterDescription( Guids.CableTrayTypeHeight ),
                new SharedParameterDescription( Guids.CableTrayTypeWidth ),
                new SharedParameterDescription( Guids.Adsk_Type ),
                new SharedParameterDescription( Guids.Packing ),
                new SharedParameterDescription( Guids.CoverClamp )
            };
        }
    }
    
    /// <summary>
    /// One grid row per shared parameter, keyed by Guid. Guid has a public setter, while Name and
    /// Type can only be set from within this class.
    /// </summary>
    public sealed class SharedParameterDescription
    {
        public Guid Guid { get; set; }
        public string Name { get; private set; }
        public string Type { get; private set; }

        /// <summary>
        /// Stores only the GUID and does no lookup, so building the list needs no Revit document.
        /// </summary>
        public SharedParameterDescription( System.Guid guid )
        {
            Guid = guid;
        }
    }
}
