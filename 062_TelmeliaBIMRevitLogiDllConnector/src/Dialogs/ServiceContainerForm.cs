/*
 * Status window shown while a connection to the product at a given path is set up. The Load
 * handler fills title and labels; in debug mode it uses fixed English text and a yellow
 * background. Closing is refused until the owner sets CanClose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Dialogs
{
    public partial class ServiceContainerForm : Form
    {
        readonly bool _debugMode;
        readonly string _apiPath;

        readonly string _title;

        public ServiceContainerForm(bool debugMode, string apiPath, string title)
        {
            _debugMode = debugMode;
            _apiPath = apiPath ?? throw new ArgumentNullException(nameof(apiPath));
            _title = title ?? throw new ArgumentNullException(nameof(title));

            InitializeComponent();
        }

        /// <summary>
        /// Must be set to true before closing; otherwise FormClosing cancels the close.
        /// </summary>
        public bool CanClose { get; set; }

        private void ServiceContainerForm_Load(object sender, EventArgs e)
        {
            if(_debugMode)
            {
                BackColor = Color.Yellow;
                Text = _title + " (DebugMode)";
                lblStateText.Text = @"Executing in DebugMode!";
                lblPath.Text = @"Path is specified by 'LogiPath.ini'!";
            }
            else
            {
                BackColor = SystemColors.Control;
                Text = _title;

                lblStateText.Text = GlobalTranslation.Instance.Tx("Verbindungsaufbau zum Produkt im Pfad:", 1000, 320);
                lblPath.Text = _apiPath;
            }
        }

        private void ServiceContainerForm_FormClosing(object sender, FormClosingEventArgs closingEventArgs)
        {
            if(!CanClose)
            {
                closingEventArgs.Cancel = true;
            }
        }

        /// <summary>
        /// Switching TopMost on and off brings the window to the front once without keeping it
        /// above other windows.
        /// </summary>
        private void ServiceContainerForm_Shown(object sender, EventArgs e)
        {
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
        }
    }
}
