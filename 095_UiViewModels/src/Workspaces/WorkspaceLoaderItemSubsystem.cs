using System;

namespace UiViewModels.Workspaces
{
    /// <summary>
    /// Equality uses Name and Value only and leaves out Description.
    /// </summary>
    public class WorkspaceLoaderItemSubsystem : ViewModelBase,  IEquatable<WorkspaceLoaderItemSubsystem>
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

        public static readonly string DescriptionPropertyName = "Description";
        private string mDescription;
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                if (value == mDescription)
                {
                    return;
                }

                mDescription = value;
                RaisePropertyChanged(DescriptionPropertyName);
            }
        }

        public static readonly string ValuePropertyName = "Value";
        private bool mValue;
        public bool Value
        {
            get
            {
                return mValue;
            }
            set
            {
                if (value == mValue)
                {
                    return;
                }

                mValue = value;
                RaisePropertyChanged(ValuePropertyName);
            }
        }

        #region IEquatable<WorkspaceLoaderItemSubsystem> Members

        /// <summary>
        /// Indicate whether the current object is equal to another object of the same type.
        /// </summary>
        /// <remarks>
        /// Checks the Name and Value parameters
        /// </remarks>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(WorkspaceLoaderItemSubsystem other)
        {
            if (other == null)
            {
                return false;
            }

            bool isEqual = false;
            // Name is compared as a string by value, with ordinal and case-sensitive rules. Null
            // names are equal only to null.
            if (mName == other.mName &&
                mValue == other.mValue)
            {
                isEqual = true;
            }
            return isEqual;
        }
        #endregion
    }
}
