/*
 * Stores and reads element permission requests in a two-table SQLite layout: a Requests table with
 * one row per request (id, timestamp, user) and a RequestedElements table with one row per
 * element, linked by the request id. The wrapper works on a connection handed in by its caller and
 * builds each SQL command lazily on first use, then keeps and reuses it. Shared parameter objects
 * are bound into several commands at once, so setting a parameter value before executing a command
 * also changes what the other commands would bind. Reading joins both tables and regroups the flat
 * rows into request objects with their element sets. The methods for readable element info are
 * empty or return false here.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration;


namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// It supports to read/write Permission DB v2012(.pdb) with SQLite DB. 
    /// </summary>
    internal class RequestSQLiteDbWrapper2012 : RequestSQLiteDbWrapperBase
    {
        #region constant names for Db v2012    
        /// <summary>
        /// Table and column names are formatted straight into the SQL text, so renaming any of them
        /// changes the schema of files written from then on and breaks reading of files already
        /// written.
        /// </summary>
        private const string sTableNameRequests = "Requests";
        private const string sTableNameRequestedElements = "RequestedElements";
        private const string colRequestId = "PermissionRequestId";
        private const string colTimeStamp = "TimeStamp";
        private const string colUserId = "UserId";
        private const string colOriginalElementId = "OriginalElementId";
        private const string colElementGuid = "ElementGuid";
        #endregion

        /// <summary>
        /// The wrapper only uses this connection; its own Dispose never closes or disposes it, so
        /// the caller stays responsible for the connection's lifetime.
        /// </summary>
        public RequestSQLiteDbWrapper2012(SQLiteConnection dbConnection)
        {
            mDbConnection = dbConnection;
        }

        #region public methods
        /// <summary>
        /// Both CREATE statements use IF NOT EXISTS, so calling this on a file that already has the
        /// tables leaves their rows untouched.
        /// </summary>
        public override void createNewTables(bool bCreateIndex)
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = string.Format(@"CREATE TABLE IF NOT EXISTS {0} (ID INTEGER PRIMARY KEY AUTOINCREMENT, {1} GUID,{2} INTEGER,{3} INTEGER)",
                    sTableNameRequests, colRequestId, colTimeStamp, colUserId);

                cmd.ExecuteNonQueryWithRetry();

                // the table for elements
                cmd.CommandText = string.Format(@"CREATE TABLE IF NOT EXISTS {0} (ID INTEGER PRIMARY KEY AUTOINCREMENT, {1} GUID,{2} INTEGER,{3} GUID)",
                    sTableNameRequestedElements, colRequestId, colOriginalElementId, colElementGuid);

                cmd.ExecuteNonQueryWithRetry();
            }

            // Indexes are optional because callers may load many rows first and build the indexes
            // afterwards with createIndexes.
            if (bCreateIndex)
            {
                createIndexes();
            }
        }

        /// <summary>
        /// All three statements use IF NOT EXISTS, so repeated calls are harmless; the first index
        /// is named after its column, and the third is a composite index on element id and element
        /// GUID.
        /// </summary>
        public override void createIndexes()
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                // create index on request id
                cmd.CommandText = string.Format(@"CREATE INDEX IF NOT EXISTS {0} ON {1}({0})",
                    colRequestId, sTableNameRequests);

                cmd.ExecuteNonQueryWithRetry();

                // create index on request id for requested element
                cmd.CommandText = string.Format(@"CREATE INDEX IF NOT EXISTS {0} ON {1}({2})",
                    "PermissionRequestIdForElements", sTableNameRequestedElements, colRequestId);

                cmd.ExecuteNonQueryWithRetry();

                // create index on id for requested element
                cmd.CommandText = string.Format(@"CREATE INDEX IF NOT EXISTS {0}_{1} ON {2}({0}, {1})",
                    colOriginalElementId, colElementGuid, sTableNameRequestedElements);

                cmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// Dropping both tables removes all stored requests; createNewTables must run again before
        /// any insert or read succeeds.
        /// </summary>
        public override void dropTables()
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = string.Format(@"DROP TABLE IF EXISTS {0}",
                    sTableNameRequests);

                cmd.ExecuteNonQueryWithRetry();

                cmd.CommandText = string.Format(@"DROP TABLE IF EXISTS {0}",
                    sTableNameRequestedElements);

                cmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// The count command shares paramRequestId with the insert commands, so this assignment
        /// overwrites whatever value an earlier insert left there.
        /// </summary>
        public override bool requestIdExists(PermissionRequestId requestId)
        {
            initCountRequestCmd();

            paramRequestId.Value = requestId.GUID.GUID.ToString();

            using (SQLiteDataReader dataReader = mCountRequestCmd.ExecuteReaderWithRetry())
            {
                // The query selects at most one row, so HasRows alone answers the question; a null
                // reader is treated as not found.
                return dataReader != null && dataReader.HasRows;
            }
        }

        /// <summary>
        /// The 2012 layout has no table for readable elements, so every lookup reports absence.
        /// </summary>
        public override bool readableElementPermissionIdExists(ElementPermissionId elemPermId)
        {
            // for version <= 2012, no readable element available.
            return false;
        }

        /// <summary>
        /// Counts only rows in Requests; element rows are not included, so a request with three
        /// elements counts as one.
        /// </summary>
        public override long getTotalRequestsCount()
        {
            initCountAllCmd();

            return (Int64)mCountAllCmd.ExecuteScalar();
        }

        /// <summary>
        /// Only the Requests table is checked, so element rows left without a parent request still
        /// count as empty.
        /// </summary>
        public override bool isEmpty()
        {
            initIsEmptyCmd();

            using (SQLiteDataReader dataReader = mIsEmptyCmd.ExecuteReaderWithRetry(CommandBehavior.SingleRow))
            {
                if (dataReader == null || !dataReader.HasRows)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The two DELETE statements run one after the other with no shared transaction of their
        /// own; if the second fails, requests are gone while their element rows remain.
        /// </summary>
        public override void clearRequests()
        {
            initClearCmd();

            mClearRequestsCmd.ExecuteNonQueryWithRetry();
            mClearElementsCmd.ExecuteNonQueryWithRetry();
        }

        /// <summary>
        /// Returns the number of distinct requests added to requestsPack, not the number of rows
        /// read.
        /// </summary>
        public override Int32 readAll(RequestsPack requestsPack)
        {
            initReadAllCmd();

            int totalReaded = 0;

            try
            {
                // The query orders by the request row ID, so every row of one request comes out
                // adjacent; grouping below depends on this, because a GUID that reappears later
                // would start a second request object.
                using (SQLiteDataReader dataReader = mReadAllCmd.ExecuteReaderWithRetry())
                {
                    // the GUID of request
                    Guid reqGuid = Guid.Empty;

                    // the grouped element, it will be added into requestsPack
                    ElementPermissionRequest groupedRequest = new ElementPermissionRequest();

                    // the id for current grouped request
                    PermissionRequestId currentRequestId = new PermissionRequestId();

                    UserId userId = new UserId();
                    TimeStamp timeStamp = new TimeStamp();

                    // the element set of grouped element
                    ElementPermissionIdSet elemIdSet = new ElementPermissionIdSet();

                    // Each row carries the request columns (0 GUID, 1 timestamp, 2 user id)
                    // followed by one element's columns (3 original element id, 4 element GUID).
                    // For example, rows (A,e1), (A,e2), (B,NULL) give two requests: A holding two
                    // elements and B holding none.
                    while (dataReader.Read())
                    {
                        // something new
                        Guid newGuid = dataReader.GetGuid(0);
                        // A change of GUID from the previous row marks the start of the next
                        // request; the first row always differs because reqGuid starts as
                        // Guid.Empty.
                        if (!newGuid.Equals(reqGuid))
                        {
                            // create new request
                            GUIDValue requestGUid = new GUIDValue(newGuid);
                            currentRequestId = new PermissionRequestId(requestGUid);

                            // Timestamp is read as a signed 64-bit integer and cast to unsigned;
                            // the user id is read as a 16-bit integer, matching asShort on insert.
                            timeStamp = new TimeStamp((UInt64)dataReader.GetInt64(1));
                            userId = new UserId(dataReader.GetInt16(2));

                            elemIdSet = new ElementPermissionIdSet();

                            // create new elemRequest
                            groupedRequest = new ElementPermissionRequest(currentRequestId, userId, timeStamp, elemIdSet);

                            // add it to requestPack
                            requestsPack.Requests.Add(groupedRequest);

                            totalReaded++;

                            // update the guid to check next row
                            reqGuid = newGuid;
                        }

                        // A request without element rows comes back with NULL element columns.
                        if (dataReader.IsDBNull(3))
                        {
                            // The LEFT JOIN still returns the request's own columns for such a
                            // row, so the request was already added above; only the element step
                            // is skipped.
                            continue;
                        }

                        // Every row with element columns, including the first row of a request,
                        // adds one element to the current group.
                        OriginalElementId originalElementId = new OriginalElementId(dataReader.GetInt32(3));
                        // Elements are added through groupedRequest, which is the same set as
                        // elemIdSet, so they land in the request already stored in requestsPack.
                        GUIDValue elemGuid = new GUIDValue(dataReader.GetGuid(4));

                        ElementPermissionId id = new ElementPermissionId(elemGuid, originalElementId);
                        groupedRequest.ElementIdSet.Add(id);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the read is reported as file corruption; requests added to
                // requestsPack before the failure stay there.
                throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
            }

            return totalReaded;
        }

        /// <summary>
        /// The request row is written first, then one row per element; paramRequestId keeps the
        /// request's GUID, so every element row is linked to this request without being bound
        /// again.
        /// </summary>
        public override void insertOneRequest(ElementPermissionRequest request)
        {
            initInsertCmds();

            // The request id is bound as a string, while the element GUID below is bound as a Guid
            // value.
            paramRequestId.Value = request.RequestId.GUID.GUID.ToString();
            paramTimeStamp.Value = request.CreationTimeStamp.asUlong();
            paramUserId.Value = request.UserId.asShort();

            // There is no transaction here; if one element insert fails, the request row and the
            // earlier element rows stay written.
            mInsertRequestCmd.ExecuteNonQueryWithRetry();

            foreach (ElementPermissionId id in request.ElementIdSet)
            {
                paramOriginalElementId.Value = id.OriginalElementId.asInteger();
                paramElementGuid.Value = id.GUIDValue.GUID;

                mInsertElementCmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// No readable element table exists in this layout, so this call and the update below do
        /// nothing.
        /// </summary>
        public override void insertOneRequestReadableElementInfo(ElementPermissionId id, ReadableElementInfo info)
        {
            // for version <= 2012, no readable element available.
        }

        public override void updateOneRequestReadableElementInfo(ElementPermissionId id, ReadableElementInfo info, bool bAddedIfNotExist)
        {
            // for version <= 2012, no readable element available.
        }

        /// <summary>
        /// Disposes only the cached commands; see Dispose(bool).
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion // public methods

        #region private methods
        /// <summary>
        /// Each init method builds its command once per wrapper and returns early afterwards, so
        /// later calls reuse the prepared SQL and only change parameter values.
        /// </summary>
        private void initCountRequestCmd()
        {
            if (mCountRequestCmd != null)
            {
                return;
            }

            mCountRequestCmd = mDbConnection.CreateCommand();
            // Uses a positional ? placeholder, so the order of Parameters.Add decides the binding,
            // not the parameter's name.
            mCountRequestCmd.CommandText = string.Format(@"SELECT 1 FROM {0} WHERE {1} = ? LIMIT 1", sTableNameRequests, colRequestId);

            mCountRequestCmd.Parameters.Add(paramRequestId);
        }

        private void initCountAllCmd()
        {
            if (mCountAllCmd != null)
            {
                return;
            }

            mCountAllCmd = mDbConnection.CreateCommand();
            mCountAllCmd.CommandText = String.Format(@"SELECT COUNT(*) FROM {0}", sTableNameRequests);
        }

        private void initIsEmptyCmd()
        {
            if (mIsEmptyCmd != null)
            {
                return;
            }

            mIsEmptyCmd = mDbConnection.CreateCommand();
            mIsEmptyCmd.CommandText = String.Format(@"SELECT 1 FROM {0} LIMIT 1", sTableNameRequests);
        }

        /// <summary>
        /// The two DELETE commands are built together and reused by clearRequests.
        /// </summary>
        private void initClearCmd()
        {
            if (mClearRequestsCmd != null && mClearElementsCmd != null)
            {
                return;
            }

            mClearRequestsCmd = mDbConnection.CreateCommand();
            mClearRequestsCmd.CommandText = String.Format(@"DELETE FROM {0}", sTableNameRequests);

            mClearElementsCmd = mDbConnection.CreateCommand();
            mClearElementsCmd.CommandText = String.Format(@"DELETE FROM {0}", sTableNameRequestedElements);
        }

        private void initReadAllCmd()
        {
            if (mReadAllCmd != null)
            {
                return;
            }

            mReadAllCmd = mDbConnection.CreateCommand();
            // Selects the five columns in the ordinal order that readAll reads, joining elements
            // to requests on the request id; ordering by the element row ID keeps each request's
            // elements in insertion order.
            mReadAllCmd.CommandText = 
                    string.Format(@"SELECT {0}.{2}, {0}.{3}, {0}.{4}, {1}.{5}, {1}.{6}
                                                     FROM {0} LEFT JOIN {1} ON {0}.{2}={1}.{2}                                                        
                                                     ORDER BY {0}.ID, {1}.ID",
                        sTableNameRequests, sTableNameRequestedElements,
                        colRequestId, colTimeStamp, colUserId, colOriginalElementId, colElementGuid);
        }

        private void initInsertCmds()
        {
            if (mInsertRequestCmd != null && mInsertRequestCmd != null)
            {
                return;
            }

            // The three ? placeholders take paramRequestId, paramTimeStamp and paramUserId in the
            // order they are added below.
            mInsertRequestCmd = mDbConnection.CreateCommand();
            mInsertRequestCmd.CommandText = string.Format(@"INSERT INTO {0}({1}, {2}, {3}) VALUES(?, ?, ?)",
                sTableNameRequests, colRequestId, colTimeStamp, colUserId);

            mInsertRequestCmd.Parameters.Add(paramRequestId);
            mInsertRequestCmd.Parameters.Add(paramTimeStamp);
            mInsertRequestCmd.Parameters.Add(paramUserId);

            // The element insert reuses paramRequestId, the same object as the request insert,
            // which is how each element row gets its request's id.
            mInsertElementCmd = mDbConnection.CreateCommand();
            mInsertElementCmd.CommandText = string.Format(@"INSERT INTO {0}({1}, {2}, {3}) VALUES(?, ?, ?)",
                sTableNameRequestedElements, colRequestId, colOriginalElementId, colElementGuid);

            mInsertElementCmd.Parameters.Add(paramRequestId);
            mInsertElementCmd.Parameters.Add(paramOriginalElementId);
            mInsertElementCmd.Parameters.Add(paramElementGuid);
        }
        #endregion // private methods

        /// <summary>
        /// Only commands this wrapper created are disposed; the fields are not cleared and
        /// mDbConnection is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mCountRequestCmd != null)
                {
                    mCountRequestCmd.Dispose();
                }
                if (mCountAllCmd != null)
                {
                    mCountAllCmd.Dispose();
                }
                if (mIsEmptyCmd != null)
                {
                    mIsEmptyCmd.Dispose();
                }
                if (mClearRequestsCmd != null)
                {
                    mClearRequestsCmd.Dispose();
                }
                if (mClearElementsCmd != null)
                {
                    mClearElementsCmd.Dispose();
                }
                if (mReadAllCmd != null)
                {
                    mReadAllCmd.Dispose();
                }
                if (mInsertRequestCmd != null)
                {
                    mInsertRequestCmd.Dispose();
                }
                if (mInsertElementCmd != null)
                {
                    mInsertElementCmd.Dispose();
                }
            }
        }

        #region private variable for sqlite
        /* readable all request */
        //------------------------------------
        private SQLiteCommand mReadAllCmd;

        /* insert single request */
        //-------------------------------------
        private SQLiteCommand mInsertRequestCmd;

        /* insert single element */
        //--------------------------------------
        private SQLiteCommand mInsertElementCmd;

        /* query count of request by guid */
        //---------------------------------------
        private SQLiteCommand mCountRequestCmd;

        /* query count of all */
        //-------------------------------------
        private SQLiteCommand mCountAllCmd;

        /* query if is empty */
        //-------------------------------------
        private SQLiteCommand mIsEmptyCmd;

        /* clear requests and elements */
        //-------------------------------------
        private SQLiteCommand mClearRequestsCmd;
        /// <summary>
        /// Built and used as a pair with mClearRequestsCmd by initClearCmd and clearRequests.
        /// </summary>
        private SQLiteCommand mClearElementsCmd;

        /* sqlite connection */
        //-------------------------------------
        private SQLiteConnection mDbConnection;
        #endregion


        #region reusable sqlite parameters
        /// <summary>
        /// These parameter objects are shared by several commands and live as long as the wrapper;
        /// each call sets their values just before it executes.
        /// </summary>
        private SQLiteParameter paramRequestId = new SQLiteParameter("@PermissionRequestId");
        private SQLiteParameter paramTimeStamp = new SQLiteParameter("@TimeStamp");
        private SQLiteParameter paramUserId = new SQLiteParameter("@UserId");
        private SQLiteParameter paramOriginalElementId = new SQLiteParameter("@OriginalElementId");
        private SQLiteParameter paramElementGuid = new SQLiteParameter("@ElementGuid");
#endregion
    }
}
