using System;
using System.Data;


using System.Data.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite
{
    /// <summary>
    /// This class contains methods for managing SQLite Connection in a thread-safe manner
    /// using ADO.NET. This class implements IDisposable pattern that will auto close
    /// the SQLite connection when Dispose() is called on this class or when it is being
    /// used within a using(){}.
    /// </summary>
    public class SQLiteConnectionManager : IDisposable
    {
        private SQLiteConnection mSqliteConnection = null;
        private SQLiteTransaction mSqliteTransaction = null;

        public SQLiteConnection Connection
        {
            get { return mSqliteConnection; }
        }

        public SQLiteTransaction Transaction
        {
            get { return mSqliteTransaction; }
        }

        //connectionString Example: @"Data Source=C:\data\SchemaOne.sqlite"
        public SQLiteConnectionManager(string connectionString)
        {
            mSqliteConnection = new SQLiteConnection();
            mSqliteConnection.ConnectionString = connectionString;
            mSqliteConnection.Open();
            // Set once the connection is open. Commands created from this connection use this
            // timeout in seconds, so a busy database fails after about a second instead of
            // blocking.
            mSqliteConnection.DefaultTimeout = 1;
            
        }

        /// <summary>
        /// Begins a transaction in a BUSY/retry loop. This method can be
        /// called instead of the transaction object's "Begin" method. 
        /// </summary>
        public SQLiteTransaction BeginTransactionWithRetry()
        {
            // Returns null instead of throwing when the connection is not open, for instance after
            // Dispose has closed it, so callers must check the result.
            if (mSqliteConnection.State == ConnectionState.Open)
                return mSqliteConnection.BeginTransactionWithRetry();
            return null;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the unmanaged resources used by this instance and
        /// optionally releases the managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by this instance and
        /// optionally releases the managed resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only an open connection is closed, so calling Dispose again does nothing. When
            // disposing is false, nothing is released.
            if (disposing && mSqliteConnection != null &&
               mSqliteConnection.State == ConnectionState.Open)
            {
                mSqliteConnection.Close();
            }
        }

        #endregion
    }
}
