using System;
using System.Data.SqlClient;

namespace Dorvara.Utilities.Database {
	/// <summary>
	/// Opens the connection and begins a transaction on it. Commit ends it; disposing without a
	/// commit rolls it back. Either way the connection is closed.
	/// </summary>
	public class Transaction : IDisposable {
		public Transaction(SqlConnection connection) {
			SqlConnection = connection;
			SqlConnection.Open();
			SqlTransaction = SqlConnection.BeginTransaction();
		}

		public SqlConnection SqlConnection { get; private set; }
		public SqlTransaction SqlTransaction { get; private set; }

		public void Commit() {
			SqlTransaction.Commit();
			SqlConnection.Close();
		}

		public void Dispose() {
			if (SqlTransaction.Connection != null)
				SqlTransaction.Rollback();
			SqlConnection.Close();
		}
	}
}
