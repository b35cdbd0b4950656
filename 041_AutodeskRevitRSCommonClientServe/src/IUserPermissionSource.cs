using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// This interface defines the basic operations for handling the user name storage
    /// </summary>
    public interface IUserPermissionSource:IPermissionSource
    {
        /// <summary>
        /// Read all the user names and types from the data source into a UserTable
        /// </summary>
        /// <param name="userTable">the user table read from the data source</param>
        void readUserTable(out UserTable userTable);

        /// <summary>
        /// Write the user names and types into the data source
        /// </summary>
        /// <param name="toWriteUserTable">the user table to write to the data source</param>
        void writeUserTable(UserTable toWriteUserTable);

        /// <summary>
        /// Append the new user name
        /// </summary>
        /// <returns> true if the user name is appended</returns>
        bool appendUserName(UserName toWriteUserName);
    }
}
