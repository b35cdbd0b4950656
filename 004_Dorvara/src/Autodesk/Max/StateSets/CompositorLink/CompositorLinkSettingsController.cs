/*
 * Holds a compositor link's state: the .sof file path, the per-type filters and a global scale.
 * When created with a dialog, it mirrors each change into that window. Saving and loading work
 * through events: UpdatingToLink handlers fill Scene before it is written as XML, and
 * UpdatingFromLink handlers use the Scene just loaded. An optional FileSystemWatcher on the link
 * file switches the dialog's button to load-from-link when the file is written other than during
 * or just after this controller's own save.
 */
using System;
using System.IO;
using System.Diagnostics;
using Dorvara.Utilities.Serialization;

namespace Autodesk.Max.StateSets.CompositorLink
{
	public class CompositorLinkSettingsController
	{
		public CompositorLinkSettingsController(bool useDialog, bool useLinkChangeWatcher)
		{
			// Without a dialog every property still works; the Dialog null checks throughout only
			// skip the mirroring.
			if (useDialog)
				Dialog = new CompositorLinkSettings(this);

			this.useLinkChangeWatcher = useLinkChangeWatcher;
		}

		/// <summary>
		/// Raised when the scale spinner gains or loses focus.
		/// </summary>
		internal void InvokeEnteredEditableControl()
		{
			if (EnteredEditableControl != null)
				EnteredEditableControl(this);
		}

		internal void InvokeLeftEditableControl()
		{
			if (LeftEditableControl != null)
				LeftEditableControl(this);
		}

		public event Action<CompositorLinkSettingsController> EnteredEditableControl;
		public event Action<CompositorLinkSettingsController> LeftEditableControl;

		public CompositorLinkSettings Dialog { get; private set; }

		public IntermediateScene Scene { get; set; }

		private bool useLinkChangeWatcher;
		FileSystemWatcher linkChangeWatcher;
		void ResetLinkChangeWatcher()
		{
			if (linkChangeWatcher != null)
			{
				// Unsubscribing before Dispose keeps the old watcher from calling back into this
				// controller.
				linkChangeWatcher.Changed -= linkChangeWatcher_Changed;
				linkChangeWatcher.Dispose();
				linkChangeWatcher = null;
			}
		}

		private string linkFilePath;
		public string LinkFilePath
		{
			get { return linkFilePath; }
			set
			{
				// The value is trimmed, so it must not be null; clearing is done with
				// string.Empty, as ResetLink does.
				linkFilePath = value.Trim();

				if (Dialog != null)
					Dialog.filePathBox.Text = linkFilePath;

				if (useLinkChangeWatcher)
					ResetLinkChangeWatcher();

				if (linkFilePath != string.Empty)
				{
					if (useLinkChangeWatcher)
					{
						// No watcher is created for a path that does not exist yet. It starts only
						// when the path is assigned again after the file has been written.
						if (System.IO.File.Exists(linkFilePath))
						{
							linkChangeWatcher = new FileSystemWatcher(Path.GetDirectoryName(linkFilePath), Path.GetFileName(linkFilePath));
							linkChangeWatcher.NotifyFilter = NotifyFilters.LastWrite;
							linkChangeWatcher.Changed += linkChangeWatcher_Changed;
							linkChangeWatcher.EnableRaisingEvents = true;

							if (LinkChanged != null)
								LinkChanged(this);

							if (Dialog != null)
								Dialog.CurrentLinkButtonOperation = CompositorLinkSettings.LinkButtomOperation.UpdateToLink;
						}
					}

					if (Dialog != null)
						Dialog.resetLinkButton.Enabled = true;
				}
				else
				{
					if (Dialog != null)
					{
						Dialog.resetLinkButton.Enabled = false;
						Dialog.updateLinkButton.Text = Resources.CreateLink;
					}
				}
			}
		}

		private Stopwatch updatingToLinkStopWatch = new Stopwatch();
		private bool updatingToLink;
		void linkChangeWatcher_Changed(object sender, FileSystemEventArgs e)
		{
			// Ignores changes during a save and within 1000 ms after one. For example, an event
			// 300 ms after UpdateToLink leaves the button alone, while one at 1500 ms switches it
			// to load-from-link.
			if (Dialog != null && !updatingToLink)
			{
				if (!updatingToLinkStopWatch.IsRunning || updatingToLinkStopWatch.ElapsedMilliseconds > 1000)
					Dialog.CurrentLinkButtonOperation = CompositorLinkSettings.LinkButtomOperation.UpdateFromLink;
			}
		}

		public void ResetLink()
		{
			ResetLink(true);
		}

		/// <summary>
		/// Passing false clears the link without raising LinkChanged or GlobalScaleChanged.
		/// </summary>
		public void ResetLink(bool sendNotification)
		{
			LinkFilePath = string.Empty;
			// The setter updates the spinner through SetGlobalScale, which raises nothing, so the
			// notification below is sent explicitly.
			GlobalScale = DefaultGlobalScale;

			if (Dialog != null)
			{
				Dialog.resetLinkButton.Enabled = false;
				Dialog.updateLinkButton.Text = Resources.CreateLink;
			}

			if (sendNotification)
			{
				if (LinkChanged != null)
					LinkChanged(this);

				NotifyGlobalScaleChanged();
			}
		}

		public event Action<CompositorLinkSettingsController> UpdatingToLink;
		public event Action<CompositorLinkSettingsController> UpdatingFromLink;
		public event Action<CompositorLinkSettingsController> LinkChanged;
		public event Action<CompositorLinkSettingsController> GlobalScaleChanged;

		internal void NotifyGlobalScaleChanged()
		{
			if (GlobalScaleChanged != null)
				GlobalScaleChanged(this);
		}

		public void UpdateFromLink()
		{
			// Loads before raising the event, so handlers see the new Scene.
			Scene = IntermediateScene.LoadFromFile(LinkFilePath);

			if (UpdatingFromLink != null)
				UpdatingFromLink(this);
		}

		/// <summary>
		/// UpdatingToLink handlers are expected to fill Scene. If none sets it, null is returned
		/// and UpdateToLink writes nothing.
		/// </summary>
		public IntermediateScene UpdateIntermediateScene()
		{
			if (UpdatingToLink != null)
				UpdatingToLink(this);

			return Scene;
		}

		public void UpdateToLink()
		{
			if (UpdateIntermediateScene() != null)
			{
				// Set for the duration of the write so the watcher ignores events caused by it.
				updatingToLink = true;
				try
				{
					try
					{
						Scene.SaveXml(LinkFilePath);
					}
					catch (System.IO.DirectoryNotFoundException)
					{
						System.Windows.Forms.MessageBox.Show("Directory '" + System.IO.Path.GetDirectoryName(LinkFilePath) + "' doesn't exist, please create it first",
							"Compositor Link Save Error");
					}

					// Restarts timing from zero, so the 1000 ms window is counted from the latest
					// save.
					updatingToLinkStopWatch.Reset();
					updatingToLinkStopWatch.Start();
				}
				finally
				{
					updatingToLink = false;
				}
			}
		}

		/// <summary>
		/// Each Allow setter sets the matching check box; its CheckedChanged handler writes the
		/// same value back. CheckBox raises that event only when the value changes, so this does
		/// not loop.
		/// </summary>
		private bool allowCameras = true;
		public bool AllowCameras
		{
			get { return allowCameras; }
			set
			{
				allowCameras = value;
				if (Dialog != null)
					Dialog.cameras.Checked = value;
			}
		}

		private bool allowLights = true;
		public bool AllowLights
		{
			get { return allowLights; }
			set
			{
				allowLights = value;
				if (Dialog != null)
					Dialog.lights.Checked = value;
			}
		}

		private bool allowFootage = true;
		public bool AllowFootage
		{
			get { return allowFootage; }
			set
			{
				allowFootage = value;
				if (Dialog != null)
					Dialog.footage.Checked = value;
			}
		}

		private bool allowNulls = true;
		public bool AllowNulls
		{
			get { return allowNulls; }
			set
			{
				allowNulls = value;
				if (Dialog != null)
					Dialog.nulls.Checked = value;
			}
		}

		private bool allowSolids = true;
		public bool AllowSolids
		{
			get { return allowSolids; }
			set
			{
				allowSolids = value;
				if (Dialog != null)
					Dialog.solids.Checked = value;
			}
		}

		private const float DefaultGlobalScale = 1.0f;
		/// <summary>
		/// Reset to DefaultGlobalScale by ResetLink; the setter also updates the spinner without
		/// raising GlobalScaleChanged.
		/// </summary>
		private float globalScale = DefaultGlobalScale;
		public float  GlobalScale
		{
 			get { return globalScale; }
			set
			{
				globalScale = value;
				if (Dialog != null)
					Dialog.SetGlobalScale(value);
			}
		}
	}
}
