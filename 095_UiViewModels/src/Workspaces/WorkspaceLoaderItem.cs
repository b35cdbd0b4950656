/*
 * Describes one entry in a workspace list as a bindable object: name, path, identifier, active and
 * system flags, entry and exit script settings, a collection of subsystem toggles, and commands
 * with a parameter supplied from outside. Most setters return early when the new value matches the
 * stored one, and otherwise store it and call RaisePropertyChanged with the matching name
 * constant. Equality between two items depends on Identifier and Name only, so entries with
 * different paths, flags or subsystems still compare equal when those two strings match.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace UiViewModels.Workspaces
{
	/// <summary>
	/// Class to keep viewmodel info about Workspace selector item
	/// </summary>
	public class WorkspaceLoaderItem : ViewModelBase, IEquatable<WorkspaceLoaderItem>
	{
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
		
        public static readonly string FullPathPropertyName = "FullPath";
        private string mFullPath;
        public string FullPath
        {
            get
            {
                return mFullPath;
            }
            set
            {
                if (value == mFullPath)
                {
                    return;
                }

                mFullPath = value;
                RaisePropertyChanged(FullPathPropertyName);
            }
        }

        public static readonly string IdentifierPropertyName = "Identifier";
        /// <summary>
        /// Starts null; Equals treats two null Identifiers as matching.
        /// </summary>
        private string mIdentifier = null;
        public string Identifier
        {
            get
            {
                return mIdentifier;
            }
            set
            {
                if (value == mIdentifier)
                {
                    return;
                }

                mIdentifier = value;
                RaisePropertyChanged(IdentifierPropertyName);
            }
        }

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

                mIsActive = value;
                RaisePropertyChanged(IsActivePropertyName);
			}
		}
		
		public static readonly string RunScriptPropertyName = "RunScript";
        private bool mRunScript;
		public bool RunScript
        {
            get
            {
                return mRunScript;
            }
            set
            {
                // bool.Equals gives the same result as == here.
                if (mRunScript.Equals (value))
                {
                    return;
                }

                mRunScript = value;
                RaisePropertyChanged(RunScriptPropertyName);
            }
        }
        
        public static readonly string RunScriptPathPropertyName = "RunScriptPath";
        private string mRunScriptPath;
        public string RunScriptPath
        {
            get
            {
                return mRunScriptPath;
            }
            set
            {
                // When the stored path is null the guard is skipped, so any assignment, null
                // included, stores the value and raises the notification. Once a path is stored,
                // string.Equals compares ordinally and case-sensitively, so "x" and "X" count as
                // different.
                if (mRunScriptPath != null && mRunScriptPath.Equals(value))
                {
                    return;
                }

                mRunScriptPath = value;
                RaisePropertyChanged(RunScriptPathPropertyName);
            }
        }
        
		public static readonly string RunScriptExitPathPropertyName = "RunScriptExitPath";
        private string mRunScriptExitPath;
		public string RunScriptExitPath
		{
			get
			{
			    return mRunScriptExitPath;
			}
			set
			{
			    // Same null handling and ordinal comparison as RunScriptPath.
			    if (mRunScriptExitPath != null && mRunScriptExitPath.Equals(value))
			    {
			        return;
			    }

				mRunScriptExitPath = value;
				RaisePropertyChanged(RunScriptExitPathPropertyName);
			}
		}
		
		public static readonly string SubsystemsPropertyName = "Subsystems";
        private ObservableCollection<WorkspaceLoaderItemSubsystem> mSubsystems;
        public ObservableCollection<WorkspaceLoaderItemSubsystem> Subsystems
        {
            get
            {
                return mSubsystems;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Assigning a different collection with identical contents still replaces the
                // stored one and notifies.
                if (mSubsystems != null && mSubsystems.Equals(value))
                {
                    return;
                }

                mSubsystems = value;
                RaisePropertyChanged(SubsystemsPropertyName);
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

        public static readonly string CommandParameterPropertyName = "CommandParameter";
        private object mCommandParameter;
        public object CommandParameter
        {
            get
            {
                return mCommandParameter;
            }
            set
            {
                // Both sides are typed as object, so == compares references. A boxed value counts
                // as a change each time it is assigned: setting 5 and then 5 again raises the
                // notification twice.
                if (value == mCommandParameter)
                {
                    return;
                }

                mCommandParameter = value;
                RaisePropertyChanged(CommandParameterPropertyName);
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

        public static readonly string IsSystemWorkpacePropertyName = "IsSystemWorkpace";
        private bool mIsSystemWorkpace;
        public bool IsSystemWorkpace
        {
            get
            {
                return mIsSystemWorkpace;
            }
            set
            {
                if (value == mIsSystemWorkpace)
                {
                    return;
                }

                mIsSystemWorkpace = value;
                RaisePropertyChanged(IsSystemWorkpacePropertyName);
            }
        }

		#region IEquatable<WorkspaceLoaderItem> Members

		/// <summary>
		/// Indicate whether the current object is equal to another object of the same type.
		/// </summary>
		/// <remarks>
		/// Checks the Name and Identifier parameters
		/// </remarks>
		/// <param name="other">An object to compare with this object.</param>
		/// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
		public bool Equals(WorkspaceLoaderItem other)
		{
            // Null gives false. Otherwise both Identifier and Name must match, and Identifier is
            // checked first, so Name is compared only when the Identifiers agree.
            if (other == null)
            {
                return false;
            }

            return IdentifierEquals(other) && NameEquals(other);
        }

        private bool IdentifierEquals(WorkspaceLoaderItem item)
        {
            // If either side is null, the strings match only when both are null: null with null
            // gives true, null with "id" gives false. Two non-null strings are compared ordinally
            // and case-sensitively.
            if (item.Identifier == null || Identifier == null)
            {
                return item.Identifier == Identifier;
            }
            else
            {
                return item.Identifier.Equals(Identifier);
            }

        }

        private bool NameEquals(WorkspaceLoaderItem item)
        {
            // Same rule as IdentifierEquals, applied to Name.
            if (item.Name == null || Name == null)
            {
                return item.Name == Name;
            }
            else
            {
                return item.Name.Equals(Name);
            }

        }
		#endregion
    }
}
