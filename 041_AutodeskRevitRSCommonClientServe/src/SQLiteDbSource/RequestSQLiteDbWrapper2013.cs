/*
 * Stores element permission requests and their readable element infos in three SQLite tables, over
 * a connection supplied by the caller. The Requests table holds one row per request.
 * RequestedElements holds one row per element of a request, linked by the request id.
 * RequestReadableElementInfos maps an element permission id to its readable info. Each query,
 * insert, update and delete is a SQLiteCommand that an init method builds on first use and then
 * caches, so later calls only rebind values. All commands share one set of SQLiteParameter
 * objects, so each public method sets the values it needs just before executing, and reads rebuild
 * requests by walking a join of the first two tables in row order.
 */
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using System.Data.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// Holds one connection plus the commands created on it. Because several commands hold the same
    /// parameter objects, a value bound for one operation stays bound until the next method
    /// overwrites it, and two operations interleaved on one instance would overwrite each other's
    /// values.
    /// </summary>
    internal class RequestSQLiteDbWrapper2013 : RequestSQLiteDbWrapperBase
    {
        /// <summary>
        /// Table names are substituted into every SQL string built below, so the CREATE, DROP,
        /// SELECT, INSERT, UPDATE and DELETE texts all stay in step through these constants.
        /// </summary>
        const string sTableNameRequests = "Requests";
        const string sTableNameRequestedElements = "RequestedElements";
        const string sTableNameRequestReadableElementInfos = "RequestReadableElementInfos";

        /// <summary>
        /// Column names are used both in SQL text and to name the shared parameters, so one
        /// constant fixes a column's name everywhere.
        /// </summary>
        const string colRequestId = "PermissionRequestId";
        const string colTimeStamp = "TimeStamp";
        const string colUserId = "UserId";

        const string colOriginalElementId = "OriginalElementId";
        const string colElementGuid = "ElementGuid";

        const string colElementId = "ElementId";
        const string colWorksetId = "WorksetId";

        /// <summary>
        /// Kept for the instance's lifetime and used to create every command; Dispose below
        /// releases only the commands, not this connection.
        /// </summary>
        private SQLiteConnection mDbConnection;

        /// <summary>
        /// Each cached command starts null and is created by its matching init method on first use,
        /// then reused on every later call.
        /// </summary>
        private SQLiteCommand mCountRequestCmd = null;
        private SQLiteCommand mCountReadableEInfoCmd = null;
        private SQLiteCommand mCountAllCmd = null;
        private SQLiteCommand mIsRequestEmptyCmd = null;
        private SQLiteCommand mIsReadableEInfoEmptyCmd = null;
        private SQLiteCommand mClearRequestsCmd = null;
        private SQLiteCommand mClearElementsCmd = null;
        private SQLiteCommand mClearReadableElementInfosCmd = null;
        private SQLiteCommand mReadAllRequestsCmd = null;
        private SQLiteCommand mReadAllRequestReadableElementInfosCmd = null;
        private SQLiteCommand mInsertRequestCmd = null;
        private SQLiteCommand mInsertElementCmd = null;
        private SQLiteCommand mInsertElementInfoCmd = null;
        private SQLiteCommand mUpdateElementInfoCmd = null;

        /// <summary>
        /// Each parameter object is added to several commands. The SQL texts use unnamed ?
        /// placeholders, so values bind by their position in a command's Parameters collection, and
        /// the add order in each init method must match the placeholder order.
        /// </summary>
        private SQLiteParameter paramRequestId = new SQLiteParameter("@" + colRequestId);
        private SQLiteParameter paramTimeStamp = new SQLiteParameter("@" + colTimeStamp);
        private SQLiteParameter paramUserId = new SQLiteParameter("@" + colUserId);

        private SQLiteParameter paramOriginalElementId = new SQLiteParameter("@" + colOriginalElementId);
        private SQLiteParameter paramElementGuid = new SQLiteParameter("@" + colElementGuid);

        private SQLiteParameter paramElementId = new SQLiteParameter("@" + colElementId);
        private SQLiteParameter paramWorksetId = new SQLiteParameter("@" + colWorksetId);

        /// <summary>
        /// Only stores the connection; no SQL runs until a method is called, and the tables must
        /// exist, via createNewTables, before any read or write.
        /// </summary>
        public RequestSQLiteDbWrapper2013(SQLiteConnection dbConnection)
        {
            mDbConnection = dbConnection;
        }

        /// <summary>
        /// Creates the three tables with IF NOT EXISTS, so calling it on a database that already
        /// has them changes nothing. Each table gets an auto-increment ID, which the read queries
        /// later use to keep insertion order.
        /// </summary>
        public override void createNewTables(bool bCreateIndex)
        {
            using (SQLiteCommand cmdInit = mDbConnection.CreateCommand())
            {
                // table for permisson requests
                // ID: unique auto-increment id of the row of a request
                // timestamp: the time stamp in ticks(a 8 byte value) when this request is created
                // userId: the id of the user who created this request
                cmdInit.CommandText = string.Format("CREATE TABLE IF NOT EXISTS {0} (ID INTEGER PRIMARY KEY AUTOINCREMENT, {1} GUID,{2} INTEGER,{3} INTEGER)",
                    sTableNameRequests, colRequestId, colTimeStamp, colUserId);
                // The request id column is declared GUID, yet insertOneRequest binds the GUID's
                // string form, so the stored representation is whatever that binding produces.
                cmdInit.ExecuteNonQueryWithRetry();

                // table for requested elements, each row represents one requested element, a request can be corresponding to mutiple elements
                // ID: unique auto-increment id of the row of a requested element
                // permissionRequestId: the corresponding permission request id of this requested element
                // originalElementId: the original element id of this requested element
                // ElementGUID: the element guid of this requested element
                cmdInit.CommandText = string.Format("CREATE TABLE IF NOT EXISTS {0} (ID INTEGER PRIMARY KEY AUTOINCREMENT, {1} GUID,{2} INTEGER,{3} GUID)",
                    sTableNameRequestedElements, colRequestId, colOriginalElementId, colElementGuid);
                cmdInit.ExecuteNonQueryWithRetry();

                // table for ReadableElementInfo, represents the map from each requested element to its ReadableElementInfo
                // ID: unique auto-increment id of the row for a ReadableElementInfo
                // OriginalElementId: the original element id of the corresponding requested element
                // ElementGUID: the element guid of the corresponding requested element
                // ElementId: ReadableElementInfo.ElementId
                // WorksetId: ReadableElementInfo.WorksetId
                // UserId: ReadableElementInfo.UserId
                cmdInit.CommandText = string.Format("CREATE TABLE IF NOT EXISTS {0} (ID INTEGER PRIMARY KEY AUTOINCREMENT, {1} INTEGER, {2} GUID,{3} INTEGER, {4} INTEGER, {5} INTEGER)",
                    sTableNameRequestReadableElementInfos, colOriginalElementId, colElementGuid, colElementId, colWorksetId, colUserId);
                cmdInit.ExecuteNonQueryWithRetry();
            }

            // Index creation can be skipped here and run later through createIndexes, which uses
            // IF NOT EXISTS and so can be called at any time.
            if (bCreateIndex)
            {
                createIndexes();
            }
        }

        /// <summary>
        /// Adds lookup indexes on the request id in both request tables and on the (original
        /// element id, element guid) pair in both element tables. These are the columns that the
        /// join in readAllRequests and the WHERE clauses of the existence and update queries filter
        /// on.
        /// </summary>
        public override void createIndexes()
        {
            // SQLite index names share one namespace across the database, which is why the
            // RequestedElements request-id index gets its own name and the readable-info pair
            // index carries a suffix. IF NOT EXISTS also means an existing index with the same
            // name is kept as is.
            using (SQLiteCommand cmdInit = mDbConnection.CreateCommand())
            {
                // create index for each of tables 
                // request id for table requests
                cmdInit.CommandText = string.Format("CREATE INDEX IF NOT EXISTS {0} ON {1}({0})",
                    colRequestId, sTableNameRequests);
                cmdInit.ExecuteNonQueryWithRetry();

                // request id for table requested element
                cmdInit.CommandText = string.Format("CREATE INDEX IF NOT EXISTS {0} ON {1}({2})",
                    "PermissionRequestIdForElements", sTableNameRequestedElements, colRequestId);
                cmdInit.ExecuteNonQueryWithRetry();
                cmdInit.CommandText = string.Format("CREATE INDEX IF NOT EXISTS {0}_{1} ON {2}({0}, {1})",
                    colOriginalElementId, colElementGuid, sTableNameRequestedElements);
                cmdInit.ExecuteNonQueryWithRetry();

                // element id for table request readable element info
                cmdInit.CommandText = string.Format("CREATE INDEX IF NOT EXISTS {0}_{1}_ForReadableEInfoMap ON {2}({0}, {1})",
                    colOriginalElementId, colElementGuid, sTableNameRequestReadableElementInfos);
                cmdInit.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// Drops all three tables, skipping any that are absent. The tables as created here declare
        /// no foreign keys, so the drop order carries no constraint.
        /// </summary>
        public override void dropTables()
        {
            using (SQLiteCommand cmdInit = mDbConnection.CreateCommand())
            {
                // DROP_TABLE_Requests
                cmdInit.CommandText = string.Format("DROP TABLE IF EXISTS {0}", sTableNameRequests);
                cmdInit.ExecuteNonQueryWithRetry();

                // DROP_TABLE_RequestedElements
                cmdInit.CommandText = string.Format("DROP TABLE IF EXISTS {0}", sTableNameRequestedElements);
                cmdInit.ExecuteNonQueryWithRetry();

                // DROP_TABLE_RequestReadableElementInfos
                cmdInit.CommandText = string.Format("DROP TABLE IF EXISTS {0}", sTableNameRequestReadableElementInfos);
                cmdInit.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// Runs the cached SELECT 1 ... LIMIT 1 query, which stops at the first match, so the
        /// answer is just whether any row came back.
        /// </summary>
        public override bool requestIdExists(PermissionRequestId requestId)
        {
            initCountRequestCmd();

            // Bound as the GUID's string form, the same form insertOneRequest writes, so the WHERE
            // equality compares values written the same way.
            paramRequestId.Value = requestId.GUID.GUID.ToString();

            using (SQLiteDataReader reader = mCountRequestCmd.ExecuteReaderWithRetry())
            {
                return reader != null && reader.HasRows;
            }
        }

        /// <summary>
        /// Matches on both the element guid and the original element id. The guid is bound as a
        /// Guid object here, as in the insert and update paths, rather than as a string like the
        /// request id.
        /// </summary>
        public override bool readableElementPermissionIdExists(ElementPermissionId elemPermId)
        {
            initCountReadableEInfoCmd();

            paramElementGuid.Value = elemPermId.GUIDValue.GUID;
            paramOriginalElementId.Value = elemPermId.OriginalElementId.asInteger();

            using (SQLiteDataReader reader = mCountReadableEInfoCmd.ExecuteReaderWithRetry())
            {
                return reader != null && reader.HasRows;
            }
        }

        /// <summary>
        /// Counts rows in Requests only, not elements or infos. COUNT(*) comes back as a 64-bit
        /// integer, hence the cast, and this call uses plain ExecuteScalar rather than the retry
        /// wrapper the other commands use.
        /// </summary>
        public override long getTotalRequestsCount()
        {
            initCountAllCmd();
            return (long)mCountAllCmd.ExecuteScalar();
        }

        /// <summary>
        /// Reports empty only when both Requests and RequestReadableElementInfos have no rows;
        /// RequestedElements is not checked. Each probe asks for a single row and returns false as
        /// soon as one exists.
        /// </summary>
        public override bool isEmpty()
        {
            initIsRequestEmptyCmd();
            using (SQLiteDataReader reader = mIsRequestEmptyCmd.ExecuteReaderWithRetry(System.Data.CommandBehavior.SingleRow))
            {
                if (reader != null && reader.HasRows)
                {
                    return false;
                }
            }

            initIsReadableEInfoEmptyCmd();
            using (SQLiteDataReader reader = mIsReadableEInfoEmptyCmd.ExecuteReaderWithRetry(System.Data.CommandBehavior.SingleRow))
            {
                if (reader != null && reader.HasRows)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Deletes every row from all three tables, one DELETE per table in the order requests,
        /// elements, infos; the tables and indexes themselves stay.
        /// </summary>
        public override void clearRequests()
        {
            initClearCmds();
            mClearRequestsCmd.ExecuteNonQueryWithRetry();
            mClearElementsCmd.ExecuteNonQueryWithRetry();
            mClearReadableElementInfosCmd.ExecuteNonQueryWithRetry();
        }

        /// <summary>
        /// Fills the pack's requests and then its readable info map. Any exception from either read
        /// is rethrown as a PermissionSourceCorruptionException carrying the database name and the
        /// original message. If the second read fails, Requests has already been replaced.
        /// </summary>
        public override int readAll(RequestsPack requestsPack)
        {
            try
            {
                requestsPack.Requests = readAllRequests();
                requestsPack.ReadableElementInfoMap = readAllRequestReadableElementInfos();
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
            }
            // The return value counts requests only, not their elements or the readable infos.
            return requestsPack.Requests.Count;
        }

        /// <summary>
        /// Rebuilds requests from a LEFT JOIN of Requests and RequestedElements ordered by request
        /// row ID, then element row ID, so all rows of one request arrive together. For example,
        /// request A with elements e1 and e2 followed by request B with none gives the rows (A,e1),
        /// (A,e2) and (B,null,null), which yields two requests, A holding two elements and B
        /// holding none.
        /// </summary>
        private ElementPermissionRequestList readAllRequests()
        {
            ElementPermissionRequestList requests = new ElementPermissionRequestList();

            initReadAllRequestsCmd();

            // the number of how many requests are read
            int readRequestCount = 0;
            // the last original element's request id, to indicate whether the generic request is already read
            System.Guid prevRequestId = System.Guid.Empty;
            // Placeholder only: prevRequestId starts at Guid.Empty, so a first row whose GUID is
            // not empty replaces this with a real request before any element is added.
            ElementPermissionRequest request = new ElementPermissionRequest();   // final request read

            PermissionRequestId permissionRequestId = new PermissionRequestId();
            UserId userId = new UserId();
            TimeStamp timeStamp = new TimeStamp();
            ElementPermissionIdSet elementPermissionIdSet = new ElementPermissionIdSet();

            using (SQLiteDataReader reader = mReadAllRequestsCmd.ExecuteReaderWithRetry())
            {
                while (reader.Read())       // read row by row
                {
                    System.Guid requestGUID = reader.GetGuid(0);

                    // A GUID different from the previous row's starts a new request built from
                    // columns 0 to 2. Rows with the same GUID as the previous row only contribute
                    // elements, so requests stay separate only because the ORDER BY keeps each
                    // request's rows adjacent.
                    if (!requestGUID.Equals(prevRequestId))                               // A new request is read
                    {
                        GUIDValue permissionRequestIdAsGuidValue = new GUIDValue(requestGUID);
                        permissionRequestId = new PermissionRequestId(permissionRequestIdAsGuidValue);
                        // The timestamp was written from a ulong; it is read back as a signed
                        // 64-bit integer and cast to ulong.
                        timeStamp = new TimeStamp((ulong)reader.GetInt64(1));
                        // The user id is read as a 16-bit value, matching the short that
                        // insertOneRequest writes.
                        userId = new UserId(reader.GetInt16(2));
                        elementPermissionIdSet = new ElementPermissionIdSet();
                        request = new ElementPermissionRequest(permissionRequestId, userId, timeStamp, elementPermissionIdSet);
                        requests.Add(request);
                        ++readRequestCount;
                        prevRequestId = requestGUID;
                    }

                    // read the elements for this request
                    if (reader.IsDBNull(3))
                    {
                        // A null original element id means the LEFT JOIN found no element rows for
                        // this request, so the request keeps an empty element set.
                        continue;
                    }
                    OriginalElementId originalElementId = new OriginalElementId(reader.GetInt32(3));
                    GUIDValue elementGUIDValue = new GUIDValue(reader.GetGuid(4));
                    ElementPermissionId elementPermissionId = new ElementPermissionId(elementGUIDValue, originalElementId);
                    // Adds to the request created most recently, which, given the ordering, is the
                    // one this row belongs to.
                    request.ElementIdSet.Add(elementPermissionId);
                } //end for rows
            }
            return requests;
        }

        /// <summary>
        /// Reads every readable info row in insertion order and keys each info by an
        /// ElementPermissionId rebuilt from the guid and the original element id. Column indexes 0
        /// to 4 follow the SELECT list order in readAllRequestReadableElementInfosCmdText.
        /// </summary>
        private ReadableElementInfoMap readAllRequestReadableElementInfos()
        {
            initReadAllRequestReadableElementInfosCmd();
            ReadableElementInfoMap elementInfoMap = new ReadableElementInfoMap();   // final read object
            using (SQLiteDataReader reader = mReadAllRequestReadableElementInfosCmd.ExecuteReaderWithRetry())
            {
                while (reader.Read())       // read row by row
                {
                    System.Guid elementGuid = reader.GetGuid(0);
                    OriginalElementId originalElementId = new OriginalElementId(reader.GetInt32(1));
                    ElementId elementId = new ElementId(reader.GetInt32(2));
                    WorksetId worksetId = new WorksetId(reader.GetInt32(3));
                    UserId userId = new UserId(reader.GetInt16(4));

                    elementInfoMap.Add(new ElementPermissionId(new GUIDValue(elementGuid),
                        originalElementId), new ReadableElementInfo(elementId, worksetId, userId));
                } //end for rows
            }
            return elementInfoMap;
        }

        /// <summary>
        /// Writes one Requests row and then one RequestedElements row per element, each as a
        /// separate statement. A request with an empty element set writes only the first row and
        /// reads back with no elements.
        /// </summary>
        public override void insertOneRequest(ElementPermissionRequest request)
        {
            initInsertRequestCmds();

            // insert with auto-increment id
            // 1. request itself
            paramRequestId.Value = request.RequestId.GUID.GUID.ToString();
            paramTimeStamp.Value = request.CreationTimeStamp.asUlong();
            paramUserId.Value = request.UserId.asShort();

            mInsertRequestCmd.ExecuteNonQueryWithRetry();

            // 2. its element set
            foreach (ElementPermissionId elemPermId in request.ElementIdSet)
            {
                // paramRequestId still holds this request's id from above, and the element insert
                // command shares that parameter, so every element row is linked to this request
                // without rebinding it.
                paramOriginalElementId.Value = elemPermId.OriginalElementId.asInteger();
                paramElementGuid.Value = elemPermId.GUIDValue.GUID;
                mInsertElementCmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// Insert a new ReadableElementInfo.
        /// Parameter id has to be an ElementPermissionId which is a generic element,
        /// but can't be a perspective element.
        /// A new ReadableElementInfo with the input info is added to the database.
        /// </summary>
        /// <param name="id">The permission id to be added.</param>
        /// <param name="info">The ReadableElementInfo to be added.</param>
        public override void insertOneRequestReadableElementInfo(ElementPermissionId id, ReadableElementInfo info)
        {
            // No existence check is made, so inserting the same id twice stores two rows. Later
            // existence checks and updates match both rows, and readAll reads both.
            initInsertRequestReadableElementInfoCmds();
            paramElementGuid.Value = id.GUIDValue.GUID;
            paramOriginalElementId.Value = id.OriginalElementId.asInteger();
            paramElementId.Value = info.ElementId.asInteger();
            paramWorksetId.Value = info.WorksetId.asInteger();
            paramUserId.Value = info.UserId.asShort();
            mInsertElementInfoCmd.ExecuteNonQueryWithRetry();
        }

        /// <summary>
        /// Update a ReadableElementInfo given permission id.
        /// Parameter id has to be an ElementPermissionId which is a generic element,
        /// but can't be a perspective element.
        /// If the id does not exist in the database, nothing will be updated and,
        /// for safety and compatibility with revit local handler,
        /// bAddedIfNotExist determines whether a new request readable element info should be added.
        /// 
        /// If the id exists in the database, its stored info is replaced by the input ReadableElementInfo.
        /// </summary>
        /// <param name="id">The permission id to be updated</param>
        /// <param name="info">The ReadableElementInfo to be stored for the permission id</param>
        /// <param name="bAddedIfNotExist">If the input permission id does not exist in the database, 
        /// determines whether the input requestReadableElementInfo should be added. bAddedIfNotExist=true, new info will be added.</param>
        public override void updateOneRequestReadableElementInfo(ElementPermissionId id, ReadableElementInfo info, bool bAddedIfNotExist)
        {
            // The existence query shares the guid and original element id parameters with the
            // update command, and they are rebound below before the update runs.
            bool bExists = readableElementPermissionIdExists(id);
            if (bExists)      // will update the request readable element info
            {
                initUpdateReadableElementInfoCmds();
                paramElementGuid.Value = id.GUIDValue.GUID;
                paramOriginalElementId.Value = id.OriginalElementId.asInteger();
                paramElementId.Value = info.ElementId.asInteger();
                paramWorksetId.Value = info.WorksetId.asInteger();
                paramUserId.Value = info.UserId.asShort();
                // The UPDATE changes every row whose guid and original element id both match, not
                // just the first.
                mUpdateElementInfoCmd.ExecuteNonQueryWithRetry();
            }
            else if (bAddedIfNotExist)      // will add new one
            {
                insertOneRequestReadableElementInfo(id, info);
            }
        }

        /// <summary>
        /// Each init method follows one pattern: return if the command is already cached, otherwise
        /// create it on the connection, set its text and attach the shared parameters it needs.
        /// </summary>
        private void initCountRequestCmd()
        {
            if (mCountRequestCmd != null)
            {
                return;
            }

            mCountRequestCmd = mDbConnection.CreateCommand();
            // A single placeholder bound to paramRequestId; LIMIT 1 lets the query stop at the
            // first matching row.
            mCountRequestCmd.CommandText = string.Format("SELECT 1 FROM {0} WHERE {1} = ? LIMIT 1",
                sTableNameRequests, colRequestId);
            mCountRequestCmd.Parameters.Add(paramRequestId);
        }

        private void initCountReadableEInfoCmd()
        {
            if (mCountReadableEInfoCmd != null)
            {
                return;
            }

            mCountReadableEInfoCmd = mDbConnection.CreateCommand();
            mCountReadableEInfoCmd.CommandText = string.Format("SELECT 1 FROM {0} WHERE {1} = ? AND {2} = ? LIMIT 1",
                sTableNameRequestReadableElementInfos, colElementGuid, colOriginalElementId);
            // Added in the same order as the WHERE placeholders: guid first, then original element
            // id.
            mCountReadableEInfoCmd.Parameters.Add(paramElementGuid);
            mCountReadableEInfoCmd.Parameters.Add(paramOriginalElementId);
        }

        private void initCountAllCmd()
        {
            if (mCountAllCmd != null)
            {
                return;
            }

            mCountAllCmd = mDbConnection.CreateCommand();
            // Takes no parameters, so nothing needs binding before it runs.
            mCountAllCmd.CommandText = string.Format("SELECT COUNT(*) FROM {0}", sTableNameRequests);
        }

        private void initIsRequestEmptyCmd()
        {
            if (mIsRequestEmptyCmd != null)
            {
                return;
            }

            mIsRequestEmptyCmd = mDbConnection.CreateCommand();
            // Probes for any single row; paired with the readable info probe below in isEmpty.
            mIsRequestEmptyCmd.CommandText = string.Format("SELECT 1 FROM {0} LIMIT 1", sTableNameRequests);
        }

        private void initIsReadableEInfoEmptyCmd()
        {
            if (mIsReadableEInfoEmptyCmd != null)
            {
                return;
            }

            mIsReadableEInfoEmptyCmd = mDbConnection.CreateCommand();
            mIsReadableEInfoEmptyCmd.CommandText = string.Format("SELECT 1 FROM {0} LIMIT 1", sTableNameRequestReadableElementInfos);
        }

        /// <summary>
        /// Builds all three DELETE commands together, so clearRequests can run them in sequence.
        /// </summary>
        private void initClearCmds()
        {
            if (mClearRequestsCmd != null && mClearReadableElementInfosCmd != null)
            {
                return;
            }

            mClearRequestsCmd = mDbConnection.CreateCommand();
            mClearRequestsCmd.CommandText = string.Format("DELETE FROM {0}", sTableNameRequests);

            mClearElementsCmd = mDbConnection.CreateCommand();
            mClearElementsCmd.CommandText = string.Format("DELETE FROM {0}", sTableNameRequestedElements);

            mClearReadableElementInfosCmd = mDbConnection.CreateCommand();
            mClearReadableElementInfosCmd.CommandText = string.Format("DELETE FROM {0}", sTableNameRequestReadableElementInfos);
        }

        /// <summary>
        /// Placeholders: {0} Requests, {1} RequestedElements, {2} the request id join column, {3}
        /// and {4} the request's timestamp and user id, {5} and {6} the element columns. The LEFT
        /// JOIN keeps requests that have no elements, and the ORDER BY groups rows per request as
        /// readAllRequests requires.
        /// </summary>
        const string readAllRequestsCmdText =
            "SELECT {0}.{2}, {0}.{3}, {0}.{4}, {1}.{5}, {1}.{6}\r\n" +
            "                                                     FROM {0} LEFT JOIN {1} ON {0}.{2}={1}.{2}                                                        \r\n" +
            "                                                     ORDER BY {0}.ID, {1}.ID";
 
        /// <summary>
        /// Reader column indexes in readAllRequests depend on the SELECT order produced by this
        /// format call.
        /// </summary>
        private void initReadAllRequestsCmd()
        {
            if (mReadAllRequestsCmd != null)
            {
                return;
            }

            mReadAllRequestsCmd = mDbConnection.CreateCommand();
            mReadAllRequestsCmd.CommandText = string.Format(readAllRequestsCmdText,
                sTableNameRequests, sTableNameRequestedElements, colRequestId,
                colTimeStamp, colUserId, colOriginalElementId, colElementGuid);
        }

        /// <summary>
        /// Placeholders: {0} the readable info table, then guid, original element id, element id,
        /// workset id and user id, read back by index in that order; ORDER BY ID returns rows in
        /// insertion order.
        /// </summary>
        const string readAllRequestReadableElementInfosCmdText =
            "SELECT {0}.{1}, {0}.{2}, {0}.{3}, {0}.{4}, {0}.{5} \r\n" +
            "                                                     FROM {0}\r\n" +
            "                                                     ORDER BY {0}.ID";
        private void initReadAllRequestReadableElementInfosCmd()
        {
            if (mReadAllRequestReadableElementInfosCmd != null)
            {
                return;
            }

            mReadAllRequestReadableElementInfosCmd = mDbConnection.CreateCommand();
            mReadAllRequestReadableElementInfosCmd.CommandText = string.Format(readAllRequestReadableElementInfosCmdText,
                sTableNameRequestReadableElementInfos, colElementGuid, colOriginalElementId,
                colElementId, colWorksetId, colUserId);
        }

        /// <summary>
        /// Builds the request insert and the element insert together; both include paramRequestId,
        /// which is what links the element rows to their request.
        /// </summary>
        private void initInsertRequestCmds()
        {
            if (mInsertRequestCmd != null && mInsertRequestCmd != null)
            {
                return;
            }

            mInsertRequestCmd = mDbConnection.CreateCommand();
            // Three placeholders for request id, timestamp and user id, bound by the three adds
            // that follow in the same order.
            mInsertRequestCmd.CommandText = string.Format("INSERT INTO {0}({1}, {2}, {3}) VALUES(?, ?, ?)",
                sTableNameRequests, colRequestId, colTimeStamp, colUserId);
            mInsertRequestCmd.Parameters.Add(paramRequestId);
            mInsertRequestCmd.Parameters.Add(paramTimeStamp);
            mInsertRequestCmd.Parameters.Add(paramUserId);

            mInsertElementCmd = mDbConnection.CreateCommand();
            // Placeholder order is request id, original element id, element guid, which the three
            // adds below follow.
            mInsertElementCmd.CommandText = string.Format("INSERT INTO {0}({1}, {2}, {3}) VALUES(?, ?, ?)",
                sTableNameRequestedElements, colRequestId, colOriginalElementId, colElementGuid);
            mInsertElementCmd.Parameters.Add(paramRequestId);
            mInsertElementCmd.Parameters.Add(paramOriginalElementId);
            mInsertElementCmd.Parameters.Add(paramElementGuid);
        }

        /// <summary>
        /// Five placeholders in the order guid, original element id, element id, workset id, user
        /// id; the adds below keep that order.
        /// </summary>
        private void initInsertRequestReadableElementInfoCmds()
        {
            if (mInsertElementInfoCmd != null)
            {
                return;
            }

            mInsertElementInfoCmd = mDbConnection.CreateCommand();
            mInsertElementInfoCmd.CommandText = string.Format("INSERT INTO {0}({1}, {2}, {3}, {4}, {5}) VALUES(?, ?, ?, ?, ?)",
                sTableNameRequestReadableElementInfos, colElementGuid, colOriginalElementId, colElementId, colWorksetId, colUserId);
            mInsertElementInfoCmd.Parameters.Add(paramElementGuid);
            mInsertElementInfoCmd.Parameters.Add(paramOriginalElementId);
            mInsertElementInfoCmd.Parameters.Add(paramElementId);
            mInsertElementInfoCmd.Parameters.Add(paramWorksetId);
            mInsertElementInfoCmd.Parameters.Add(paramUserId);
        }

        private void initUpdateReadableElementInfoCmds()
        {
            if (mUpdateElementInfoCmd != null)
            {
                return;
            }

            mUpdateElementInfoCmd = mDbConnection.CreateCommand();
            // The three SET values come first and the two WHERE keys last, and the Parameters adds
            // below follow the same order so each value binds to its placeholder.
            mUpdateElementInfoCmd.CommandText = string.Format("UPDATE {0} SET {1} = ?, {2} = ?, {3} = ? WHERE {4} = ? AND {5} = ?",
                sTableNameRequestReadableElementInfos, colElementId, colWorksetId, colUserId,
                colElementGuid, colOriginalElementId);
            mUpdateElementInfoCmd.Parameters.Add(paramElementId);
            mUpdateElementInfoCmd.Parameters.Add(paramWorksetId);
            mUpdateElementInfoCmd.Parameters.Add(paramUserId);
            mUpdateElementInfoCmd.Parameters.Add(paramElementGuid);
            mUpdateElementInfoCmd.Parameters.Add(paramOriginalElementId);
        }

        /// <summary>
        /// Releases the cached commands and suppresses finalization, so no finalizer runs for this
        /// instance afterward.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes only the commands this instance created and cached; commands never initialized
        /// are still null and are skipped. The connection and the shared parameter objects are not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mCountRequestCmd != null)
                {
                    mCountRequestCmd.Dispose();
                }

                if (mCountReadableEInfoCmd != null)
                {
                    mCountReadableEInfoCmd.Dispose();
                }

                if (mCountAllCmd != null)
                {
                    mCountAllCmd.Dispose();
                }

                if (mIsRequestEmptyCmd != null)
                {
                    mIsRequestEmptyCmd.Dispose();
                }

                if (mIsReadableEInfoEmptyCmd != null)
                {
                    mIsReadableEInfoEmptyCmd.Dispose();
                }

                if (mClearRequestsCmd != null)
                {
                    mClearRequestsCmd.Dispose();
                }

                if (mClearElementsCmd != null)
                {
                    mClearElementsCmd.Dispose();
                }

                if (mClearReadableElementInfosCmd != null)
                {
                    mClearReadableElementInfosCmd.Dispose();
                }

                if (mReadAllRequestsCmd != null)
                {
                    mReadAllRequestsCmd.Dispose();
                }

                if (mReadAllRequestReadableElementInfosCmd != null)
                {
                    mReadAllRequestReadableElementInfosCmd.Dispose();
                }

                if (mInsertRequestCmd != null)
                {
                    mInsertRequestCmd.Dispose();
                }

                if (mInsertElementCmd != null)
                {
                    mInsertElementCmd.Dispose();
                }

                if (mInsertElementInfoCmd != null)
                {
                    mInsertElementInfoCmd.Dispose();
                }

                if (mUpdateElementInfoCmd != null)
                {
                    mUpdateElementInfoCmd.Dispose();
                }
            }
        }
    }
}
