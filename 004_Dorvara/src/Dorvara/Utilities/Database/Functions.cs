/*
 * Static helpers shared by the data layer: reading settings from XML nodes, building and running
 * SQL Server queries, turning result rows into flat string or int arrays, and small string,
 * address, file and mail tools. Select builds its column list by letting a new
 * PersistentInformation instance fill in the SQL text for each ParamSpecifier, adds optional
 * paging, and hands the command to ArrayQuery. The ArrayQuery family all go through
 * ArrayQueryRows, which opens and closes the connection itself when exclConnection is true, so
 * callers must then pass a closed connection. Format is the one place where cell values become
 * strings. ConnectionString is process-wide state read by CreateTransaction, so it must be set
 * before CreateTransaction is called.
 */
using System;
using System.Xml;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Globalization;
using System.Text.RegularExpressions;
using Ewbi;
using System.Linq;

namespace Dorvara.Utilities.Database {
	[CLSCompliant(false)]
	public static class Functions
	{
		/// <summary>
		/// Sentinel that FindAttributeInt returns when the attribute or child element is absent;
		/// callers compare against this rather than zero.
		/// </summary>
		public const int InvalidInt = 0xFFFFFF;
		private static string connectionString_;
		/// <summary>
		/// Shared by every caller in the process; CreateTransaction reads it when called, so
		/// setting it later has no effect on transactions already created.
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				return connectionString_;
			}
			set
			{
				connectionString_ = value;
			}
		}

		/// <summary>
		/// Wraps a new, unopened SqlConnection built from the shared ConnectionString.
		/// </summary>
		public static Transaction CreateTransaction() {
			return new Transaction(new SqlConnection(ConnectionString));
		}

		#region XML
		/// <summary>
		/// Works on a snapshot of the children taken with ToList, because removing from the live
		/// child list while enumerating it would skip nodes. Only direct children are removed;
		/// comments nested deeper stay.
		/// </summary>
		public static XmlNode StripComments(this XmlNode node) {
			foreach (XmlNode n in node.Cast<XmlNode>().ToList()) {
				if (n.Name == "#comment") {
					node.RemoveChild(n);
				}
			}

			return node;
		}

		/// <summary>
		/// Case-insensitive lookup that prefers an attribute, then falls back to the inner text of
		/// a child element of that name, skipping comments. Returns an empty string, never null,
		/// when neither exists, which is what FindAttributeBool and FindAttributeInt test for.
		/// </summary>
		public static string FindAttribute(this XmlNode node, string name) {
			XmlAttribute foundAttr = null;
			foreach (XmlAttribute attr in node.Attributes) {
				if (attr.Name.ToLower() == name.ToLower()) {
					foundAttr = attr;
					break;
				}
			}

			if (foundAttr != null) {
				return foundAttr.Value;
			}

			foreach (XmlNode n in node.ChildNodes) {
				if (n.Name != "#comment" && n.Name.ToLower() == name.ToLower()) {
					return n.InnerText;
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// The child's name is lowercased but name is compared as given, so name must already be
		/// lower case to match; returns null when nothing matches.
		/// </summary>
		public static XmlNode FindAttributeNode(this XmlNode node, string name) {
			foreach (XmlNode n in node.ChildNodes) {
				if (n.Name != "#comment" && n.Name.ToLower() == name) {
					return n;
				}
			}

			return null;
		}

		public static bool FindAttributeBool(this XmlNode node, string name, bool defVal) {
			string sVal = FindAttribute(node, name);
			// With defVal true any value except exactly "false" is true, including a missing one;
			// with defVal false only exactly "true" is true. The comparison is case-sensitive, so
			// "True" yields defVal.
			return defVal ? (sVal != "false") : (sVal == "true");
		}

		public static int FindAttributeInt(this XmlNode node, string name) {
			String sVal = FindAttribute(node, name);
			int val = Functions.InvalidInt;
			if (sVal != string.Empty) {
				// A present but non-numeric value makes Convert.ToInt32 throw a FormatException.
				val = Convert.ToInt32(sVal);
			}

			return val;
		}
		#endregion

		public static bool DateValid(System.DateTime date) {
			// 1753 is the lowest year the SQL Server datetime type accepts, so dates earlier than
			// that are rejected before they reach the database.
			return Functions.InRange(date.Year, 1753, 2999) && Functions.InRange(date.Day, 1, 31) && Functions.InRange(date.Month, 1, 12);
		}

		public static bool InRange(float val, float a, float b) {
			return (val >= a) && (val <= b);
		}

		public static bool InRange(int val, int a, int b) {
			return (val >= a) && (val <= b);
		}

		public static bool InRange(decimal val, decimal a, decimal b) {
			return (val >= a) && (val <= b);
		}

		/// <summary>
		/// A null or empty list is treated as matching everything, so it acts as "no filter";
		/// Contains, by contrast, returns false for a null list.
		/// </summary>
		public static bool ContainsOrNull(string[] strArray, string val) {
			bool fRes = (strArray == null) || (strArray.Length == 0);
			if (fRes == true) {
				return true;
			}

			return Functions.Contains(strArray, val);
		}

		public static bool Contains(string[] strArray, string val) {
			if (strArray == null) {
				return false;
			}

			foreach (string str in strArray) {
				if (str == val) {
					return true;
				}
			}

			return false;
		}

		public static bool ContainsOrNull(ParamSpecifier[] strArray, string val) {
			bool fRes = (strArray == null) || (strArray.Length == 0);
			if (fRes == true) {
				return true;
			}

			return Functions.Contains(strArray, val);
		}

		public static bool Contains(ParamSpecifier[] psArray, string fieldName) {
			if (psArray == null) {
				return false;
			}

			foreach (ParamSpecifier str in psArray) {
				if (str.FieldName == fieldName) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Joins the non-null items with commas by appending "item," and dropping the last comma;
		/// for items 1, null, 2 the result is "1,2". When nothing is appended the result is null
		/// rather than an empty string.
		/// </summary>
		public static string Unroll<T>(ICollection strParams) {
			string strRes = string.Empty;
			foreach (T paramT in strParams) {
				if (paramT != null) {
					strRes += paramT.ToString() + ",";
				}
			}

			return (strRes.Length > 1 ? strRes.Remove(strRes.Length - 1) : null);
		}
	
		/// <summary>
		/// Searches the descriptors in order and returns the first Parameter registered under
		/// ps.FieldName, or null if none has it.
		/// </summary>
		internal static Parameter FindParam(ICollection<PersistentInformationDescriptor> descriptors, ParamSpecifier ps) {
			foreach (PersistentInformationDescriptor descriptor in descriptors) {
				Parameter param;
				descriptor.AllParameters.TryGetValue(ps.FieldName, out param);
				if (param != null) {
					return param;
				}
			}

			return null;
		}

		/// <summary>
		/// Each element goes through Convert.ToInt32, so values that cannot convert throw.
		/// </summary>
		public static int[] ToInt<T>(params T[] arr) {
			int[] resArr = new int[arr.Length];
			for (int i = 0; i < arr.Length; i++) {
				resArr[i] = Convert.ToInt32(arr[i]);
			}

			return resArr;
		}

		/// <summary>
		/// Builds a SQL Server xml value() column that picks the element for the culture's
		/// two-letter language and falls back to the en element, cast to varchar(maxLength). For
		/// FieldName "title", no ParameterName, culture fr and maxLength 50 it gives
		/// "title.value('if((/fr)[1]) then (/fr)[1] else (/en)[1]','varchar(50)') AS title__fr".
		/// ps.Culture must not be null here.
		/// </summary>
		internal static string CustParamQuery(ParamSpecifier ps, int maxLength) {
			string strParam = ps.ParameterName != null ? "/" + ps.ParameterName : string.Empty;
			return ps.FieldName + ".value('if((" + strParam + "/" + ps.Culture.TwoLetterISOLanguageName + ")[1]) then (" + strParam + "/" + ps.Culture.TwoLetterISOLanguageName + ")[1] else (" + strParam + "/en)[1]'," + "'varchar(" + maxLength + ")') AS " + CustParamSql(ps);
		}

		/// <summary>
		/// Produces the column alias that ArrayQueryLU later reads rows by. FieldName "desc",
		/// ParameterName "short", culture de gives "desc__short__de"; the id field keeps its bare
		/// name so it can be joined and read as "id".
		/// </summary>
		internal static string CustParamSql(ParamSpecifier ps) {
			string strRes = ps.FieldName;
			if (ps.FieldName == "id") {
				return ps.FieldName;
			}

			if (ps.ParameterName != null) {
				strRes += "__" + ps.ParameterName;
			}

			if (ps.Culture != null) {
				strRes += "__" + ps.Culture.TwoLetterISOLanguageName;
			}

			return strRes;
		}

		/// <summary>
		/// T is created only so PrepareForReading can fill paramsToQuery with the SQL text for each
		/// requested specifier; entries in customParams then replace those texts.
		/// </summary>
		public static SearchResult Select<T>(SqlConnection connection, AccessLevel level, string tableName, ParamSpecifier[] paramSpecifiers, Dictionary<ParamSpecifier, string> customParams, string whereClause, SearchContext searchContext, params SqlParameter[] sqlParams) where T : PersistentInformation, new() {
			Dictionary<ParamSpecifier, string> paramsToQuery = new Dictionary<ParamSpecifier, string>();
			T t = new T();
			t.PrepareForReading(level, false, tableName, paramsToQuery, paramSpecifiers);

			if (customParams != null) {
				foreach (ParamSpecifier ps in customParams.Keys) {
					paramsToQuery[ps] = customParams[ps];
				}
			}

			string strParams = string.Empty;
			// Columns are emitted in paramSpecifiers order, which is the order the flat result
			// array follows; specifiers whose text is null are left out.
			foreach (ParamSpecifier ps in paramSpecifiers) {
				string str = paramsToQuery[ps];
				if (str != null) {
					strParams += str + ",";
				}
			}
			strParams = strParams.Remove(strParams.Length - 1, 1);

			StringBuilder sb = new StringBuilder();
			// With paging, the inner query numbers rows by the requested order and repeats the
			// full match count on every row through COUNT(1) OVER(), and the outer query keeps
			// only rows from StartIndex to EndIndex inclusive.
			if (searchContext != null) {
				sb.Append("WITH Res AS ( SELECT ROW_NUMBER() OVER (");
				if (searchContext.OrderByField != null && searchContext.OrderByField.Length > 0) {
					sb.Append(" ORDER BY ").Append(searchContext.OrderByField);
					if (searchContext.SortDescending == true) {
						sb.Append(" DESC");
					}
				}

				sb.Append(") AS rowNumber, COUNT(1) OVER() AS totalCount," + strParams + " FROM " + tableName + " " + whereClause);
				string strFullFields = string.Empty;
				int prevPos = 0;
				// Walks the column list from dot to comma to cut each entry down to the part the
				// outer query can name from Res; where an entry contains "AS ", only the alias
				// after it is kept. When the next dot lies beyond the next comma, the next entry
				// has no dot, so i is reset to the previous comma to start the next slice just
				// after it.
				for (int i = strParams.IndexOf('.'), j = strParams.IndexOf(','); i != -1 || j != -1; ) {
					string strField = strParams.Substring(i + 1, j != -1 ? j - i : strParams.Length - i - 1);
					int posAS = strField.IndexOf("AS ");
					strFullFields += posAS != -1 ? strField.Substring(posAS + 3) : strField;

					prevPos = j;

					if (i != -1) {
						i = strParams.IndexOf('.', i + 1);
					}
					if (j != -1) {
						j = strParams.IndexOf(',', j + 1);
					}
					if (i >= j) {
						i = prevPos;
					}
				}

				sb.Append(") SELECT totalCount, " + strFullFields + " FROM Res WHERE rowNumber BETWEEN @rangeFrom AND @rangeTo");
			} else {
				sb.Append("SELECT DISTINCT " + strParams + " FROM " + tableName + " " + whereClause);
			}
                  
			// Null entries in sqlParams are skipped, so callers can pass optional parameters in
			// place.
			using (SqlCommand selectCommand = new SqlCommand(sb.ToString(), connection)) {
				if (sqlParams != null) {
					foreach (SqlParameter prm in sqlParams) {
						if (prm != null) {
							selectCommand.Parameters.Add(prm);
						}
					}
				}

				if (searchContext != null) {
					selectCommand.Parameters.Add(new SqlParameter("@rangeFrom", searchContext.StartIndex));
					selectCommand.Parameters.Add(new SqlParameter("@rangeTo", searchContext.EndIndex));
				}
			
				// true makes ArrayQueryRows open and close the connection itself. With paging each
				// row has one extra leading column, totalCount.
				string[] strs = ArrayQuery(selectCommand, true, paramSpecifiers.Length + (searchContext != null ? 1 : 0));
				if (searchContext != null && strs != null && strs.Length > 0) { 
					// Strips the totalCount column out of the flat array. With 2 specifiers and 2
					// rows the query returns [tc, a1, b1, tc, a2, b2]; numRows is 6 / 3 = 2 and
					// resArr becomes [a1, b1, a2, b2], while tc from strs[0] is parsed back to
					// int.
					int numRows = strs.Length / (paramSpecifiers.Length + 1);
					
					string[] resArr = new string[numRows * paramSpecifiers.Length];
					int totalCount = Convert.ToInt32(strs[0]);
					
					for (int i = 0; i < numRows; i++) {
						for (int j = 0; j < paramSpecifiers.Length; j++) {
							resArr[i * paramSpecifiers.Length + j] = strs[i * (paramSpecifiers.Length + 1) + j + 1];
						}
					}
					
					return new SearchResult(resArr, totalCount);
				}
				
				// Without paging, or when no rows came back, the total is reported as 0.
				return new SearchResult(strs, 0);
			}
		}

		/// <summary>
		/// Puts "id" first so the id column leads every row; a null input yields just { "id" }.
		/// </summary>
		public static string[] AppendIdField(params string[] strFields) {
			if (strFields != null) {
				List<string> fieldsWithId = new List<string>(strFields);
				fieldsWithId.Insert(0, "id");
				return fieldsWithId.ToArray();
			}

			return new string[] { "id" };
		}

		/// <summary>
		/// Plain query with no custom columns and no paging, so the DISTINCT form is used.
		/// </summary>
		public static SearchResult Select<T>(SqlConnection connection, AccessLevel level, string tableName, ParamSpecifier[] strParams, string whereClause, params SqlParameter[] sqlParams) where T : PersistentInformation, new() {
			return Select<T>(connection, level, tableName, strParams, null, whereClause, null, sqlParams);
		}

		/// <summary>
		/// Flattens the first numParams columns of every row, row by row, into one array through
		/// Format. No rows gives an empty array, never null.
		/// </summary>
		public static string[] ArrayQuery(SqlCommand selectCommand, bool exclConnection, int numParams) {
			string[] strs = new string[0];

			DataRowCollection rows = ArrayQueryRows(selectCommand, exclConnection);
			if (rows != null) {
				strs = new string[rows.Count * numParams];

				int k = 0;
				for (int i = 0; i < rows.Count; i++) {
					DataRow row = rows[i];
					for (int j = 0; j < numParams; j++, k++) {
						strs[k] = Format(row[j], row[j].GetType());
					}
				}
			}
			
			return strs;
		}

		/// <summary>
		/// Reads columns by the alias CustParamSql produces rather than by position, so the query
		/// must have been built with those aliases.
		/// </summary>
		public static string[] ArrayQueryLU(SqlCommand selectCommand, bool exclConnection, ParamSpecifier[] paramSpecifiers) {
			string[] strs = new string[0];

			DataRowCollection rows = ArrayQueryRows(selectCommand, exclConnection);
			if (rows != null) {
				strs = new string[rows.Count * paramSpecifiers.Length];

				int k = 0;
				for (int i = 0; i < rows.Count; i++) {
					DataRow row = rows[i];
					foreach (ParamSpecifier ps in paramSpecifiers)
					{
						object objI = row[CustParamSql(ps)];
						strs[k++] = Format(objI, objI.GetType());
					}
				}
			}
			
			return strs;
		}

		/// <summary>
		/// The total count is taken from the first row; every row of the paging query carries the
		/// same total, so once it is nonzero later rows are not consulted. It stays 0 when there
		/// are no rows.
		/// </summary>
		internal static string[] ArrayQueryLU(SqlCommand selectCommand, bool exclConnection, ParamSpecifier[] paramSpecifiers, ref int totalCount) {
			totalCount = 0;
			string[] strs = new string[0];

			DataRowCollection rows = ArrayQueryRows(selectCommand, exclConnection);
			if (rows != null) {
				strs = new string[rows.Count * paramSpecifiers.Length];

				int k = 0;
				for (int i = 0; i < rows.Count; i++) {
					DataRow row = rows[i];
					if (totalCount == 0) {
						object objC = row["totalCount"];
						if (objC != null) {
							totalCount = (int)objC;
						}
					}
					foreach (ParamSpecifier ps in paramSpecifiers) {
						object objI =  row[CustParamSql(ps)];
						strs[k++] = Format(objI, objI.GetType());
					}
				}
			}
			
			return strs;
		}

		/// <summary>
		/// PersistentInformation values become their Id, or "-1" when null; dates use the "MMM dd
		/// yyyy, hh:mm tt" pattern and decimals the currency format, both in the current culture.
		/// DBNull and null become null, so callers see missing values as null strings.
		/// </summary>
		internal static string Format(object obj, Type type) {
			if (type.IsSubclassOf(typeof(PersistentInformation))) {
				PersistentInformation pi = (PersistentInformation) obj;
				return pi == null ? "-1" : pi.Id.ToString();
			}
			
			if (type == typeof(System.DateTime)) {
				return ((System.DateTime) obj).ToString("MMM dd yyyy, hh:mm tt");
			}
			
			if (type == typeof(decimal)) {
				return obj != null ? ((decimal) obj).ToString("C") : string.Empty;
			}

			return (obj != null) && (obj != System.DBNull.Value) ? obj.ToString() : null;
		}

		/// <summary>
		/// With exclConnection the connection is opened here and the read runs in a ReadUncommitted
		/// transaction, so uncommitted changes of other sessions can be seen; the connection is
		/// then committed and closed. Without it, the caller manages the connection.
		/// </summary>
		public static DataRowCollection ArrayQueryRows(SqlCommand selectCommand, bool exclConnection) {
			SqlTransaction transaction = null;
			if (exclConnection) {
				selectCommand.Connection.Open();
				transaction = selectCommand.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
				selectCommand.Transaction = transaction;
			}
			SqlDataAdapter dataAdapter = new SqlDataAdapter(selectCommand);
			DataSet ds = new DataSet();
			try {
				dataAdapter.Fill(ds);
			} catch (Exception e) {
				selectCommand.Connection.Close();
				throw new ApplicationException(e.Message + "(" + selectCommand.CommandText + ")");
			}
			if (exclConnection) {
				transaction.Commit();
				selectCommand.Connection.Close();
			}

			// Returns null both when no table and when an empty table comes back; each caller maps
			// null to an empty array.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
				return (ds.Tables[0].Rows);
			}

			return null;
		}

		/// <summary>
		/// Uses the raw ToString of each cell, so DBNull becomes an empty string here rather than
		/// the null Format would give. The column count comes from the first row.
		/// </summary>
		public static string[] ArrayQueryString(SqlCommand selectCommand, bool exclConnection) {
			string[] strs = new string[0];

			DataRowCollection rows = ArrayQueryRows(selectCommand, exclConnection);
			if (rows != null && rows.Count > 0) {
				strs = new string[rows.Count * rows[0].ItemArray.Length];

				int k = 0;
				for (int i = 0; i < rows.Count; i++) {
					DataRow row = rows[i];
					for (int j = 0; j < row.ItemArray.Length; j++) {
						strs[k++] = row[j].ToString();
					}
				}
			}
			
			return strs;
		}

		/// <summary>
		/// Parameters are added without a null check. Only the first column is read; a NULL in it
		/// becomes an empty string, which Convert.ToInt32 rejects with a FormatException.
		/// </summary>
		public static int[] ArrayQueryInt(SqlCommand selectCommand, bool exclConnection, params SqlParameter[] sqlParams) {
			if (sqlParams != null) {
				foreach (SqlParameter prm in sqlParams) {
					selectCommand.Parameters.Add(prm);
				}
			}

			int[] iVals = new int[0];
			DataRowCollection rows = ArrayQueryRows(selectCommand, exclConnection);
			if (rows != null) {
				iVals = new int[rows.Count];
				for (int i = 0; i < rows.Count; i++) {
					DataRow row = rows[i];
					iVals[i] = Convert.ToInt32(row[0].ToString());
				}
			}
			
			return iVals;
		}
	
		/// <summary>
		/// Opens conn itself, so it must arrive closed; the lookup runs in a ReadUncommitted
		/// transaction that is committed before closing.
		/// </summary>
		public static bool Exists(SqlConnection conn, string tableName, string rowName, string value) {
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);

			bool fRes = Exists(conn, trans, tableName, rowName, value);
			
			trans.Commit();
			conn.Close();
			return fRes;
		}
		
		public static bool Exists(SqlConnection conn, SqlTransaction trans, string tableName, string rowName, string value) {
			// A null or empty value counts as existing, so callers never look up a blank value.
			if (value == null || value == string.Empty) {
				return true;
			}
			
			// Only the value is passed as a parameter; the table and column names go into the SQL
			// text as given.
			SqlCommand selectCommand = new SqlCommand("SELECT " + rowName + " FROM " + tableName + " WHERE " + rowName + " = @value");
			selectCommand.Parameters.Add(new SqlParameter("@value", value));
			selectCommand.Connection = conn;
			selectCommand.Transaction = trans;
			
			SqlDataAdapter dataAdapter = new SqlDataAdapter(selectCommand);
			DataSet ds = new DataSet();
			dataAdapter.Fill(ds);
			
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
				return true;
			} else {
				return false;
			}
		}
	
		public static T[] Array<T>(T item) {
			return new T[] {item};
		}
		
		/// <summary>
		/// When one side is null the other array itself is returned, not a copy; both null gives
		/// null.
		/// </summary>
		public static T[] Combine<T>(T[] a, T[] b) {
			if (a == null) {
				return b;
			} else if (b == null) {
				return a;
			}
			
			T[] c = new T[a.Length + b.Length];
			int i = 0;
			foreach (T elm in a) {
				c[i++] = elm;
			}
			foreach (T elm in b) {
				c[i++] = elm;
			}
			
			return c;
		}
		
		/// <summary>
		/// Matches any character other than a digit or dot.
		/// </summary>
		private static Regex objNotPositivePattern_ = new Regex("[^0-9.]"); 
		/// <summary>
		/// Requires the text to end in a digit, optionally after a leading dot.
		/// </summary>
		private static Regex objPositivePattern_ = new Regex("^[.][0-9]+$|[0-9]*[.]*[0-9]+$"); 
		/// <summary>
		/// Matches any text with two dots.
		/// </summary>
		private static Regex objTwoDotPattern_ = new Regex("[0-9]*[.][0-9]*[.][0-9]*"); 
		
		/// <summary>
		/// Accepts only digits with at most one dot and a final digit: "12.5", ".5" and "0" pass,
		/// while "5.", "1.2.3", "-1" and "" fail.
		/// </summary>
		public static bool IsPositiveNumber(string strNumber) {
			return (strNumber != null && 
				!objNotPositivePattern_.IsMatch(strNumber) &&
				objPositivePattern_.IsMatch(strNumber)&&
				!objTwoDotPattern_.IsMatch(strNumber));
		}
		
		/// <summary>
		/// True only for a non-null object that does not report itself empty.
		/// </summary>
		public static bool Assigned(PersistentInformation ubase) {
			return ubase != null && !ubase.IsEmpty();
		}

		/// <summary>
		/// Joins the five parts with semicolons in this fixed order; ParseAddressString splits them
		/// back in the same order.
		/// </summary>
		public static string MakeAddressString(string country, string state, string city, string street, string zipcode) {
			string strRes = country + ";" + state + ";" + city + ";" + street + ";" + zipcode;
			return strRes;
		}
		
		/// <summary>
		/// Expects at least four semicolons. For "US;CA;LA;Main St;90001" each part is taken
		/// between successive semicolons and zipcode gets everything after the fourth, so a
		/// semicolon inside a part shifts the later parts. With fewer separators IndexOf returns -1
		/// and Substring throws.
		/// </summary>
		public static void ParseAddressString(string addrString, ref string country, ref string state, ref string city, ref string street, ref string zipcode) {
			int i1 = addrString.IndexOf(';', 0);
			int i2 = addrString.IndexOf(';', i1+1);
			int i3 = addrString.IndexOf(';', i2+1);
			int i4 = addrString.IndexOf(';', i3+1);
			
			country = addrString.Substring(0, i1);
			state = addrString.Substring(i1+1, i2-i1-1);
			city = addrString.Substring(i2+1, i3-i2-1);
			street = addrString.Substring(i3+1, i4-i3-1);
			zipcode = addrString.Substring(i4+1);
		}
		
		/// <summary>
		/// Adds the byte lengths of all files in the directory and, recursively, in every
		/// subdirectory.
		/// </summary>
		public static long Size(DirectoryInfo dirInfo) {
			long fSize = 0;
			
			FileInfo[] files = dirInfo.GetFiles();
			foreach (FileInfo fi in files) {
				fSize += fi.Length;
			}
			
			DirectoryInfo[] dirs = dirInfo.GetDirectories();
			foreach (DirectoryInfo di in dirs) {
				fSize += Size(di);
			}
			
			return fSize;
		}
		
		/// <summary>
		/// Opens cn here and closes it in finally even when the command fails, so cn must be closed
		/// on entry.
		/// </summary>
		public static void BackupDatabase(SqlConnection cn, string dbName, string backupFile) {
			try {
				SqlCommand dbCommand = new SqlCommand("BACKUP DATABASE @dbName TO DISK = @backupFile", cn);
				dbCommand.Parameters.Add(new SqlParameter("@dbName", dbName));
				dbCommand.Parameters.Add(new SqlParameter("@backupFile", backupFile));
				cn.Open();
				dbCommand.ExecuteNonQuery();
			} finally {
				cn.Close();
			}
		}

		public static void RestoreDatabase(SqlConnection cn, string dbName, string backupFile) {
			try {
				SqlCommand dbCommand = new SqlCommand("RESTORE DATABASE @dbName FROM DISK = @backupFile", cn);
				dbCommand.Parameters.Add(new SqlParameter("@dbName", dbName));
				dbCommand.Parameters.Add(new SqlParameter("@backupFile", backupFile));
				cn.Open();
				dbCommand.ExecuteNonQuery();
			} finally {
				cn.Close();
			}
		}

		/// <summary>
		/// Runs on the caller's connection, which must already be open.
		/// </summary>
		public static int StoredProcReturn(SqlCommand dbCommand, params SqlParameter[] prms) {
			return StoredProcReturn(dbCommand, false, prms);
		}
		
		public static int StoredProcReturn(SqlCommand dbCommand, bool exclConnection, params SqlParameter[] prms) {
			return Convert.ToInt32(StoredProcReturnObject(dbCommand, exclConnection, prms));
		}
		
		/// <summary>
		/// Turns the command into a stored procedure call and appends a ReturnValue parameter,
		/// whose Value is read only after execution. Parameters are added to dbCommand itself, so
		/// each call needs a fresh command.
		/// </summary>
		public static object StoredProcReturnObject(SqlCommand dbCommand, bool exclConnection, params SqlParameter[] prms) {
			dbCommand.CommandType = CommandType.StoredProcedure;
			foreach (SqlParameter prm in prms) {
				dbCommand.Parameters.Add(prm);
			}
			
			SqlParameter rtnTypeParameter = new SqlParameter("@return", SqlDbType.Int);
			rtnTypeParameter.Direction = ParameterDirection.ReturnValue;
			dbCommand.Parameters.Add(rtnTypeParameter);

			if (exclConnection) {
				dbCommand.Connection.Open();
				dbCommand.Transaction = dbCommand.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			dbCommand.ExecuteNonQuery();

			if (exclConnection) {
				dbCommand.Transaction.Commit();
				dbCommand.Connection.Close();
			}
			
			return rtnTypeParameter.Value;
		}
		
		/// <summary>
		/// Always opens the command's connection itself, so it must be closed on entry. The column
		/// "res" is read from each row and the last row wins; no rows or a NULL give the current
		/// UTC time.
		/// </summary>
		public static System.DateTime StoredProcResultDateTime(SqlCommand dbCommand, SqlParameter prm1) {
			dbCommand.CommandType = CommandType.StoredProcedure;
			
			dbCommand.Parameters.Add(prm1);

			dbCommand.Connection.Open();
			SqlTransaction trans = dbCommand.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
			dbCommand.Transaction = trans;

			System.DateTime dtRes = System.DateTime.UtcNow;
			SqlDataReader reader = dbCommand.ExecuteReader();
			while(reader.Read()) {
				object o = reader["res"];
				dtRes = o == System.DBNull.Value ? System.DateTime.UtcNow : Convert.ToDateTime(reader["res"]);
			}

			reader.Close();
			dbCommand.Transaction.Commit();
			dbCommand.Connection.Close();
			
			return dtRes;
		}
		
		/// <summary>
		/// A null, blank or lone "*" query means "match everything" and returns "*"; anything else
		/// is rewritten by FullTextSearch into its normal form.
		/// </summary>
		public static string ProcessKeywords(string keywords) {
			if (keywords == null || keywords.Trim().Length == 0 || keywords.Trim() == "*") {
				return "*";
			} else {
				FullTextSearch fts = new FullTextSearch(keywords);
				return fts.NormalForm;
			}
		}
		
		/// <summary>
		/// A null language code falls back to "en".
		/// </summary>
		public static int LangLCID(string langISO6391) {
			return new CultureInfo(langISO6391 != null ? langISO6391 : "en").LCID;
		}
		
		/// <summary>
		/// Accepts "field.param[culture]", "field[culture]" or a bare "field". Regex.Split with
		/// capture groups returns the captured texts after an empty leading piece, so
		/// "title.short[fr]" yields FieldName "title", ParameterName "short" and culture fr. A
		/// missing culture falls back to the given one, or to en when that is null.
		/// </summary>
		public static ParamSpecifier Decode(string paramSpecifier, CultureInfo culture) {
			if (culture == null) {
				culture = new CultureInfo("en");
			}
			
			if (paramSpecifier == null) {
				throw new ArgumentNullException("paramSpecifier");
			}

			ParamSpecifier ps = new ParamSpecifier();

			if (paramSpecifier.Contains(".")) {
				string[] parts = Regex.Split(paramSpecifier, @"([\d\w]*)\.([\d\w]*)[\[]?([\w\-]{0,5})[\]]?");
				ps.FieldName = parts[1];
				ps.ParameterName = parts[2];
				ps.Culture = parts[3].Length > 0 ? new CultureInfo(parts[3]) : culture;
			} else if (paramSpecifier.Contains("[")) {
				string[] parts = Regex.Split(paramSpecifier, @"([\d\w]*)[\[]?([\w\-]{0,5})[\]]?");
				ps.FieldName = parts[1];
				ps.Culture = parts[2].Length > 0 ? new CultureInfo(parts[2]) : culture;
			} else {
				ps.FieldName = paramSpecifier;
				ps.Culture = culture;
			}

			return ps;
		}

		/// <summary>
		/// A null array gives null rather than an empty array.
		/// </summary>
		public static ParamSpecifier[] Decode(string[] paramSpecifiers, CultureInfo culture) {
			return paramSpecifiers != null ? paramSpecifiers.Select(paramSpecifier => Decode(paramSpecifier, culture)).ToArray() : null;
		}

        /// <summary>
        /// Caches one loaded XmlDocument per language code for the life of the process.
        /// </summary>
        static Hashtable langDocs_ = new Hashtable();
		/// <summary>
		/// Outside an HTTP request there is no way to map the file path, so a placeholder is
		/// returned. The file is ~/lang/server.{lang}.xml; XmlResolver is null so no external
		/// resources are fetched while loading. A missing file or key gives a marker string instead
		/// of an exception, and InnerXml keeps any markup inside the entry.
		/// </summary>
		public static string Localize(string key, string lang) {
			if (HttpContext.Current == null) {
				return "(?)";
			}
			
			XmlDocument doc = (XmlDocument) langDocs_[lang];
			if (doc == null) {
				string fileName = HttpContext.Current.Server.MapPath(@"~/lang/server." + lang + ".xml");
				if (File.Exists(fileName)) {
					doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.Load(fileName);
					langDocs_.Add(lang, doc);
				} else {
					return "(? language not supported)";
				}
			}

			XmlNode node = doc.SelectSingleNode("/strings/str[@key='" + key + "']");
			if (node == null) {
				return "(?) " + key;
			}
			
			return node.InnerXml;
		}
		
		/// <summary>
		/// Only string, int and bool are handled; any other T throws ApplicationException.
		/// </summary>
		public static object StringToType<T>(string str) {
			if (typeof(T) == typeof(string)) {
				return str;
			} else if (typeof(T) == typeof(int)) {
				return Convert.ToInt32(str);
			} else if (typeof(T) == typeof(bool)) {
				return Convert.ToBoolean(str);
			} else {
				throw new ApplicationException("Type conversion not supported");
			}
		}
		
		/// <summary>
		/// Text of the form "q:query:value" hands query back through the ref argument and converts
		/// value; "q:query" returns null cast to T. Split breaks on every colon and only the first
		/// three pieces are used. For "q:SELECT x:5" with int, query becomes "SELECT x" and 5 is
		/// returned; text without the "q" prefix is converted as a whole.
		/// </summary>
		public static T QueryOrValue<T>(string src, ref string query) {
			if (src == null) {
				return (T) (object) null;
			}
			
			string[] parts = src.Split(':');
			if (parts.Length > 1 && parts[0] == "q") {
				query = parts[1];
				if (parts.Length > 2) {
					return (T) StringToType<T>(parts[2]);
				} else {
					return (T) (object) null;
				}
			} else {
				return (T) StringToType<T>(src);
			}
		}
		
		public static void SendMail(string emailTo, string subject, string body, MailPriority priority) {
			// Goes through the overload taking a display name and sender address, which forwards
			// to the full overload with a plain-text body.
			Functions.SendMail("no-reply", "no-reply@mail.example", emailTo, subject, body, priority);
		}
		
		/// <summary>
		/// Newlines are turned into CRLF for the mail body. Delivery is first tried over the
		/// network to a local SMTP server; on SmtpException the same message is dropped into the
		/// IIS pickup directory instead.
		/// </summary>
		public static void SendMail(string from, string emailTo, string subject, string body, MailPriority priority) {
			body = body.Replace("\n", "\r\n");
			MailMessage msg = new MailMessage(
				new MailAddress("no-reply@mail.example"),
				new MailAddress(emailTo)
				);

			msg.Subject = subject;
			msg.Priority = priority;
			msg.Sender = new MailAddress(from + "@mail.example", "Mail System");
			msg.Body = body;
			msg.IsBodyHtml = false;
			
			using (var SmtpServer = new SmtpClient()) {
				SmtpServer.Host = "localhost";
				
				try {
					SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
					SmtpServer.Send(msg);
				} catch (SmtpException) {
					SmtpServer.DeliveryMethod = SmtpDeliveryMethod.PickupDirectoryFromIis;
					SmtpServer.Send(msg);
				}
			}
		}
		
		public static void SendMail(string from, string emailFrom, string emailTo, string subject, string body, MailPriority priority) {
			Functions.SendMail(from, emailFrom, subject, body, false, priority, emailTo);
		}
		
		public static void SendMail(string from, string emailFrom, string subject, string body, bool isBodyHtml, MailPriority priority, string emailTo, params string[] bccEmailsTo) {
			body = body.Replace("\n", "\r\n");
			
			MailMessage msg = new MailMessage();
			msg.From = new MailAddress(emailFrom);
			msg.Subject = subject;
			msg.Priority = priority;
			msg.Sender = new MailAddress(emailFrom, from);
			msg.Body = body;
			msg.IsBodyHtml = isBodyHtml;
			// MailAddressCollection.Add with a string accepts a comma-separated list, so emailTo
			// may hold several recipients; each BCC entry must be a single address.
			msg.To.Add(emailTo);
			foreach (string bccEmailTo in bccEmailsTo) {
				msg.Bcc.Add(new MailAddress(bccEmailTo));
			}
			
			using (var SmtpServer = new SmtpClient()) {
				SmtpServer.Host = "localhost";

				// Same fallback as above: network delivery to localhost first, then the IIS pickup
				// directory if it fails.
				try {
					SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
					SmtpServer.Send(msg);
				} catch (SmtpException) {
					SmtpServer.DeliveryMethod = SmtpDeliveryMethod.PickupDirectoryFromIis;
					SmtpServer.Send(msg);
				}
			}
		}
	}
}
