using System.Drawing;
using System.Windows.Forms;
using Autodesk.RaaS.RevitAddin.Properties;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// The welcome shown on the first render: the service's banner and its three steps. The second
    /// button (don't show again) ends it with DialogResult.Ignore (the caller then records that it
    /// was seen), the first with OK. The resources hold no texts for the buttons.
    /// </summary>
    internal class FirstExperienceDialog : Form
    {
        public FirstExperienceDialog()
        {
            Text = Resources.STR_RENDERONLINE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 260);
            var banner = new PictureBox { Image = Resources.AutodeskCloudBanner, Dock = DockStyle.Top, Height = 60, SizeMode = PictureBoxSizeMode.Zoom };
            var steps = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (Image step in new[] { Resources.Revit_CloudRenderWelcome_step1_32, Resources.Revit_CloudRenderWelcome_step2_32, Resources.Revit_CloudRenderWelcome_step3_32 })
                steps.Controls.Add(new PictureBox { Image = step, Size = new Size(32, 32) });
            steps.Controls.Add(new RaaSLabel { Text = Resources.STR_INSTALL_INSTRCTION, AutoSize = true });
            var ok = new RaaSButton { DialogResult = DialogResult.OK };
            var dontShow = new RaaSButton { DialogResult = DialogResult.Ignore, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(dontShow);
            Controls.Add(steps);
            Controls.Add(banner);
            Controls.Add(buttons);
            AcceptButton = ok;
        }
    }
}
