using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.RaaS.RevitAddin.Properties;
using Autodesk.RaaS.RevitAddin.Utility;
using Autodesk.RaaS.RevitAddin.ViewModel;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// The render dialog: the user picks the 3D views to render (the active one checked), the image
    /// size and whether to be told by mail; on OK these make the render job (RenderJob).
    /// </summary>
    internal class OnlineRenderDialogFly : Form
    {
        /// <summary>The pixel widths the size labels name.</summary>
        private static readonly int[] s_widths = { 640, 1024, 1536 };

        private readonly List<ViewNameID> m_views;
        private readonly RenderJob m_job;
        private readonly CheckListPopupComboBox m_cameras;
        private readonly ComboBox m_size;
        private readonly CheckBox m_mail;

        public OnlineRenderDialogFly(ref RenderSetting renderSetting, string activeViewName, string userName, string projectName, string revitBuild)
        {
            m_views = renderSetting.ViewsList.OrderBy(v => v).ToList();
            m_job = new RenderJob(userName, revitBuild);

            Text = Resources.STR_RENDERONLINE + " - " + projectName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, 150);

            m_cameras = new CheckListPopupComboBox(m_views.Count) { Location = new Point(12, 12), Width = 356 };
            m_cameras.AddItems(m_views.Select(v => (object)new CheckedListBoxItem(v.ViewName, v.ViewId, v.IsSolarStudy)).ToArray(), Resources.STR_RENDERVIEW_ALL);
            int active = m_views.FindIndex(v => v.ViewName == activeViewName);
            m_cameras.SetItemChecked((m_views.Count > 1 ? 1 : 0) + (active < 0 ? 0 : active));

            m_size = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 48), Width = 356 };
            m_size.Items.AddRange(new object[] { Resources.STR_IMAGESIZE_SMALL_1P, Resources.STR_IMAGESIZE_MED_1P, Resources.STR_IMAGESIZE_LARGE_1P });
            m_size.SelectedIndex = 1;

            m_mail = new RaaSCheckBox { AutoSize = true, Location = new Point(12, 84) };

            var ok = new RaaSButton { Text = Resources.STR_RENDERONLINE, DialogResult = DialogResult.OK, Location = new Point(188, 112), Width = 90 };
            var cancel = new RaaSButton { DialogResult = DialogResult.Cancel, Location = new Point(284, 112), Width = 84 };
            Controls.AddRange(new Control[] { m_cameras, m_size, m_mail, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (sender, e) =>
            {
                if (DialogResult == DialogResult.OK)
                    Accept(m_cameras.GetSelectedItemIds(), s_widths[m_size.SelectedIndex], m_mail.Checked);
            };
        }

        public string JobJson
        {
            get { return m_job.Json; }
        }

        public bool NotifyUserByMail
        {
            get { return m_job.NotifyUserByMail; }
        }

        public string SelectedCameras
        {
            get { return m_job.SelectedCameras; }
        }

        /// <summary>Keeps the user's choices: the chosen views (by id), the image width and the mail notice.</summary>
        private void Accept(IList<int> viewIds, int imageWidth, bool notifyByMail)
        {
            m_job.Cameras.Clear();
            m_job.Cameras.AddRange(m_views.Where(v => viewIds.Contains(v.ViewId)));
            m_job.ImageWidth = imageWidth;
            m_job.NotifyUserByMail = notifyByMail;
        }
    }
}
