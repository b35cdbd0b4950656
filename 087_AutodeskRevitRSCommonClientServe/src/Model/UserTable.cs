using System.IO;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(
        Name = "UserTable",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class UserTable : ISerializableData
    {
        #region Class Data

        // The serialized data.
        // This member is also used as control over the ID list which the ID of a new User will be generated from.
        // The new ID is generated from the number of elements in this list.
        [DataMember(Name = "IdToNameList")]
        private List<UserName> mIdToNameList;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UserTable()
        {
            // An id is a list index, so the list starts empty and the first added name becomes id
            // 0.
            mIdToNameList = new List<UserName>();
        }

        /// <summary>
        /// Copy constructor with no deep copy.
        /// </summary>
        public UserTable(UserTable other)
        {
            // A new list holding the same UserName references, so adding to one table leaves the
            // other unchanged.
            mIdToNameList = new List<UserName>(other.mIdToNameList);
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Leave UserTable empty.
        /// </summary>
        /// <returns>The number of items removed from the table.</returns>
        public int clear()
        {
            int removed = mIdToNameList.Count;

            // Clearing resets id assignment, so the next added name gets id 0 again.
            mIdToNameList.Clear();
            return removed;
        }

        /// <summary>
        /// Obtain the number of mappings in the table.
        /// </summary>
        public int Size { get { return mIdToNameList.Count; } }

        /// <summary>
        /// Get all the user names.
        /// </summary>
        public UserName[] getAllNames()
        {
            return mIdToNameList.ToArray();
        }

        /// <summary>
        /// Check if a given user id has a matching user name.
        /// </summary>
        /// <param name="userId">User id.</param>
        public bool has(UserId userId)
        {
            if (ReferenceEquals(userId, null)) throw new global::System.ArgumentNullException("userId");
            // An invalid id throws ArithmeticException here, whereas getName throws
            // ArgumentException for the same case.
            if (!userId.isValid()) throw new global::System.ArithmeticException();
            // A valid id is known exactly when its index is below Count, because ids are list
            // positions.
            return userId.asShort() >= 0 && userId.asShort() < mIdToNameList.Count;
        }

        /// <summary>
        /// Check if a given user name has a matching user id.
        /// </summary>
        /// <param name="userName">The user name.</param>
        public bool has(UserName userName)
        {
            if (ReferenceEquals(userName, null)) throw new global::System.ArgumentNullException("userName");
            if (userName.isNoOne()) throw new global::System.ArgumentException("userName is null or empty");
            return mIdToNameList.Contains(userName);
        }

        /// <summary>
        /// Get the user name for the given user id.
        /// </summary>
        /// <param name="userId">User id.</param>
        /// <param name="userName">A user name output.</param>
        public bool getName(UserId userId, out UserName userName)
        {
            if (ReferenceEquals(userId, null)) throw new global::System.ArgumentNullException("userId");
            if (!userId.isValid()) throw new global::System.ArgumentException("userId is not valid");
            userName = null;
            if (userId.asShort() < 0 || userId.asShort() >= mIdToNameList.Count)
                return false;
            // Returns a new UserName built from the stored one rather than the stored instance
            // itself.
            userName = new UserName(mIdToNameList[userId.asShort()]);
            return true;
        }

        /// <summary>
        /// Get the user id for the give user name.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="userId">The user id output.</param>
        public bool getId(UserName userName, out UserId userId)
        {
            if (ReferenceEquals(userName, null)) throw new global::System.ArgumentNullException("userName");
            if (userName.isNoOne()) throw new global::System.ArgumentException("userName is null or empty");
            // The linear search relies on UserName.Equals; at most one match exists because
            // addName rejects duplicates.
            int index = mIdToNameList.IndexOf(userName);
            if (index == -1)
            {
                userId = UserId.Unassigned;
                return false;
            }
            // The index is narrowed to short, so positions past short.MaxValue would wrap.
            userId = new UserId((short)index);
            return true;
        }

        /// <summary>
        /// Add a new user name and link it to a newly assigned id.
        /// But do not add it again if the user name has already existed.
        /// </summary>
        /// <param name="userName">The user name.</param>
        public UserId addName(UserName userName)
        {
            if (ReferenceEquals(userName, null)) throw new global::System.ArgumentNullException("userName");
            if (userName.isNoOne()) throw new global::System.ArgumentException("userName is null or empty");

            UserId id = UserId.Unassigned;
            // A duplicate name keeps its existing id instead of being added a second time.
            if (mIdToNameList.Contains(userName))
            {
                getId(userName, out id);
                return id;
            }
            // The new id equals the count before the add, e.g. 3 names present gives id 3.
            int newId = mIdToNameList.Count;
            mIdToNameList.Add(userName);
            id = new UserId((short)newId);
            return id;
        }

        #endregion

        #region ISerializableData Members

        //
        // Sequentially writes the user names to the binary file.
        // The null user name in the end is the end sign to stop reading.
        //
        public void serialize(BinaryWriter writer)
        {
            UserName nullName = new UserName();

            for (int i = 0; i < mIdToNameList.Count; i++)
            {
                mIdToNameList[i].serialize(writer);
            }
            // An empty UserName marks the end of the list, so no real entry may equal it.
            nullName.serialize(writer);
        }

        //
        // Sequentially adds the user names to the mIdToNameList.
        // mIdToNameList is empty in the beginning, so the automatically generated ids will start from 0.
        //
        public void deserialize(BinaryReader reader)
        {
            UserName nullName = new UserName();

            // Clearing first makes the ids rebuilt through addName start at 0 and match the
            // written order.
            clear();
            UserName userNameTemp = null;
            while (true)
            {
                userNameTemp = new UserName();
                userNameTemp.deserialize(reader);
                if (nullName.Equals(userNameTemp))
                    break;
                else
                    addName(userNameTemp);

            }
        }

        #endregion
    }
}
