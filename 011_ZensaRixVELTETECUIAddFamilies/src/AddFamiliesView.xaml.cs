namespace ZensaRix.VELTETEC.UI.AddFamilies
{
    /// <summary>
    /// Loads VELTETEC family files from a folder into the project. Setting RevitVersion picks the
    /// folder and lists its files.
    /// </summary>
    public partial class AddFamiliesView
    {
        private readonly AddFamiliesViewModel _viewModel = new AddFamiliesViewModel();

        public AddFamiliesView()
        {
            InitializeComponent();
            DataContext = _viewModel;
        }

        public string RevitVersion
        {
            get => _viewModel.RevitVersion;
            set => _viewModel.RevitVersion = value;
        }
    }
}
