/*
 * Tool window for a compositor link's settings. Each control handler passes the user's edit to the
 * CompositorLinkSettingsController given to the constructor, which keeps the state and writes
 * changes back into these controls. The update button either creates the link by asking for a .sof
 * file or runs the save-to-link or load-from-link action that CurrentLinkButtonOperation currently
 * shows. Closing the window only hides it, and the filter check boxes are re-flowed on every
 * resize.
 */
using System.Windows.Forms;

namespace Autodesk.Max.StateSets.CompositorLink
{
	public partial class CompositorLinkSettings : Form
	{
		CompositorLinkSettingsController controller;

		public CompositorLinkSettings(CompositorLinkSettingsController controller)
		{
			this.controller = controller;
			
			InitializeComponent();

			// Runs after InitializeComponent because it reads the sizes of the controls created
			// there.
			LayoutFilterControls();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Hiding and cancelling the close keeps this instance alive, so later calls can show
			// the same window again.
			Hide();

			e.Cancel = true;
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			LayoutFilterControls();
		}

		/// <summary>
		/// Flows the five filter boxes left to right from (8, 82) with a 4 pixel gap, wrapping at
		/// the path box's width. For example, with a width of 300 and boxes 80 wide, boxes land at
		/// left 8, 92 and 176; the fourth would reach 340, so it wraps to left 8 one box height
		/// lower.
		/// </summary>
		private void LayoutFilterControls()
		{
			var filterControls = new Control[] { cameras, lights, solids, nulls, footage };
			var width = filePathBox.Width;
			int left = 8, top = 82;
			foreach(var filterControl in filterControls)
			{
				if(left + filterControl.Width >= width)
				{
					left = 8;
					top += filterControl.Height;
				}

				filterControl.Left = left;
				filterControl.Top = top;
				left += filterControl.Width + 4;
			}
		}

		public enum LinkButtomOperation
		{
			UpdateToLink,
			UpdateFromLink,
		}

		private LinkButtomOperation currentLinkButtonOperation;
		public LinkButtomOperation CurrentLinkButtonOperation
		{
			get { return currentLinkButtonOperation; }
			set
			{
				currentLinkButtonOperation = value;

				switch (currentLinkButtonOperation)
				{
					case LinkButtomOperation.UpdateFromLink:
						// The file watcher's Changed handler sets this property and may run off
						// the UI thread, so the button text is set through Invoke.
						if (InvokeRequired)
							Invoke(new System.Action<string>(SetUpdateLinkButtonText), Resources.UpdateFromLink);
						else
							SetUpdateLinkButtonText(Resources.UpdateFromLink);
						break;

					case LinkButtomOperation.UpdateToLink:
						if (InvokeRequired)
							Invoke(new System.Action<string>(SetUpdateLinkButtonText), Resources.UpdateToLink);
						else
							SetUpdateLinkButtonText(Resources.UpdateToLink);
						break;
				}
			}
		}
				
		private void SetUpdateLinkButtonText(string text)
		{
			updateLinkButton.Text = text;
		}

		/// <summary>
		/// Returns null when the user cancels. The overwrite prompt is off because picking an
		/// existing file means loading from it.
		/// </summary>
		public static string GetOutputFilePathFromUser(IWin32Window parentWindow)
		{
			using (var sceneOutputFileDialog = new SaveFileDialog())
			{
				sceneOutputFileDialog.OverwritePrompt = false;
				sceneOutputFileDialog.Filter = "3dsmax State Output Files (*.sof)|*.sof";
				sceneOutputFileDialog.Title = Resources.SelectCompositeLinkFile;

				if (sceneOutputFileDialog.ShowDialog(parentWindow) == DialogResult.OK)
					return sceneOutputFileDialog.FileName;
			}

			return null;
		}

		private void updateLinkButton_Click(object sender, System.EventArgs e)
		{
			// With no link yet, the click creates one: an existing file is loaded, and a new path
			// is saved to.
			if (controller.LinkFilePath == null || controller.LinkFilePath == string.Empty)
			{
				var filePath = GetOutputFilePathFromUser(this);

				if (filePath != null)
				{
					controller.LinkFilePath = filePath;

					if (System.IO.File.Exists(filePath))
						controller.UpdateFromLink();
					else
					{
						controller.UpdateToLink();
						// Set a second time because the setter only starts the file watcher when
						// the file exists, which is true only after UpdateToLink has written it.
						controller.LinkFilePath = filePath;
					}
				}
				else
					return;
			}
			else
			{
				switch (CurrentLinkButtonOperation)
				{
					case CompositorLinkSettings.LinkButtomOperation.UpdateFromLink:
						controller.UpdateFromLink();
						break;

					case CompositorLinkSettings.LinkButtomOperation.UpdateToLink:
						controller.UpdateToLink();
						break;
				}
			}

			// After any completed action the button goes back to saving; if the dialog was
			// cancelled, the early return leaves it as it was.
			CurrentLinkButtonOperation = LinkButtomOperation.UpdateToLink;
		}

		private void resetLinkButton_Click(object sender, System.EventArgs e)
		{
			controller.ResetLink();
		}

		private void cameras_CheckedChanged(object sender, System.EventArgs e)
		{
			controller.AllowCameras = cameras.Checked;
		}

		private void lights_CheckedChanged(object sender, System.EventArgs e)
		{
			controller.AllowLights = lights.Checked;
		}

		private void solids_CheckedChanged(object sender, System.EventArgs e)
		{
			controller.AllowSolids = solids.Checked;
		}

		private void nulls_CheckedChanged(object sender, System.EventArgs e)
		{
			controller.AllowNulls = nulls.Checked;
		}

		private void footage_CheckedChanged(object sender, System.EventArgs e)
		{
			controller.AllowFootage = footage.Checked;
		}

		/// <summary>
		/// Guard that keeps ValueChanged from pushing programmatic changes back into the controller
		/// and re-raising GlobalScaleChanged.
		/// </summary>
		bool changingGlobalScale;
		private void globalScaleSpinner_ValueChanged(object sender, System.EventArgs e)
		{
			if (!changingGlobalScale)
			{
				controller.GlobalScale = System.Convert.ToSingle(globalScaleSpinner.Value);
				controller.NotifyGlobalScaleChanged();
			}
		}

		internal void SetGlobalScale(float value)
		{
			changingGlobalScale = true;
			try
			{
				// NumericUpDown throws if the value is outside its Minimum..Maximum range; the
				// finally still clears the guard.
				globalScaleSpinner.Value = System.Convert.ToDecimal(value);
			}
			finally
			{
				changingGlobalScale = false;
			}
		}

		private void globalScaleSpinner_Enter(object sender, System.EventArgs e)
		{
			controller.InvokeEnteredEditableControl();
		}

		private void globalScaleSpinner_Leave(object sender, System.EventArgs e)
		{
			controller.InvokeLeftEditableControl();
		}
	}
}
