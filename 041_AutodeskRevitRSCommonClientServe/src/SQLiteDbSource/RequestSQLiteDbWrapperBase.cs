/*
 * Declares request-store operations without implementing them: table and index setup and teardown,
 * existence checks, counting, bulk reading and clearing, and inserting or updating requests with
 * their readable-element info. Subclasses supply every body.
 */
using System;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    internal abstract class RequestSQLiteDbWrapperBase:IDisposable
    {
        public RequestSQLiteDbWrapperBase()
        {
        }

        /// <summary>
        /// The flag lets a caller ask for indexes when the tables are created, while createIndexes
        /// is declared as a separate call.
        /// </summary>
        public abstract void createNewTables(bool bCreateIndex);

        public abstract void createIndexes();

        public abstract void dropTables();

        public abstract bool requestIdExists(PermissionRequestId requestId);

        public abstract bool readableElementPermissionIdExists(ElementPermissionId elemPermId);

        public abstract long getTotalRequestsCount();

        public abstract bool isEmpty();
        public abstract void clearRequests();
        public abstract int readAll(RequestsPack requestsPack);

        public abstract void insertOneRequest(ElementPermissionRequest request);

        public abstract void insertOneRequestReadableElementInfo(
           ElementPermissionId id, ReadableElementInfo info);

        public abstract void updateOneRequestReadableElementInfo(
          ElementPermissionId id, ReadableElementInfo info, bool bAddedIfNotExist);

        #region IDispose
        public abstract void  Dispose();

        /// <summary>
        /// Both Dispose overloads are abstract, so each subclass decides how the public overload
        /// and this one call each other.
        /// </summary>
        protected abstract void  Dispose(bool disposing);
 
        #endregion IDispose      
    }
}
