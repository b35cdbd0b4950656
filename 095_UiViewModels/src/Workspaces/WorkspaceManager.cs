/*
 * Holds the state behind a workspace manager view: a fixed collection of WorkspaceLoaderItem
 * entries, the entry currently marked active, and six command slots. The class has no logic of its
 * own. Its commands are assigned from outside, and each setter stores the value and calls
 * RaisePropertyChanged only when the value differs from the stored one.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace UiViewModels.Workspaces
{
    /// <summary>
    /// View model for managing workspaces
    /// </summary>
    public class WorkspaceManager : ViewModelBase
    {
        public static readonly string WorkspacesPropertyName = "Workspaces";
        /// <summary>
        /// Backing field for CurrentActiveWorkspace; it starts null until a workspace is assigned.
        /// </summary>
        private WorkspaceLoaderItem mCurrentActiveWorkspace;

        public WorkspaceManager()
        {
            // The only assignment of Workspaces, since its setter is private. The collection
            // instance stays the same for the object's lifetime, so views follow additions and
            // removals through the collection's own change events. WorkspacesPropertyName is never
            // raised in this class.
            Workspaces = new ObservableCollection<WorkspaceLoaderItem>();
        }

        /// <summary>
        /// Gets the fully loaded collection of available Workspaces
        /// </summary>
        public ObservableCollection<WorkspaceLoaderItem> Workspaces { get; private set; }

        // The Current active workspace
        public static readonly string CurrentActiveWorkspacePropertyName = "CurrentActiveWorkspace";
        public WorkspaceLoaderItem CurrentActiveWorkspace
        {
            get
            {
                return mCurrentActiveWorkspace;
            }
            set
            {
                // The check uses ==, not the Name and Identifier based Equals of
                // WorkspaceLoaderItem, so a distinct instance that compares equal is still stored
                // and announced. Setting this does not change the IsActive flag of either the old
                // or the new item.
                if (value == mCurrentActiveWorkspace)
                {
                    return;
                }

                mCurrentActiveWorkspace = value;
                RaisePropertyChanged(CurrentActiveWorkspacePropertyName);
            }
        }

        // Commands
        public static readonly string SaveAsNewCommandPropertyName = "SaveAsNewCommand";
        private ICommand mSaveAsNewCommand;
        /// <summary>
        /// All six command properties start null and follow the same pattern: they store the value
        /// and notify only when it changes.
        /// </summary>
        public ICommand SaveAsNewCommand
        {
            get
            {
                return mSaveAsNewCommand;
            }
            set
            {
                if (value == mSaveAsNewCommand)
                {
                    return;
                }

                mSaveAsNewCommand = value;
                RaisePropertyChanged(SaveAsNewCommandPropertyName);
            }
        }

        public static readonly string SaveAsDefaultCommandPropertyName = "SaveAsDefaultCommand";
        private ICommand mSaveAsDefaultCommand;
        public ICommand SaveAsDefaultCommand
        {
            get
            {
                return mSaveAsDefaultCommand;
            }
            set
            {
                if (value == mSaveAsDefaultCommand)
                {
                    return;
                }

                mSaveAsDefaultCommand = value;
                RaisePropertyChanged(SaveAsDefaultCommandPropertyName);
            }
        }

        public static readonly string RestoreToDefaultCommandPropertyName = "RestoreToDefaultCommand";
        private ICommand mRestoreToDefaultCommand;
        public ICommand RestoreToDefaultCommand
        {
            get
            {
                return mRestoreToDefaultCommand;
            }
            set
            {
                if (value == mRestoreToDefaultCommand)
                {
                    return;
                }

                mRestoreToDefaultCommand = value;
                RaisePropertyChanged(RestoreToDefaultCommandPropertyName);
            }
        }

        public static readonly string BrowseEntryScriptCommandPropertyName = "BrowseEntryScriptCommand";
        private ICommand mBrowseEntryScriptCommand;
        public ICommand BrowseEntryScriptCommand
        {
            get
            {
                return mBrowseEntryScriptCommand;
            }
            set
            {
                if (value == mBrowseEntryScriptCommand)
                {
                    return;
                }

                mBrowseEntryScriptCommand = value;
                RaisePropertyChanged(BrowseEntryScriptCommandPropertyName);
            }
        }

        public static readonly string BrowseExitScriptCommandPropertyName = "BrowseExitScriptCommand";
        private ICommand mBrowseExitScriptCommand;
        public ICommand BrowseExitScriptCommand
        {
            get
            {
                return mBrowseExitScriptCommand;
            }
            set
            {
                if (value == mBrowseExitScriptCommand)
                {
                    return;
                }

                mBrowseExitScriptCommand = value;
                RaisePropertyChanged(BrowseExitScriptCommandPropertyName);
            }
        }

        public static string ProcessSaveAsNewCommandPropertyName = "ProcessSaveAsNewCommand";
        private ICommand mProcessSaveAsNewCommand;
        public ICommand ProcessSaveAsNewCommand
        {
            get
            {
                return mProcessSaveAsNewCommand;
            }
            set
            {
                if (value == mProcessSaveAsNewCommand)
                {
                    return;
                }

                mProcessSaveAsNewCommand = value;
                RaisePropertyChanged(ProcessSaveAsNewCommandPropertyName);
            }
        }
    }
}
