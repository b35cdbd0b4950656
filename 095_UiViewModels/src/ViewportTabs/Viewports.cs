/*
 * Holds the state behind a row of viewport tabs and their presets. Viewports owns the ordered
 * ViewportTab collection, a preset collection that may be null, some mode flags and commands
 * supplied from outside; each ViewportTab carries one tab's name, index, layout, commands and
 * selection flags. Each property setter returns early on an equal value and otherwise stores it
 * and calls RaisePropertyChanged with the matching name constant. Preset editing state flows down
 * from IsEditingPresets onto every preset, and is reapplied whenever the preset collection or its
 * contents change. Tab settings state flows up: a tab whose IsEditingProperties changes asks its
 * owning Viewports to recompute IsTabSettingsPanelOpen across all Views.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;

namespace UiViewModels.ViewportTabs
{
    public class Viewports : ViewModelBase
    {
        /// <summary>
        /// Starts with an empty Views collection so CheckForOpenTabSettingsPanels has something to
        /// enumerate. Presets stays null until it is assigned, and the preset helpers accept that.
        /// Setting IsEditingPresets to false matches the field default, so its setter returns early
        /// and raises nothing.
        /// </summary>
        public Viewports()
        {
            Views = new ObservableCollection<ViewportTab>();
            IsEditingPresets = false;
        }
        
		// The views in the order they should be displayed.
		public static readonly string ViewsPropertyName = "Views";
		private ObservableCollection<ViewportTab> mViews;
		/// <summary>
		/// Replacing the collection raises only the Views notification. No handlers are attached to
		/// it, and tabs in the new collection are not given an owner here. Each tab's
		/// OwningViewportsViewModel must be set separately before its editing state can reach
		/// IsTabSettingsPanelOpen.
		/// </summary>
		public ObservableCollection<ViewportTab> Views
		{
			get
			{
                return mViews;
			}
			set
			{
			    if (value == mViews)
			    {
			        return;
			    }

				mViews = value;
				RaisePropertyChanged(ViewsPropertyName);
			}
		}
		
        //A collection of presets
        public static readonly string PresetsPropertyName = "Presets";
        private ObservableCollection<ViewportPreset> mPreset;
        /// <summary>
        /// Null is accepted; it detaches from the old collection and leaves nothing to sync.
        /// </summary>
        public ObservableCollection<ViewportPreset> Presets
        {
            get
            {
                return mPreset;
            }
            set
            {
                if (value == mPreset)
                {
                    return;
                }

                // Unhooking has to run before the assignment, because RemovePresetHandlers reads
                // the Presets property, which still returns the old collection at this point.
                // Swapping these lines would detach from the new collection and leave the old one
                // still calling back into this object.
                RemovePresetHandlers();
                mPreset = value;
                AddPresetHandlers();
                // Pushes the current IsEditingPresets value onto every preset in the new
                // collection before listeners hear of the change. A collection assigned while
                // editing is on therefore arrives already in editing mode.
                SynchEditingPresets();

                RaisePropertyChanged(PresetsPropertyName);
            }
        }

        // Hook the collection changed event to keep the editing state of the presets in sync
        private void AddPresetHandlers()
        {
            if (Presets == null)
            {
                return;
            }

            // Any change to the collection (add, remove, replace or reset) runs
            // SynchEditingPresets, so a preset added while editing is on gets IsEditing set to
            // true at once.
            Presets.CollectionChanged += new NotifyCollectionChangedEventHandler(SynchPresetsOnCollectionChanged);
        }

        private void RemovePresetHandlers()
        {
            if (Presets == null)
            {
                return;
            }

            // Removal works with a freshly created delegate because two delegates for the same
            // method on the same target compare equal.
            Presets.CollectionChanged -= new NotifyCollectionChangedEventHandler(SynchPresetsOnCollectionChanged);
        }

        /// <summary>
        /// Ignores what changed and resyncs the whole collection; with 10 presets, each change
        /// makes 10 assignments.
        /// </summary>
        private void SynchPresetsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SynchEditingPresets();
        }

        
		// If true then new views can be created
		public static readonly string CanCreateMoreViewsPropertyName = "CanCreateMoreViews";
		private bool mCanCreateMoreViews;
		public bool CanCreateMoreViews
		{
			get
			{
                return mCanCreateMoreViews;
			}
			set
			{
			    if (value == mCanCreateMoreViews)
			    {
			        return;
			    }

				mCanCreateMoreViews = value;
				RaisePropertyChanged(CanCreateMoreViewsPropertyName);
			}
		}
		
		// If true then new adding widgets will be visible
		public static readonly string IsInAddingPropertyName = "IsInAdding";
		private bool mIsInAdding;
		public bool IsInAdding
		{
			get
			{
                return mIsInAdding;
			}
			set
			{
		        if (value == mIsInAdding)
		        {
		            return;
		        }

				mIsInAdding = value;
                // Leaving adding mode also ends preset editing. This goes through the
                // IsEditingPresets setter, so IsEditing is cleared on every preset, and that
                // notification is raised before the IsInAdding one. Entering adding mode leaves
                // IsEditingPresets as it was.
                if (!IsInAdding)
                {
                    IsEditingPresets = false;
                }

				RaisePropertyChanged(IsInAddingPropertyName);
			}
		}
		
        // If viewport presets are being edited
        public static readonly string IsEditingPresetsPropertyName = "IsEditingPresets";
        private bool mIsEditingPresets;
        public bool IsEditingPresets
        {
            get
            {
                return mIsEditingPresets;
            }
            set
            {
                if (value == mIsEditingPresets)
                {
                    return;
                }

                mIsEditingPresets = value;
                // Runs before the notification, so listeners of IsEditingPresets already see every
                // preset's IsEditing matching the new value.
                SynchEditingPresets();

                RaisePropertyChanged(IsEditingPresetsPropertyName);
            }
        }

        /// <summary>
        /// Copies one flag onto every preset and never reads a preset's own IsEditing, so a value
        /// set directly on a preset is overwritten at the next sync. Does nothing while Presets is
        /// null.
        /// </summary>
        private void SynchEditingPresets()
        {
            if (Presets != null)
            {
                foreach (ViewportPreset preset in Presets)
                {
                    preset.IsEditing = IsEditingPresets;
                }
            }
        }
        
		// Command to create a new Viewport
		public static readonly string CreateCommandPropertyName = "CreateCommand";
		private ICommand mCreateCommand;
		public ICommand CreateCommand
		{
			get
			{
                return mCreateCommand;
			}
			set
			{
			    if (value == mCreateCommand)
			    {
			        return;
			    }

				mCreateCommand = value;
				RaisePropertyChanged(CreateCommandPropertyName);
			}
		}
		
        // Command to create a new preset
        public static readonly string CreatePresetCommandPropertyName = "CreatePresetCommand";
        private ICommand mCreatePresetCommand;
        public ICommand CreatePresetCommand
        {
            get
            {
                return mCreatePresetCommand;
            }
            set
            {
                if (value == mCreatePresetCommand)
                {
                    return;
                }

                mCreatePresetCommand = value;
                RaisePropertyChanged(CreatePresetCommandPropertyName);
            }
        }

        // HWND of the main program window that can be used to parent child windows
        public static readonly string MainWindowHwndPropertyName = "MainWindowHwnd";
        private IntPtr mMainWindowHwnd;
        public IntPtr MainWindowHwnd
        {
            get
            {
                return mMainWindowHwnd;
            }
            set
            {
                if (value == mMainWindowHwnd)
                {
                    return;
                }

                mMainWindowHwnd = value;
                RaisePropertyChanged(MainWindowHwndPropertyName);
            }
        }

        public static string IsTabSettingsPanelOpenPropertyName = "IsTabSettingsPanelOpen";
        private bool mIsTabSettingsPanelOpen;
        public bool IsTabSettingsPanelOpen
        {
            get
            {
                return mIsTabSettingsPanelOpen;
            }
            // The setter is private because the value is derived; only
            // CheckForOpenTabSettingsPanels changes it.
            private set
            {
                if (value == mIsTabSettingsPanelOpen)
                {
                    return;
                }

                mIsTabSettingsPanelOpen = value;
                RaisePropertyChanged(IsTabSettingsPanelOpenPropertyName);
            }
        }

        internal void CheckForOpenTabSettingsPanels()
        {
            // True when at least one tab in Views has IsEditingProperties set. For example, tabs
            // holding false, true, false give true, and an empty Views gives false. Views must not
            // be null here, since Enumerable.Any throws on a null source. Only tabs inside Views
            // count, whichever tab made the call.
            IsTabSettingsPanelOpen = Views.Any(view => view.IsEditingProperties);
        }
    }

    /// <summary>
    /// One tab's view model. Its setters are independent of each other, except that IsActive clears
    /// IsHighlight and IsEditingProperties reports to the owning Viewports.
    /// </summary>
    public class ViewportTab : ViewModelBase
    {
        #region Enums and Constants
        public enum ViewportType
        {
            Viewport3d,
            ExtendedViewport
        }

        public enum ViewportLayout
        {
            VP_LAYOUT_1 = 1,
            VP_LAYOUT_2V = 0x12,
            VP_LAYOUT_2H = 0x22,
            VP_LAYOUT_2HT = 0x32,
            VP_LAYOUT_2HB = 0x42,
            VP_LAYOUT_3VL = 0x33,
            VP_LAYOUT_3VR = 0x43,
            VP_LAYOUT_3HT = 0x53,
            VP_LAYOUT_3HB = 0x63,
            VP_LAYOUT_4 = 0x74,
            VP_LAYOUT_4VL = 0x84,
            VP_LAYOUT_4VR = 0x94,
            VP_LAYOUT_4HT = 0xA4,
            VP_LAYOUT_4HB = 0xB4,
            VP_LAYOUT_1C = 0xC1
        }
        #endregion

        public static readonly string NamePropertyName = "Name";
        private string mName;
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                if (value == mName)
                {
                    return;
                }

                mName = value;
                RaisePropertyChanged(NamePropertyName);
            }
        }

        public static readonly string ViewIndexPropertyName = "ViewIndex";
        private int mViewIndex;
        public int ViewIndex
        {
            get
            {
                return mViewIndex;
            }
            set
            {
                if (value == mViewIndex)
                {
                    return;
                }

                mViewIndex = value;
                RaisePropertyChanged(ViewIndexPropertyName);
            }
        }

        public static readonly string TypesInLayoutPropertyName = "TypesInLayout";
        private ObservableCollection<ViewportType> mTypesInLayout;
        public ObservableCollection<ViewportType> TypesInLayout
        {
            get
            {
                return mTypesInLayout;
            }
            set
            {
                if (value == mTypesInLayout)
                {
                    return;
                }

                mTypesInLayout = value;
                RaisePropertyChanged(TypesInLayoutPropertyName);
            }
        }

        public static readonly string CurrentLayoutPropertyName = "CurrentLayout";
        private ViewportLayout mCurrentLayout;
        public ViewportLayout CurrentLayout
        {
            get
            {
                return mCurrentLayout;
            }
            set
            {
                if (mCurrentLayout == value)
                {
                    return;
                }

                mCurrentLayout = value;
                RaisePropertyChanged(CurrentLayoutPropertyName);
            }
        }

        public static readonly string CommandPropertyName = "Command";
        private ICommand mCommand;
        public ICommand Command
        {
            get
            {
                return mCommand;
            }
            set
            {
                if (value == mCommand)
                {
                    return;
                }

                mCommand = value;
                RaisePropertyChanged(CommandPropertyName);
            }
        }

        public static readonly string DeleteCommandPropertyName = "DeleteCommand";
        private ICommand mDeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                return mDeleteCommand;
            }
            set
            {
                if (value == mDeleteCommand)
                {
                    return;
                }

                mDeleteCommand = value;
                RaisePropertyChanged(DeleteCommandPropertyName);
            }
        }

        public static readonly string CreatePresetCommandPropertyName = "CreatePresetCommand";
        private ICommand mCreatePresetCommand;
        public ICommand CreatePresetCommand
        {
            get
            {
                return mCreatePresetCommand;
            }
            set
            {
                if (value == mCreatePresetCommand)
                {
                    return;
                }

                mCreatePresetCommand = value;
                RaisePropertyChanged(CreatePresetCommandPropertyName);
            }
        }

        // True if this tab is the active tab (NOTE: Only one tab will be "active" at a given time)
        public static readonly string IsActivePropertyName = "IsActive";
        private bool mIsActive;
        public bool IsActive
        {
            get
            {
                return mIsActive;
            }
            set
            {
                if (value == mIsActive)
                {
                    return;
                }
                // Any real change clears IsHighlight, deactivation included, and the highlight
                // notification, if any, is raised before the IsActive one. Nothing here clears
                // IsActive on other tabs; keeping a single active tab is up to whoever sets these
                // flags.
                mIsActive = value;

                // Turn off any highlight, since this button is now active
                IsHighlight = false;

                RaisePropertyChanged(IsActivePropertyName);
            }
        }

        // True if this tab is highlighted (it shows the "tab" behind the main tab)
        public static readonly string IsHighlightPropertyName = "IsHighlight";
        private bool mIsHighlight;
        public bool IsHighlight
        {
            get
            {
                return mIsHighlight;
            }
            set
            {
                // Uses the inverted form of the same guard: the value is stored and announced only
                // when it differs.
                if (mIsHighlight != value)
                {
                    mIsHighlight = value;
                    RaisePropertyChanged(IsHighlightPropertyName);
                }
            }
        }

        // True if the viewport should remain locked, even if this viewport is not displayed
        public static readonly string IsLockedPropertyName = "IsLocked";
        private bool mIsLocked;
        public bool IsLocked
        {
            get
            {
                return mIsLocked;
            }
            set
            {
                if (value == mIsLocked)
                {
                    return;
                }

                mIsLocked = value;
                RaisePropertyChanged(IsLockedPropertyName);
            }
        }

        // Points to the parent container viewport
        public Viewports OwningViewportsViewModel { get; set; }

        public static readonly string IsEditingPropertiesName = "IsEditingProperties";
        private bool mIsEditingProperties = false;
        public bool IsEditingProperties
        {
            get
            {
                return mIsEditingProperties;
            }
            set
            {
                if (value == mIsEditingProperties)
                {
                    return;
                }
                mIsEditingProperties = value;
                RaisePropertyChanged(IsEditingPropertiesName);
                // The owner is told after this tab's own notification and recomputes
                // IsTabSettingsPanelOpen from all of its Views; a tab with no owner changes only
                // its own flag. Example: if this is the only tab editing and it turns false, the
                // owner's flag goes from true to false.
                if (this.OwningViewportsViewModel != null)
                {
                    this.OwningViewportsViewModel.CheckForOpenTabSettingsPanels();
                }
            }
        }
        
        /// <summary>
        /// Static, so one command instance is created with the type and every tab returns that same
        /// instance from ShowEditingPopupCommand. This class passes the command no reference to a
        /// particular tab.
        /// </summary>
        private static ICommand sShowPopupCommand = new ShowEditingPopupCommand();
        
        public ICommand ShowEditingPopupCommand
        {
            get { return sShowPopupCommand; }
        }

        // enumerates the viewport tab status
        public enum ViewportTabStatus
        {
            NoStatus = 0,
            PresetIsCreated=1,
            PresetIsNotCreated=2
        };
        
        public static readonly string StatusName = "Status";
        private ViewportTabStatus mStatus;
        /// <summary>
        /// Starts at NoStatus, the zero member, because the field is never initialised.
        /// </summary>
        public ViewportTabStatus Status
        {
            get
            {
                return mStatus;
            }
            set
            {
                if (value == mStatus)
                {
                    return;
                }

                mStatus = value;
                RaisePropertyChanged(StatusName);
            }
        }
    }
}
