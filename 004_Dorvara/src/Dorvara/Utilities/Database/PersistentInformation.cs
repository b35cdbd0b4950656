/*
 * Maps objects to SQL Server rows through reflection, with one table for each class in a
 * subclass's inheritance chain. A cached descriptor per type lists that level's table, columns,
 * primary keys and parameter kinds. The main operations walk these levels. Create goes base first,
 * so the identity id from the base insert can be written into the derived rows, and Delete goes
 * derived first. Validate reads rows into fields through SELECT, and DataOut writes them back
 * through UPDATE, including XML-modify statements for custom and multi-culture values. The
 * in-memory accessLevel is compared with each field's read and write levels, so it decides which
 * columns these reads and writes touch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Dorvara.Utilities.Database {

#region PersistentInformation

	/// <summary>
	/// Base class for all persistent information classes that appear in the
	/// database. Has code to transfer bi-directionally from XML to database
	/// to variables
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
	public abstract class PersistentInformation {
		#region fields
		/// <summary>
		/// Starts at Private. Validate raises it to at least Public, Create resets it to Private
		/// and Delete sets it to None. Id2Obj, Collect, ArrayQuery, PushLevel and MarkUpdated also
		/// set it. FillFromRow, DataOutCommand and FillParameters compare it with each field's read
		/// or write level.
		/// </summary>
		protected AccessLevel accessLevel = AccessLevel.Private;
		/// <summary>
		/// The value -1 means the object is not bound to a row. IsEmpty tests for it, the Id setter
		/// only accepts a new id while it is -1, and Delete sets it back to -1.
		/// </summary>
		[Shadow]
		protected int id = -1;

		/// <summary>
		/// Readonly, so it can only be set through the owner-taking constructors. RequireOwner
		/// throws when it was never given.
		/// </summary>
		protected readonly PersistentInformation ownerObject;

		/// <summary>
		/// Built once when the type is initialized and shared by every caller that reads this
		/// static field.
		/// </summary>
		public static readonly SearchContext searchAll =
			new SearchContext("*", null, 1, Int32.MaxValue, 1, null, null);

		/// <summary>
		/// Keyed by the concrete level type. Each descriptor is built on first use by
		/// GetTypeDescriptor and reused by every instance afterwards.
		/// </summary>
		private static Dictionary<Type, PersistentInformationDescriptor> typeDescriptors =
			new Dictionary<Type, PersistentInformationDescriptor>();

		#endregion
	
		#region PersistentObject functions
		/// <summary>
		/// Builds the descriptor for a type on the first request and stores it, so the reflection
		/// work runs once per type and later calls only look it up.
		/// </summary>
		private static PersistentInformationDescriptor GetTypeDescriptor(Type type) {
			if(!typeDescriptors.ContainsKey(type))
				typeDescriptors.Add(type, new PersistentInformationDescriptor(type));
			return typeDescriptors[type];
		}

		/// <summary>
		/// The setter binds the object to a row exactly once. A second assignment throws while id
		/// is not -1, so rebinding needs Delete or a fresh instance. Assigning -1 to an empty
		/// object leaves it empty.
		/// </summary>
		[Shadow]
		public virtual int Id {
			get {
				return id;
			}
			set {
				if(id != -1)
					throw new ApplicationException(
						"Object is already set to an instance (" + Id + "), cannot set another id");
				id = value;
			}
		}

		/// <summary>
		/// Virtual and read-only. RequiredLevel and the write and read filters use this property,
		/// while several other paths read or assign the accessLevel field directly.
		/// </summary>
		[Shadow]
		public virtual AccessLevel AccessLevel {
			get {
				return accessLevel;
			}
		}

		public PersistentInformation() { }
		/// <summary>
		/// Sets the field directly after the owner constructor runs, so it skips the one-time check
		/// in the Id setter.
		/// </summary>
		public PersistentInformation(int id, PersistentInformation owner)
			: this(owner) {
			this.id = id;
		}
		public PersistentInformation(PersistentInformation owner) {
			ownerObject = owner;
		}
		/// <summary>
		/// True only for the unbound sentinel -1. CanDelete and DataOut use it to refuse objects
		/// that have no row.
		/// </summary>
		public bool IsEmpty() { return (id == -1); }
		/// <summary>
		/// Returns false by default, so Create only raises ObjectExistsException in subclasses that
		/// override this check.
		/// </summary>
		public virtual bool Exists() { return false; }
		public void RequiredLevel(AccessLevel req) {
			// Relies on the AccessLevel enum ordering. Any level below req throws AccessException,
			// and the message names both levels.
			if(AccessLevel < req)
				throw new AccessException("Object requires at least " + req +
					" access. Your access is " + AccessLevel);
		}

		protected void RequireOwner() {
			// Throws only when no owner was passed to a constructor.
			if(ownerObject == null)
				throw new AccessException("Owner wasn't specified");
		}

		#endregion

		#region CRUD functions
		/// <summary>
		/// Reverses the derived-first list. For C deriving from B deriving from
		/// PersistentInformation, the reverse list is [C, B] and this returns [B, C].
		/// </summary>
		private List<Type> GetTypeHierarchyList() {
			List<Type> list = GetTypeHierarchyListReverse();
			list.Reverse();
			return list;
		}
		private List<Type> GetTypeHierarchyListReverse() {
			List<Type> list = new List<Type>();
			Type type = GetType();
			// Stops at PersistentInformation itself, so the abstract base never gets a descriptor
			// or table of its own.
			while(type != typeof(PersistentInformation)) {
				list.Add(type);
				type = type.BaseType;
			}
			return list;
		}

		/// <summary>
		/// Implements create-syntax
		/// 1) Create in database, get id from database
		/// 2) Create variables in db from parameter
		/// </summary>
		/// <exception cref="ObjectExistsException">Object has already been created</exception>
		/// <exception cref="ApplicationException">Exception for other database error conditions</exception>
		public virtual void Create(Transaction transaction) {
			// Checks the format of every field at all levels with the creating flag before any row
			// is written, so a FormatException aborts before the database changes.
			Validate(true, null);

			if(Exists())
				throw new ObjectExistsException();
			// Base level first, because its insert sets id from SCOPE_IDENTITY and each derived
			// insert writes that Id into its own id column.
			foreach(Type t in GetTypeHierarchyList()) {
				Create(GetTypeDescriptor(t), transaction);
			}
		}
		/// <summary>
		/// Runs in the caller's connection and transaction, so the inserts for all levels commit or
		/// roll back together.
		/// </summary>
		protected void Create(PersistentInformationDescriptor descriptor, Transaction transaction) {
			SqlCommand cmd = GenerateCreateCommand(descriptor);
			cmd.Connection = transaction.SqlConnection;
			cmd.Transaction = transaction.SqlTransaction;
			// Only the base command ends with the identity SELECT from GenerateCreateCommand, so
			// only its result set is read, through the newID column.
			if(descriptor.IsBase) {
				SqlDataReader dataReader = null;
				try {
					dataReader = cmd.ExecuteReader();
				}
				catch(SqlException e) {
					throw new CreateFailException(e.Message + "\ncmd: " + cmd.CommandText);
				}
				// If several rows come back, the last one's value wins.
				while(dataReader.Read()) {
					id = Convert.ToInt32(dataReader["newID"]);
				}
				dataReader.Close();
				// When no row comes back, id stays -1 and the create is reported as failed.
				if(id == -1)
					throw new CreateFailException();
			}
			else {
				try {
					cmd.ExecuteNonQuery();
				}
				catch(SqlException e) {
					throw new CreateFailException(e.Message + "\ncmd: " + cmd.CommandText);
				}
			}
			// Reset after each level's insert, so a new object ends Create at Private whatever
			// level it had before.
			accessLevel = AccessLevel.Private;
		}

		protected SqlCommand GenerateCreateCommand(PersistentInformationDescriptor descriptor) {
			// One entry per culture of every custom and multi-culture value. FillParameters binds
			// each entry as field__param__culture or field__culture alongside the regular field
			// parameters.
			var parameterInstances = new List<ParameterInstance>();
			foreach(Field field in descriptor.CustParams.Values) {
				var parameters = (CustomParameters)field.FieldInfo.GetValue(this);
				if(parameters != null && parameters.Parameters != null) {
					foreach(string custom in parameters.Parameters.Keys) {
						MultiCultureParameter cultureParameter = parameters.Parameters[custom];
						if(cultureParameter != null && cultureParameter.Values != null)
							foreach(CultureInfo culture in cultureParameter.Values.Keys)
								parameterInstances.Add(new ParameterInstance {
										Field = field,
										CustomParameters = parameters,
										ParameterSpecifier = new ParamSpecifier(field.NameInDatabase, custom, culture)
									});
					}
				}
			}

			foreach(Field field in descriptor.MLParams.Values) {
				var multiCulture = (MultiCultureParameter)field.FieldInfo.GetValue(this);
				if(multiCulture != null)
					foreach(CultureInfo culture in multiCulture.Values.Keys)
						parameterInstances.Add(new ParameterInstance {
								Field = field,
								MultiCultureParameter = multiCulture,
								ParameterSpecifier = new ParamSpecifier(field.NameInDatabase, null, culture)
							});
			}

			var strCmd = new StringBuilder("SET NOCOUNT ON; INSERT INTO ");
			strCmd.Append(descriptor.DatabaseTableName);

			// False only for a base table, or one without an id, whose plain, custom and
			// multi-culture fields are all WriteCondition.Never. That case becomes "INSERT INTO T
			// DEFAULT VALUES". A derived table with an id always takes the manual form, because it
			// must write id.
			bool insertManual = !((descriptor.IsBase || !descriptor.HasId) &&
				                  !descriptor.Fields.Values.Any(value => value.WriteCondition != WriteCondition.Never) &&
				                  !descriptor.CustParams.Values.Any(value => value.WriteCondition != WriteCondition.Never) &&
				                  !descriptor.MLParams.Values.Any(value => value.WriteCondition != WriteCondition.Never));

			var dbCommand = new SqlCommand();

			if(insertManual) {
				strCmd.Append("( ");
				// Derived rows share the base row's id, so it is listed as the first column.
				if(!descriptor.IsBase && descriptor.HasId)
					strCmd.Append("id, ");
				foreach(Field field in descriptor.Fields.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
					}
				}
				foreach(Field field in descriptor.CustParams.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
					}
				}
				foreach(Field field in descriptor.MLParams.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
					}
				}
				// Drops the trailing ", ". At least one column is always present here, because
				// insertManual is only true when id or some writable field was added.
				strCmd.Remove(strCmd.Length - 2, 2);
				strCmd.Append(") VALUES( ");
				if(!descriptor.IsBase && descriptor.HasId) {
					// The integer Id goes straight into the text. It is the value Create just read
					// from the base insert.
					strCmd.Append(Id);
					strCmd.Append(", ");
				}
				foreach(Field field in descriptor.Fields.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append('@');
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
					}
				}
				foreach(Field field in descriptor.CustParams.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append('@');
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
						// The whole custom-parameter holder is sent as its XML form. A null holder
						// is sent as a single space.
						var parameters = (CustomParameters)field.FieldInfo.GetValue(this);
						dbCommand.Parameters.Add(new SqlParameter("@" + field.NameInDatabase,
							parameters == null ? " " : parameters.AsXml()));
					}
				}
				foreach(Field field in descriptor.MLParams.Values) {
					if(field.WriteCondition != WriteCondition.Never) {
						strCmd.Append('@');
						strCmd.Append(field.NameInDatabase);
						strCmd.Append(", ");
						// Multi-culture values are bound the same way, as the XML of the whole
						// holder, with a single space when the field is null.
						var parameter = (MultiCultureParameter)field.FieldInfo.GetValue(this);
						dbCommand.Parameters.Add(new SqlParameter("@" + field.NameInDatabase,
							parameter == null ? " " : parameter.AsXml()));
					}
				}
				strCmd.Remove(strCmd.Length - 2, 2);
				strCmd.Append(')');
			}
			else {
				// Used when there is no column to fill, so the table only gets its defaults and
				// identity.
				strCmd.Append(" DEFAULT VALUES");
			}
			strCmd.Append("; ");
			if(descriptor.IsBase) {
				// Create(descriptor, …) reads this newID column to learn the base row's id.
				strCmd.Append("SELECT CAST(SCOPE_IDENTITY() AS int) AS newID;");
			}
			dbCommand.CommandText = strCmd.ToString();
			// create=true makes FillParameters bind every non-Never plain field whatever the
			// access level or the NotNull rule, matching the column list built above.
			FillParameters(dbCommand, true, descriptor.Fields.Values, parameterInstances);
			return dbCommand;
		}
		/// <summary>
		/// By default it grants None and leaves pairs null, so reading an object without an id
		/// fails with ReadFailException. Overrides return a level plus (column, value) pairs that
		/// identify the row.
		/// </summary>
		protected virtual AccessLevel AccessMembers(ref Tuple<string, string>[] pairs) {
			return AccessLevel.None;
		}
		
		/// <summary>
		/// Overridable function, checks extra access conditions, default implementation always
		/// allows modification
		/// </summary>
		/// <returns>you can modify this object</returns>
		public virtual bool CanModify(params ParamSpecifier[] strParams) {
			// Called by DataOut after validation. Overrides can veto a write for the given
			// specifiers, which DataOut turns into an AccessException.
			return true;
		}

		public virtual bool CanDelete() {
			// Requires a bound id and a field level of at least Webmaster in enum order.
			return (!IsEmpty() &&
				!(accessLevel < AccessLevel.Webmaster));
		}

		/// <summary>
		/// See function implementation
		/// </summary>
		/// <exception cref="AccessException">You can't delete this object</exception>
		/// <exception cref="ApplicationException">database says it can't delete</exception>
		public virtual void Delete(Transaction transaction) {
			// A refusal raises DeleteFailException before any statement runs.
			if(!CanDelete())
				throw new DeleteFailException("This object does not have delete priveleges");
			// Derived levels first, so each derived row is removed before the base row it shares
			// its id with.
			foreach(Type t in GetTypeHierarchyListReverse()) {
				Delete(GetTypeDescriptor(t), transaction);
			}
			// Reset only after every level's delete succeeded, which leaves the object unbound and
			// free to take a new Id.
			id = -1;
		}
		public void Delete(PersistentInformationDescriptor d, Transaction transaction) {
			var cmd = new SqlCommand(
				string.Empty,
				transaction.SqlConnection,
				transaction.SqlTransaction
			);
			string strCmd = "DELETE FROM " + d.DatabaseTableName + " WHERE ";
			for(int i = 0; i < d.PrimaryKeys.Length; i++) {
				string key = d.PrimaryKeys[i];
				if(key == "id") {
					strCmd += "id = @id";
					cmd.Parameters.Add(new SqlParameter("@id", Id));
				}
				else {
					Parameter param = d.AllParameters[key];
					if(param.Type == ParameterType.Field) {
						Field field = (Field)param.Value;
						strCmd += field.NameInDatabase + " = @" + field.NameInDatabase;
						cmd.Parameters.Add(new SqlParameter("@" + field.NameInDatabase, GetValue(key)));
					}
				}
				if(i < d.PrimaryKeys.Length - 1)
					strCmd += " AND ";
			}
			cmd.CommandText = strCmd;
			cmd.ExecuteNonQuery();
			// Set after each level, so the instance can no longer pass the write-level checks
			// without being given a level again.
			accessLevel = AccessLevel.None;
		}
		/// <summary>
		/// Implements Validate syntax
		/// 1) SELECT val FROM obj WHERE ID = __id__
		/// 2) Extra custom params get added as well
		/// </summary>
		/// <exception cref="AccessException">You can't read params you asked for</exception>
		/// <exception cref="ObjectNotFoundException">Object with this id isn't in the database</exception>
		public void Validate(params string[] parameterNames) {
			// Names are decoded with culture "en" unless a culture is given.
			Validate(new CultureInfo("en"), parameterNames);
		}

		public void Validate(CultureInfo culture, params string[] parameterNames) {
			// Functions.Decode turns the names into ParamSpecifiers, and these drive the per-level
			// reads.
			Validate(Functions.Decode(parameterNames, culture));
		}
		/// <summary>
		/// Validates all the members of the class, reading only the "strParams" from the database.
		/// If no parameters went in, then it assumed that all parameters are valid.
		/// Use "id" to explicitly validate the id of the object.
		/// This parameter takes formats "param", "param##culture" (for multi cultures) and "param##attrname##culture"
		/// for custom parameters.
		/// </summary>
		public virtual void Validate(IEnumerable<ParamSpecifier> parameters) {
			// Reads each level base first with the same specifier list. Each level only picks up
			// the names it owns.
			foreach(Type t in GetTypeHierarchyList()) {
				Validate(GetTypeDescriptor(t), parameters);
				// A request for "id" alone is met by the base level, which binds id, so the
				// derived tables are not queried.
				if(parameters != null && parameters.Count() == 1 && parameters.First().FieldName == "id")
					break;
			}
		}
		/// <summary>
		/// Creates and stores an empty holder when the field is null, so later SetValue calls on
		/// the returned object land in this instance's field.
		/// </summary>
		private T GetValueInstantiated<T>(FieldInfo fieldInfo) where T : new() {
			var obj = (T)fieldInfo.GetValue(this);
			if(obj == null) {
				// For reference types default(T) is null, so a new T() is built. A value type
				// keeps its default.
				obj = default(T) != null ? default(T) : new T();
				fieldInfo.SetValue(this, obj);
			}
			return obj;
		}

		public string PrimaryIdSpecifiers(PersistentInformationDescriptor descriptor, SqlCommand dbCommand) {
			string strCmd = string.Empty;
			for(int i = 0; i < descriptor.PrimaryKeys.Length; i++) {
				string key = descriptor.PrimaryKeys[i];
				if(key == "id") {
					strCmd += "id = @id";
					dbCommand.Parameters.Add(new SqlParameter("@id", Id));
				}
				else {
					Parameter param = descriptor.AllParameters[key];
					if(param.Type == ParameterType.Field) {
						Field field = (Field)param.Value;
						strCmd += field.NameInDatabase + " = @" + field.NameInDatabase;
						dbCommand.Parameters.Add(new SqlParameter("@" + field.NameInDatabase, GetValue(key)));
					}
				}
				if(i < descriptor.PrimaryKeys.Length - 1)
					strCmd += " AND ";
			}
			return strCmd;
		}

		/// <summary>
		/// Reads one row of one level's table into this object's fields under the level-based read
		/// filter.
		/// </summary>
		public virtual void Validate(PersistentInformationDescriptor descriptor,
		                             IEnumerable<ParamSpecifier> parameters) {
			ICollection<Field> fields = null;
			var customs = new List<ParameterInstance>();
			var strCmd = new StringBuilder("SELECT ");
			// No specifiers means "SELECT *" with all plain Fields. The customs list stays empty,
			// so custom and multi-culture fields are not filled on this path.
			if(parameters == null || !parameters.Any()) {
				fields = descriptor.Fields.Values;
				strCmd.Append("* ");
			}
			else {
				bool hasId = false;
				var lsFields = new List<Field>();
				foreach(ParamSpecifier param in parameters) {
					// id is tracked apart from the fields, because it is a column of every table
					// but not a descriptor parameter.
					if(param.FieldName == "id") {
						hasId = true;
					}
					else {
						Parameter parameter;
						// Names not owned by this level, or not of Field kind, are skipped, so one
						// specifier list can be passed to every level.
						if(descriptor.AllParameters.TryGetValue(param.FieldName, out parameter) &&
						   parameter.Type == ParameterType.Field) {
							var field = (Field)parameter.Value;
							// A specifier with a parameter name, or any CustomParameters field, is
							// read as a custom value. Its holder is instantiated now so
							// FillFromRow has somewhere to write.
							if(param.ParameterName != null || field.FieldInfo.FieldType == typeof(CustomParameters)) {
								customs.Add(new ParameterInstance {
										Field = field,
										CustomParameters = GetValueInstantiated<CustomParameters>(field.FieldInfo),
										ParameterSpecifier = param
									});
							}
							else if(field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
								customs.Add(new ParameterInstance {
										Field = field,
										MultiCultureParameter = GetValueInstantiated<MultiCultureParameter>(field.FieldInfo),
										ParameterSpecifier = param
									});
							}
							else {
								lsFields.Add(field);
							}
						}
					}
				}
				fields = lsFields;
				if(hasId)
					strCmd.Append("id, ");
				foreach(Field f in lsFields) {
					strCmd.Append(f.NameInDatabase);
					strCmd.Append(", ");
				}
				foreach(ParameterInstance c in customs) {
					// Functions.CustParamQuery gives the select expression for the value, with the
					// field's MaximumLength passed along.
					strCmd.Append(Functions.CustParamQuery(c.ParameterSpecifier, c.Field.MaximumLength));
					strCmd.Append(", ");
				}
				// When this level owns none of the requested names, it returns before opening a
				// connection and leaves id and the access level untouched.
				if(lsFields.Count == 0 && customs.Count == 0 && !hasId) {
					return;
				}
				// Removes the trailing ", " and leaves a space before the FROM that follows.
				strCmd.Remove(strCmd.Length - 2, 2);
				strCmd.Append(' ');
			}
			// Uses its own connection and a ReadUncommitted transaction, not any caller's
			// transaction.
			SqlConnection conn = NewConnection();
			conn.Open();
			SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
			DataSet ds = new DataSet();
			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand conditionCmd;
			// Bound objects, and tables without an id, are found by their primary keys. Reading
			// them lifts the access level to at least Public, keeping whichever of the two is
			// higher in enum order.
			if(!descriptor.HasId || id != -1) {
				strCmd.Append("FROM ");
				strCmd.Append(descriptor.DatabaseTableName);
				strCmd.Append(" WHERE ");
				conditionCmd = new SqlCommand();
				strCmd.Append(PrimaryIdSpecifiers(descriptor, conditionCmd));
				conditionCmd.CommandText = strCmd.ToString();
				conditionCmd.Connection = conn;
				conditionCmd.Transaction = trans;
				accessLevel = (AccessLevel)Math.Max((int)accessLevel, (int)AccessLevel.Public);
			}
			else {
				Tuple<string, string>[] pairs = null;
				// An unbound object with an id table asks AccessMembers for a level and for pairs.
				// Pairs [("name", "x")] give "… WHERE name = @name" with @name = "x".
				accessLevel = (AccessLevel)Math.Max((int)accessLevel, (int)AccessMembers(ref pairs));
				if(pairs == null) {
					// With no pairs the object cannot be located, so the transaction and
					// connection are closed before throwing.
					trans.Rollback();
					conn.Close();
					throw new ReadFailException("No way of accessing object (" + GetType().Name + ")");
				}
				string condition = strCmd + "FROM " + descriptor.DatabaseTableName + " WHERE ";
				for(int i = 0; i < pairs.Length; i++)
					condition += pairs[i].Item1 + " = @" + pairs[i].Item1 + (i == pairs.Length - 1 ? "" : " AND ");
				conditionCmd = new SqlCommand(condition);
				conditionCmd.Connection = conn;
				conditionCmd.Transaction = trans;
				foreach(Tuple<string, string> pair in pairs)
					conditionCmd.Parameters.Add(new SqlParameter("@" + pair.Item1, pair.Item2));
			}
			adapter.SelectCommand = conditionCmd;
			try {
				adapter.Fill(ds);
			}
			catch(SqlException ex) {
				// SqlException is rethrown as ApplicationException with the failing command text
				// appended.
				throw new ApplicationException(ex.Message + " " + conditionCmd.CommandText);
			}
			trans.Commit();
			conn.Close();
			if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
				// Exactly one row is expected. More raises ReadFailException, and none raises
				// ObjectNotFoundException carrying the current id, which may still be -1.
				if(ds.Tables[0].Rows.Count > 1)
					throw new ReadFailException("Can't happen, ids are unique");
				DataRow row = ds.Tables[0].Rows[0];
				// The id column exists when "id" was requested or the query used "*". Copying it
				// binds an object that was found through AccessMembers pairs.
				if(ds.Tables[0].Columns["id"] != null) {
					object objID = row["id"];
					id = Convert.ToInt32(objID.ToString());
				}
				FillFromRow(row, fields, customs);
			}
			else {
				throw new ObjectNotFoundException(id);
			}
		}

		public void DataOut(Transaction transaction, CultureInfo culture, params string[] parameters) {
			// Turns the names into specifiers for the given culture before writing.
			DataOut(transaction, Functions.Decode(parameters, culture));
		}

		/// <exception cref="AccessException">You can't write this to the database</exception>
		/// <exception cref="ObjectNotFoundException">Object with this id isn't in the database</exception>
		/// <exception cref="ApplicationException">Can't write to database</exception>
		/// <summary>
		/// Implements DataOut syntax
		/// 1) UPDATE obj SET val = __val__ WHERE ID = __id__
		/// 2) The optional third param is an array of the parameters that we want to write
		/// we can exclude some parameters from being written from within this-
		/// general function by setting their access modifiers to AccessLevel.ReadOnly to
		/// all that don't have write priveleges
		/// </summary>
		public virtual void DataOut(Transaction transaction, ParamSpecifier[] parameters) {
			// Checks the format of the requested fields, then lets CanModify veto the write, and
			// only then writes each level base first in the caller's transaction.
			Validate(false, parameters);
			if(!CanModify(parameters))
				throw new AccessException("Can't modify object in current state");

			foreach(Type t in GetTypeHierarchyList()) {
				DataOut(GetTypeDescriptor(t), transaction, parameters);
			}
		}

		/// <exception cref="AccessException">You can't write this to the database</exception>
		/// <exception cref="ObjectNotFoundException">Object with this id isn't in the database</exception>
		/// <exception cref="ApplicationException">Can't write to database</exception>
		/// <summary>
		/// Implements DataOut syntax
		/// 1) UPDATE obj SET val = __val__ WHERE ID = __id__
		/// 2) The optional third param is an array of the parameters that we want to write
		/// we can exclude some parameters from being written from within this-
		/// general function by setting their access modifiers to AccessLevel.ReadOnly to
		/// all that don't have write priveleges
		/// </summary>
		public virtual void DataOut(PersistentInformationDescriptor d, Transaction transaction, ParamSpecifier[] parameters) {
			// Tables keyed by id need a bound object. The field level (not the property) must be
			// at least Moderator.
			if(d.HasId && IsEmpty())
				throw new WriteFailException("Object must be valid before writing to database");
			if(accessLevel < AccessLevel.Moderator)
				throw new WriteFailException(
					"This class doesn't have enough privileges to be written to database");

			var customs = new List<ParameterInstance>();
			ICollection<Field> fields = null;
			// Sorts the requested fields the same way as the read path, but takes the holders as
			// they are without creating empty ones.
			if(parameters != null && parameters.Length > 0) {
				var lsFields = new List<Field>();
				foreach(ParamSpecifier param in parameters) {
					Parameter parameter;
					if(d.AllParameters.TryGetValue(param.FieldName, out parameter) &&
					   parameter.Type == ParameterType.Field) {
						var field = (Field)parameter.Value;
						if(param.ParameterName != null || field.FieldInfo.FieldType == typeof(CustomParameters)) {
							customs.Add(new ParameterInstance {
									Field = field,
									CustomParameters = (CustomParameters)field.FieldInfo.GetValue(this),
									ParameterSpecifier = param
								});
						}
						else if(field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
							customs.Add(new ParameterInstance {
									Field = field,
									MultiCultureParameter = (MultiCultureParameter)field.FieldInfo.GetValue(this),
									ParameterSpecifier = param
								});
						}
						else {
							lsFields.Add(field);
						}
					}
				}
				fields = lsFields;
			}
			else {
				// No specifiers means all plain Fields. Custom and multi-culture values are then
				// not written.
				fields = d.Fields.Values;
			}
			SqlCommand dbCommand = DataOutCommand(d, fields, customs);
			// A null command means no requested field passed the write filters, so nothing is
			// executed for this level.
			if(dbCommand != null) {
				dbCommand.Connection = transaction.SqlConnection;
				dbCommand.Transaction = transaction.SqlTransaction;
				dbCommand.ExecuteNonQuery();
			}
		}
		#endregion
		
		#region write helpers
		/// <summary>
		/// copies data from an object referred by a prameter of this to another object
		/// </summary>
		/// <param name="destDesc">descriptor of destination object that we are copying to</param>
		/// <param name="srcTableName">table from which we wanna copy</param>
		/// <param name="idSrc">copy from the object that has this id</param>
		/// <param name="srcParameter">the parameter that we wanna copy</param>
		/// <param name="destField">field in our current object that we are copying to</param>
		protected void CopyData(PersistentInformationDescriptor destDesc, string srcTableName, int idSrc,
			string srcParameter, string destField, Transaction t) {
			// Reads one value from the row with id idSrc in srcTableName and writes it into
			// destField of this object's row, both in transaction t. srcParameter and destField go
			// into the SQL text as given, so they must be column expressions.
			string strData = null;

			ParamSpecifier ps = Functions.Decode(srcParameter, new CultureInfo("en"));
			var strCmd = "SELECT " + srcParameter + " AS res FROM " + srcTableName + " WHERE id = @id";
			var cmd = new SqlCommand(strCmd, t.SqlConnection, t.SqlTransaction);
			cmd.Parameters.Add(new SqlParameter("@id", idSrc));
			SqlDataReader dataReader = null;
			try {
				dataReader = cmd.ExecuteReader();
			}
			catch(SqlException e) {
				if(dataReader != null)
					dataReader.Close();
				throw new CreateFailException(e.Message + "\ncmd: " + cmd.CommandText);
			}
			// If more than one row comes back, the last row's value is kept.
			while(dataReader.Read()) {
				strData = Convert.ToString(dataReader["res"]);
			}
			dataReader.Close();
			// A null or empty source value leaves the destination unchanged.
			if(strData != null && strData.Length > 0) {
				strCmd = "UPDATE " + destDesc.DatabaseTableName +
					" SET " + destField + " = @data WHERE id = @id";
				SqlCommand updateCmd =
					new SqlCommand(strCmd, t.SqlConnection, t.SqlTransaction) {
						Parameters = {
							new SqlParameter("@id", Id),
							new SqlParameter("@data", strData)
						}
					};
				updateCmd.ExecuteNonQuery();
			}
		}
		#endregion
		#region DataIn region
		/// <summary>
		/// Pairs a field and its specifier with the holder to read or write. The code that creates
		/// one sets either CustomParameters or MultiCultureParameter, and the consumers branch on
		/// whether CustomParameters is null.
		/// </summary>
		private class ParameterInstance {
			public Field Field { get; set; }
			public MultiCultureParameter MultiCultureParameter { get; set; }
			public CustomParameters CustomParameters { get; set; }
			public ParamSpecifier ParameterSpecifier { get; set; }
		}

		/// <exception cref="FormatException">
		/// Value can't be placed in this field
		/// </exception>
		protected void Validate(Field field, string val, ParamSpecifier ps) {
			// Null or empty values pass when the field isn't required. Otherwise a non-null value
			// must match Pattern, or a FormatException carries PatternErrorMessage or a default
			// text. A null value never reaches the pattern.
			if((val == null || val.ToString() == String.Empty) && !field.IsRequired)
				return;
			if(val != null && field.Pattern != null && !field.Pattern.Match(val).Success)
				throw new FormatException(field.PatternErrorMessage != null
					? field.PatternErrorMessage
					: "'" + field.NameInDatabase + "' is not of valid format");
		}
		/// <summary>
		/// Chooses what to check by the field's type. A specifier with a null FieldName, as passed
		/// by Validate(bool, null), checks every culture value, while a named one checks only the
		/// addressed value. Plain strings go to the pattern check, and other types are not checked.
		/// </summary>
		protected void Validate(Field field, ParamSpecifier ps) {
			object val = field.FieldInfo.GetValue(this);
			if(field.FieldInfo.FieldType == typeof(CustomParameters)) {
				var param = (CustomParameters)val;
				if(param != null) {
					if(ps.FieldName == null && param.Parameters != null) {
						foreach(MultiCultureParameter cp in param.Parameters.Values) {
							if(cp.Values != null)
								foreach(string cu in cp.Values.Values) {
									Validate(field, cu, ps);
								}
						}
					}
					else {
						Validate(field, param.GetValue(ps), ps);
					}
				}
			}
			else if(field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
				var param = (MultiCultureParameter)val;
				if(param != null) {
					if(ps.FieldName == null && param.Values != null) {
						foreach(string cu in param.Values.Values) {
							Validate(field, cu, ps);
						}
					}
					else {
						Validate(field, param.GetValue(ps.Culture), ps);
					}
				}
			}
			else if(field.FieldInfo.FieldType == typeof(string)) {
				Validate(field, (string)val, ps);
			}
		}

		/// <summary>
		/// Validates every member of the object that is specified by the parameter list
		/// </summary>
		public virtual void Validate(bool creating, ParamSpecifier[] paramList) {
			// Checked for each level. A null list checks every Field at that level, and a list
			// checks only the specifiers that level owns, so unknown names are ignored.
			foreach(Type t in GetTypeHierarchyList()) {
				PersistentInformationDescriptor cpi = GetTypeDescriptor(t);

				if(paramList == null) {
					foreach(Parameter par in cpi.AllParameters.Values) {
						if(par.Type == ParameterType.Field)
							Validate((Field)par.Value, new ParamSpecifier(null, null, null));
					}
				}
				else {
					foreach(ParamSpecifier ps in paramList) {
						Parameter param;
						if(cpi.AllParameters.TryGetValue(ps.FieldName, out param) &&
						   param.Type == ParameterType.Field)
							Validate((Field)param.Value, ps);
					}
				}
			}
		}
		/// <exception cref="ApplicationException">
		/// Value can't be placed in this field
		/// </exception>
		public void Validate() {
			// Checks every field at every level against its pattern and required flag.
			Validate(true, null);
		}
		#endregion
		#region DataOut region
		/// <summary>
		/// Fills prms with a SELECT expression for each specifier, prefixed by "table." when a
		/// table name is given. The first level that owns a name decides. Fields above the caller's
		/// level throw AccessException, and mustExist makes unknown names throw.
		/// </summary>
		public void PrepareForReading(AccessLevel level, bool mustExist, string strTable,
			Dictionary<ParamSpecifier, string> prms, params ParamSpecifier[] paramSpecifiers) {
			string prefix = strTable != null ? strTable + "." : string.Empty;
			for(int i = 0; i < paramSpecifiers.Length; i++) {
				ParamSpecifier ps = paramSpecifiers[i];
				if(ps.FieldName == "id") {
					// id is added once, whatever the descriptors say.
					if(!prms.ContainsKey(ps))
						prms.Add(ps, prefix + ps.FieldName);
				}
				else {
					Parameter param = null;
					foreach(Type t in GetTypeHierarchyList()) {
						if(GetTypeDescriptor(t).AllParameters.TryGetValue(
							ps.FieldName, out param))
							break;
					}
					if((param == null || param.Type != ParameterType.Field) && mustExist)
						throw new ApplicationException(
							"Parameter '" + ps.FieldName + "' not found");
					if(param != null && param.Type == ParameterType.Field) {
						Field field = (Field)param.Value;
						if(field.ReadAccessLevel > level)
							throw new AccessException(
								"Cannot read param '" + ps.FieldName + "', insufficient access");
						// The specifier is renamed to its database column, both in the local copy
						// and in the array, so the caller's array holds the column name
						// afterwards.
						if(ps.FieldName != field.NameInDatabase) {
							ps.FieldName = field.NameInDatabase;
							paramSpecifiers[i].FieldName = field.NameInDatabase;
						}
						if(ps.ParameterName != null || field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
							// Dictionary.Add without a key check, so the same custom or
							// multi-culture specifier given twice throws ArgumentException.
							prms.Add(ps, prefix + Functions.CustParamQuery(ps, field.MaximumLength));
						}
						else if(!prms.ContainsKey(ps)) {
							// A plain column gets the alias from Functions.CustParamSql, the name
							// FillFromRow later reads from.
							prms.Add(ps, prefix + ps.FieldName + " AS " + Functions.CustParamSql(ps));
						}
					}
					else if(!prms.ContainsKey(ps)) {
						// Unknown names allowed by mustExist=false are passed through unprefixed
						// under their own alias.
						prms.Add(ps, ps.FieldName + " AS " + Functions.CustParamSql(ps));
					}
				}
			}
		}

		internal void PrepareForReading(AccessLevel level, Dictionary<ParamSpecifier, string> prms,
			params ParamSpecifier[] strParams) {
			// Requires every name to exist and adds no table prefix.
			PrepareForReading(level, true, null, prms, strParams);
		}

		/// <summary>
		/// Set a param to another object (a reference). This method puts additional checking in
		/// compared to SetValue.
		/// </summary>
		public void Param(string paramName, PersistentInformation value) {
			// Searches only plain Fields, base level first. The field's type must derive from
			// PersistentInformation, and the value is stored as given, null included.
			foreach(Type t in GetTypeHierarchyList()) {
				Field field;
				GetTypeDescriptor(t).Fields.TryGetValue(paramName, out field);
				if(field != null) {
					if(!field.FieldInfo.FieldType.IsSubclassOf(typeof(PersistentInformation))) {
						throw new ApplicationException("Parameter '" + paramName +
						                               "' is not a database object");
					}
					field.FieldInfo.SetValue(this, value);
					return;
				}
			}
			throw new ApplicationException("Parameter '" + paramName + "' not found");
		}

		/// <summary>
		/// converter function for parameters, from string to their values
		/// language is set to "en"
		/// </summary>
		public void SetValue(string paramName, string value) {
			// Uses culture "en" and requires the parameter to exist.
			SetValue(paramName, value, new CultureInfo("en"));
		}

		/// <summary>
		/// converter function for parameters, from string to their values
		/// language is set to "lang"
		/// </summary>
		public void SetValue(string paramName, string value, CultureInfo lang) {
			SetValue(paramName, value, lang, true);
		}

		/// <exception cref="ApplicationException">parameter not found</exception>
		/// <exception cref="FormatException">invalid parameter format</exception>
		public void SetValue(string parameterName, string value, CultureInfo culture, bool mustExist) {
			// The first level that owns the name handles it and returns, even when no branch
			// applies, as for a non-string ShallowField. The name is only reported missing when no
			// level owns it and mustExist is set.
			ParamSpecifier ps = Functions.Decode(parameterName, culture);
			foreach(Type t in GetTypeHierarchyList()) {
				Parameter par;
				if(GetTypeDescriptor(t).AllParameters.TryGetValue(ps.FieldName, out par)) {
					if(par.Type == ParameterType.Field) {
						var field = (Field)par.Value;
						// The custom branch needs a parameter name in the specifier. The value
						// goes into the addressed entry of a holder that is created if needed.
						if(ps.ParameterName != null && field.FieldInfo.FieldType == typeof(CustomParameters)) {
							var param = GetValueInstantiated<CustomParameters>(field.FieldInfo);
							param.SetValue(ps, value);
						}
						else if(field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
							var param = GetValueInstantiated<MultiCultureParameter>(field.FieldInfo);
							param.SetValue(ps.Culture, value);
						}
						else if(field.FieldInfo.FieldType.IsSubclassOf(typeof(PersistentInformation))) {
							if(value == null) {
								field.FieldInfo.SetValue(this, null);
							}
							else {
								// Builds an unloaded reference object with only its id set and
								// Public level. The value must pass Functions.IsPositiveNumber,
								// and the field type needs a parameterless constructor.
								var po = (PersistentInformation)Activator.CreateInstance(field.FieldInfo.FieldType);
								if(!Functions.IsPositiveNumber(value))
									throw new FormatException(
										"Invalid id '" + value + "' for database object parameter '" + ps.FieldName +
										"'");
								po.Id = Convert.ToInt32(value);
								po.accessLevel = AccessLevel.Public;
								field.FieldInfo.SetValue(this, po);
							}
						}
						else if(field.FieldInfo.FieldType == typeof(string)) {
							// Inside a web request the text is HTML-encoded unless the field
							// allows XML, so "<b>" is stored as "&lt;b&gt;".
							if(HttpContext.Current != null && !field.AllowXml)
								value = HttpContext.Current.Server.HtmlEncode(value);
							field.FieldInfo.SetValue(this, value);
						}
						else if(field.FieldInfo.FieldType == typeof(int)) {
							field.FieldInfo.SetValue(this, Convert.ToInt32(value));
						}
						else if(field.FieldInfo.FieldType == typeof(byte)) {
							field.FieldInfo.SetValue(this, Convert.ToByte(value));
						}
						else if(field.FieldInfo.FieldType == typeof(bool)) {
							// Any value other than "true", in any letter case, becomes false. A
							// null leaves the field unchanged.
							if(value != null)
								field.FieldInfo.SetValue(this, (value.ToLower() == "true"));
						}
						else if(field.FieldInfo.FieldType == typeof(System.DateTime)) {
							field.FieldInfo.SetValue(this, Convert.ToDateTime(value));
						}
						else if(field.FieldInfo.FieldType == typeof(decimal)) {
							// A leading dollar sign is dropped, so "$12.50" becomes 12.50m.
							if(value[0] == '$')
								value = value.Remove(0, 1);
							field.FieldInfo.SetValue(this, Convert.ToDecimal(value));
						}
						else if(field.FieldInfo.FieldType == typeof(float)) {
							field.FieldInfo.SetValue(this, Convert.ToSingle(value));
						}
						else if(field.FieldInfo.FieldType.IsSubclassOf(typeof(Enum))) {
							// Enum names are parsed ignoring case, so "public" matches Public.
							field.FieldInfo.SetValue(this, Enum.Parse(field.FieldInfo.FieldType, value, true));
						}
						else {
							throw new ApplicationException("Type of parameter " + parameterName +
							                               " is not supported");
						}
					}
					else if(par.Type == ParameterType.ShallowField &&
					        ((FieldInfo)par.Value).FieldType == typeof(string)) {
						// ShallowField strings are always encoded inside a web request. There is
						// no AllowXml check on this path.
						if(HttpContext.Current != null)
							value = HttpContext.Current.Server.HtmlEncode(value);
						((FieldInfo)par.Value).SetValue(this, value);
					}
					else if(par.Type == ParameterType.Property &&
					        ((PropertyInfo)par.Value).PropertyType == typeof(string) &&
					        ((PropertyInfo)par.Value).CanWrite) {
						// Only writable string properties are set, and they get the same encoding.
						// Other properties are left alone.
						if(HttpContext.Current != null)
							value = HttpContext.Current.Server.HtmlEncode(value);
						((PropertyInfo)par.Value).SetValue(this, value, null);
					}
					return;
				}
			}
			if(mustExist)
				throw new ApplicationException("Parameter '" + parameterName + "' not found");
		}

		/// <summary>
		/// converter function for parameters, from values to string values
		/// </summary>
		public string GetValue(string paramName) {
			// Uses culture "en" for multi-culture and custom values.
			return GetValue(paramName, new CultureInfo("en"));
		}
		/// <summary>
		/// converter function for parameters, from values to string values
		/// uses given lang to get values
		/// </summary>
		public string GetValue(string parameterName, CultureInfo culture) {
			// "id" and "accessLevel" are answered before decoding. An unbound object returns "-1".
			if(parameterName == "id") {
				return id.ToString();
			}
			if(parameterName == "accessLevel") {
				return AccessLevel.ToString();
			}
			// Returns the first level's match, base first. Fields go through Functions.Format or
			// the holder's value for the culture, and properties go through Functions.Format. A
			// null holder gives null.
			ParamSpecifier ps = Functions.Decode(parameterName, culture);
			foreach(Type t in GetTypeHierarchyList()) {
				Parameter par;
				GetTypeDescriptor(t).AllParameters.TryGetValue(ps.FieldName, out par);
				if(par != null) {
					try {
						switch(par.Type) {
							case ParameterType.Field:
								var field = (Field)par.Value;
								if(ps.ParameterName != null && field.FieldInfo.FieldType == typeof(CustomParameters)) {
									var param = (CustomParameters)field.FieldInfo.GetValue(this);
									return param == null ? null : param.GetValue(ps);
								}
								if(field.FieldInfo.FieldType == typeof(MultiCultureParameter)) {
									var param = (MultiCultureParameter)field.FieldInfo.GetValue(this);
									return param == null ? null : param.GetValue(ps.Culture);
								}
								return Functions.Format(field.FieldInfo.GetValue(this), field.FieldInfo.FieldType);
							case ParameterType.Property:
							{
								var info = (PropertyInfo)par.Value;
								return Functions.Format(info.GetValue(this, null), info.PropertyType);
							}
							case ParameterType.ShallowField:
							{
								object val = ((FieldInfo)par.Value).GetValue(this);
								return val == null ? null : val.ToString();
							}
						}
					}
					catch(TargetInvocationException e) {
						throw new ApplicationException(
							"Error retrieving param '" + ps.FieldName + "'. " + e.InnerException.Message);
					}
				}
			}
			// Names unknown at every level give null, not an exception.
			return null;
		}
		#endregion
		#region other public functions
		/// <summary>
		/// Looks up a named method in the descriptors' StateArrays, base level first, and invokes
		/// it with (sc, strParams). That method must accept those two arguments and return a
		/// SearchResult.
		/// </summary>
		public SearchResult StateArray(string name, SearchContext sc, params string[] strParams) {
			foreach(Type t in GetTypeHierarchyList()) {
				MethodInfo mi;
				GetTypeDescriptor(t).StateArrays.TryGetValue(name, out mi);
				if(mi != null) {
					object[] pars = new object[] { sc, strParams };
					try {
						return (SearchResult)mi.Invoke(this, pars);
					}
					catch(TargetInvocationException e) {
						// The inner exception's message and stack trace are copied into the new
						// exception's text.
						throw new ApplicationException(e.InnerException.Message + "[" +
						    e.InnerException.StackTrace + "]");
					}
				}
			}
			throw new ApplicationException("State array '" + name + "' not found");
		}
		#endregion
		#region protected utility functions
		/// <summary>
		/// Meant for a using block. The constructor saves the current AccessLevel property and sets
		/// the level field, and Dispose restores the saved value. Dispose is an explicit interface
		/// member, so it is reached through IDisposable.
		/// </summary>
		public class PushLevel : IDisposable {
			private PersistentInformation obj_;
			private AccessLevel oldLevel_;
			private AccessLevel newLevel_;
			public PushLevel(PersistentInformation obj, AccessLevel newLevel) {
				obj_ = obj;
				newLevel_ = newLevel;
				Push();
			}
			void IDisposable.Dispose() { Pop(); }
			private void Push() {
				oldLevel_ = obj_.AccessLevel;
				obj_.accessLevel = newLevel_;
			}
			private void Pop() {
				obj_.accessLevel = oldLevel_;
				obj_ = null;
			}
		}
		/// <summary>
		/// generates a data out command for the given parameters
		/// </summary>
		/// <returns>command if there is a command to execute, null otherwise</returns>
		private SqlCommand DataOutCommand(PersistentInformationDescriptor descriptor,
			IEnumerable<Field> fields, IEnumerable<ParameterInstance> custParams) {
			// Builds one UPDATE for the plain fields that pass the write filter, followed by
			// XML-modify statements for each custom or multi-culture entry, all in one command
			// text.
			var strCmd = new StringBuilder();
			strCmd.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ");

			bool hasModifiableData = false;
			foreach(Field val in fields) {
				// Skips fields marked Never, fields above the current level, and NotNull fields
				// whose value is null. FillParameters applies the same rule, so the parameters
				// match the SET list.
				if(val.WriteCondition == WriteCondition.Never || AccessLevel < val.WriteAccessLevel ||
				   (val.WriteCondition == WriteCondition.NotNull && val.FieldInfo.GetValue(this) == null))
					continue;

				strCmd.Append(val.NameInDatabase).Append(" = @").Append(val.NameInDatabase).Append(", ");
				hasModifiableData = true;
			}
			var dbCommand = new SqlCommand();
			// With no plain column the UPDATE prefix is dropped, and the command starts directly
			// with the XML statements.
			if(!hasModifiableData)
				strCmd.Clear();
			else {
				strCmd.Remove(strCmd.Length - 2, 2);
				strCmd.Append(" WHERE ").Append(PrimaryIdSpecifiers(descriptor, dbCommand)).Append("; ");
			}
			foreach(ParameterInstance val in custParams) {
				// The filter looks at the owning field's holder, not at the single entry, so one
				// null holder field skips all its NotNull entries.
				if(val.Field.WriteCondition == WriteCondition.Never || AccessLevel < val.Field.WriteAccessLevel ||
				   (val.Field.WriteCondition == WriteCondition.NotNull && val.Field.FieldInfo.GetValue(this) == null))
					continue;
				if(val.CustomParameters != null) {
					// Rejects a parameter name that is not a valid XML name with an XmlException
					// before the name is placed in the XQuery text.
					if(val.ParameterSpecifier.ParameterName != null)
						XmlConvert.VerifyNCName(val.ParameterSpecifier.ParameterName);
					// Three statements for field "f", parameter "p" and culture en. Insert <p/> at
					// the root if it is missing, insert <en xml:lang="en">.</en> under it if
					// missing, then replace that text with @f__p__en. The "." placeholder gives
					// the replace a text node to target.
					strCmd
						.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ")
						.Append(val.ParameterSpecifier.FieldName).Append(@".modify('insert if(empty((/")
						.Append(val.ParameterSpecifier.ParameterName).Append(")[1])) then element ")
						.Append(val.ParameterSpecifier.ParameterName)
						.Append(" {\"\"}")
						.Append(@" else() as last into (/)') WHERE id = @id;")
						.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ")
						.Append(val.ParameterSpecifier.FieldName).Append(@".modify('insert if(empty((/")
						.Append(val.ParameterSpecifier.ParameterName).Append("/")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append(")[1])) then <").Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append(" xml:lang=\"")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append("\">.</")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append(@"> else() as last into (/")
						.Append(val.ParameterSpecifier.ParameterName).Append(@")[1]') WHERE id = @id; ")
						.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ")
						.Append(val.ParameterSpecifier.FieldName).Append(@".modify('replace value of (/")
						.Append(val.ParameterSpecifier.ParameterName).Append("/")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append(@"/text())[1] with sql:variable(""@")
						.Append(val.ParameterSpecifier.FieldName).Append("__")
						.Append(val.ParameterSpecifier.ParameterName).Append("__")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append("\")') WHERE id = @id; ");
				}
				else {
					// Two statements at the root for field "f" and culture en. Insert <en
					// xml:lang="en">.</en> if missing, then replace its text with @f__en.
					strCmd
						.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ")
						.Append(val.ParameterSpecifier.FieldName).Append(@".modify('insert if(empty((/")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append(")[1])) then <").Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append(" xml:lang=\"")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append("\">.</")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName).Append(@"> else() as last into (/)') WHERE id = @id; ")
						.Append("UPDATE ").Append(descriptor.DatabaseTableName).Append(" SET ")
						.Append(val.ParameterSpecifier.FieldName).Append(@".modify('replace value of (/")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append(@"/text())[1] with sql:variable(""@")
						.Append(val.ParameterSpecifier.FieldName).Append("__")
						.Append(val.ParameterSpecifier.Culture.TwoLetterISOLanguageName)
						.Append("\")') WHERE id = @id; ");
				}
				hasModifiableData = true;
			}
			if(hasModifiableData) {
				dbCommand.CommandText = strCmd.ToString();
				// The XML statements use "WHERE id = @id". @id is only added when
				// PrimaryIdSpecifiers added no parameter, as happens when no plain column was
				// written.
				if(dbCommand.Parameters.Count == 0)
					dbCommand.Parameters.Add(new SqlParameter("@id", Id));
				// create=false makes FillParameters apply the same write filter as the SET list
				// built above.
				FillParameters(dbCommand, false, fields, custParams);
				return dbCommand;
			}
			return null;
		}

		/// <summary>
		/// Copies row values only into fields the current level may read. Fields above it keep
		/// their in-memory values.
		/// </summary>
		private void FillFromRow(DataRow row, IEnumerable<Field> fields, IEnumerable<ParameterInstance> custParams) {
			foreach(Field field in fields) {
				if(AccessLevel >= field.ReadAccessLevel) {
					object objVal = row[field.NameInDatabase];
					if(objVal != null && objVal != DBNull.Value) {
						// A reference column becomes an unloaded instance with just its id. It
						// takes this object's level when InheritAccessLevel is set and Public
						// otherwise.
						if(field.FieldInfo.FieldType.IsSubclassOf(typeof(PersistentInformation))) {
							var psn = (PersistentInformation)Activator.CreateInstance(
								field.FieldInfo.FieldType);
							psn.Id = Convert.ToInt32(objVal);
							psn.accessLevel =
								field.InheritAccessLevel ? accessLevel : AccessLevel.Public;
							field.FieldInfo.SetValue(this, psn);
						}
						else {
							// String values are trimmed, so padded values such as "ab  " come back
							// as "ab".
							if(objVal.GetType() == typeof(string))
								objVal = ((string)objVal).Trim();
							field.FieldInfo.SetValue(this, objVal);
						}
					}
					else if(field.FieldInfo.FieldType == typeof(decimal)) {
						field.FieldInfo.SetValue(this, new decimal(0));
					}
				}
			}
			foreach(ParameterInstance custParam in custParams) {
				if(AccessLevel >= custParam.Field.ReadAccessLevel) {
					object objVal = null;
					if(custParam.CustomParameters != null) {
						// Custom and multi-culture values are looked up under the column aliases
						// that CustParamQuery gives them, field__param__culture and field__culture,
						// the culture by its two-letter name.
						objVal = row[Functions.CustParamSql(custParam.ParameterSpecifier)];
						if(objVal != null && objVal != DBNull.Value)
							custParam.CustomParameters.SetValue(custParam.ParameterSpecifier, objVal.ToString());
					}
					else {
						objVal = row[Functions.CustParamSql(custParam.ParameterSpecifier)];
						if(objVal != null && objVal != DBNull.Value)
							custParam.MultiCultureParameter.SetValue(custParam.ParameterSpecifier.Culture, objVal.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Binds an SqlParameter for each plain field that passes the write filter, which only
		/// skips Never fields during create. Then it binds one parameter per custom or
		/// multi-culture entry.
		/// </summary>
		private void FillParameters(SqlCommand command, bool create, IEnumerable<Field> fields,
			IEnumerable<ParameterInstance> customParameters) {
			foreach(Field val in fields) {
				var pVal = val.FieldInfo.GetValue(this);
				if(val.WriteCondition == WriteCondition.Never || (!create &&
					(AccessLevel < val.WriteAccessLevel || (val.WriteCondition == WriteCondition.NotNull && pVal == null)))) {
					continue;
				}
				// Columns whose name starts with "date" are bound as SmallDateTime from the
				// DateTime's string form. The field value must therefore be a DateTime.
				if(val.NameInDatabase.StartsWith("date")) {
					string variableName = "@" + val.NameInDatabase;
					command.Parameters.Add(variableName, SqlDbType.SmallDateTime);
					command.Parameters[variableName].Value = ((System.DateTime)pVal).ToString();
				}
				else if(val.FieldInfo.FieldType.IsSubclassOf(typeof(PersistentInformation))) {
					// A reference is stored by its Id, and a null reference as DBNull.
					var ps = (PersistentInformation)pVal;
					command.Parameters.Add(new SqlParameter("@" + val.NameInDatabase, ps == null ? (object)DBNull.Value : ps.Id));
				}
				else if(val.FieldInfo.FieldType == typeof(decimal)) {
					var d = (decimal)pVal;
					// A decimal of -1 is written as NULL. Any other value is written as is.
					command.Parameters.Add(new SqlParameter("@" + val.NameInDatabase,
					                                        d == -1 ? (object)DBNull.Value : pVal));
				}
				else {
					command.Parameters.Add(new SqlParameter("@" + val.NameInDatabase,
					                                        pVal == null ? (object)DBNull.Value : pVal));
				}
			}
			foreach(ParameterInstance val in customParameters) {
				string value = null;
				if(val.CustomParameters != null) {
					value = val.CustomParameters.GetValue(val.ParameterSpecifier);
				}
				else {
					value = val.MultiCultureParameter.GetValue(val.ParameterSpecifier.Culture);
				}
				// We can't write empty strings because SQL Server doesn't store the empty string properly as an xml attribute value
				value = value == null || value.Length == 0 ? " " : value;
				// The name is field__param__culture for custom values and field__culture for
				// multi-culture ones. These are the variable names the XML statements in
				// DataOutCommand expect.
				command.Parameters.Add(new SqlParameter(val.ParameterSpecifier.FieldName + "__" +
					(val.CustomParameters != null ? val.ParameterSpecifier.ParameterName + "__" : string.Empty) + val.ParameterSpecifier.Culture.TwoLetterISOLanguageName, value));
			}
		}
		#endregion
		#region sequencing

		/// <summary>
		/// Return true if the attribute was marked as tracking the latest update
		/// and return the time of the last update in dateLastUpdate
		/// </summary>
		public bool LastUpdate(ParamSpecifier ps, ref System.DateTime dateLastUpdate) {
			// Looks up ps.FieldName in each level's ChangeTrackers, base first. The matching
			// property must return a DateTime, and its value comes from memory, not from the
			// database.
			foreach(Type t in GetTypeHierarchyList()) {
				PropertyInfo pi;
				GetTypeDescriptor(t).ChangeTrackers.TryGetValue(ps.FieldName, out pi);
				if(pi != null) {
					dateLastUpdate = (System.DateTime)pi.GetValue(this, null);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// returns the date of the last update of this database object
		/// </summary>
		public System.DateTime DateLastUpdated() {
			// Returns a default DateTime when no level has a dateLastUpdate field or no row is
			// found. The read uses its own connection and a ReadUncommitted transaction.
			System.DateTime res = new System.DateTime();
			foreach(Type t in GetTypeHierarchyList()) {
				Field fieldLastUpdate;
				GetTypeDescriptor(t).Fields.TryGetValue("dateLastUpdate", out fieldLastUpdate);
				if(fieldLastUpdate != null) {
					string strCmd = "SELECT dateLastUpdate AS res FROM " +
						GetTypeDescriptor(t).DatabaseTableName + " WHERE id = @id";
					var cmd = new SqlCommand(strCmd);
					cmd.Parameters.Add(new SqlParameter("@id", Id));
					SqlConnection conn = NewConnection();
					conn.Open();
					SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
					cmd.Connection = conn;
					cmd.Transaction = trans;
					SqlDataReader dataReader = cmd.ExecuteReader();
					while(dataReader.Read()) {
						res = Convert.ToDateTime(dataReader["res"]);
					}
					dataReader.Close();
					trans.Commit();
					conn.Close();
					break;
				}
			}
			return res;
		}

		/// <summary>
		/// Updates the dateLastUpdate field of the database object
		/// </summary>
		/// <exception cref="ApplicationException">Object can't be stamped with last update</exception>
		public void MarkUpdated(Transaction transaction) {
			// Stamps the first level that has a dateLastUpdate field with the current UTC time and
			// writes only that column in the caller's transaction. It raises the level to System
			// so the write checks pass, and skips Validate and CanModify.
			foreach(Type t in GetTypeHierarchyList()) {
				Field fieldLastUpdate;
				GetTypeDescriptor(t).Fields.TryGetValue("dateLastUpdate", out fieldLastUpdate);
				if(fieldLastUpdate != null) {
					fieldLastUpdate.FieldInfo.SetValue(this, System.DateTime.UtcNow);
					AccessLevel tmpLevel = accessLevel;
					accessLevel = AccessLevel.System;
					try {
						var parameters = new[] { new ParamSpecifier("dateLastUpdate", null, null) };
						DataOut(GetTypeDescriptor(t), transaction, parameters);
					}
					catch(Exception) {
						// The previous level is restored when the write throws.
						accessLevel = tmpLevel;
						throw;
					}
					// Restored on success as well, after the single-column write.
					accessLevel = tmpLevel;
					return;
				}
			}
			// Thrown when no level declares the dateLastUpdate field.
			throw new ApplicationException("Object doesn't have last update field");
		}
		#endregion

		#region arrays
		public static T[] Id2Obj<T>(AccessLevel level, SearchResult res) where T : PersistentInformation, new() {
			// Converts the id strings carried in the result's Fields.
			return Id2Obj<T>(level, res.Fields);
		}
		public static T[] Id2Obj<T>(AccessLevel level, params string[] strIds) where T : PersistentInformation, new() {
			// Makes one unloaded object per id string, each bound to its id and given the level,
			// with no database access.
			var objArr = new T[strIds.Length];
			for(int i = 0; i < strIds.Length; i++) {
				objArr[i] = new T();
				try {
					objArr[i].Id = Convert.ToInt32(strIds[i].ToString());
				}
				catch(FormatException) {
					throw new FormatException(strIds[i] + " is not a valid id string");
				}
				objArr[i].accessLevel = level;
			}
			return objArr;
		}
		/// <summary>
		/// takes an unloaded collection of objects and initiates their values from the data
		/// </summary>
		public static T[] Collect<T>(AccessLevel level,
			string[] strFields, SearchResult res) where T : PersistentInformation, new() {
			// Uses the result's Fields as the flat value list.
			return Collect<T>(level, strFields, res.Fields);
		}

		/// <summary>
		/// takes an unloaded collection of objects and initiates their values from the data
		/// </summary>
		public static T[] Collect<T>(AccessLevel level, string[] strFields, params string[] strResultData)
			where T : PersistentInformation, new() {
			int recordCount = strResultData.Length / strFields.Length;
			T[] arrPOS = new T[recordCount];
			for(int i = 0, cur = 0; i < recordCount; i++) {
				// strResultData is laid out record by record with strFields.Length values each,
				// and recordCount uses integer division. Fields ["id", "name"] with 5 values give
				// 2 objects, and the fifth value is ignored. Names other than "id" go through
				// SetValue with culture "en", where unknown names are ignored.
				T po = new T();
				for(int j = 0; j < strFields.Length; j++) {
					if(strFields[j] == "id") {
						try {
							po.Id = Convert.ToInt32(strResultData[cur].ToString());
						}
						catch(FormatException) {
							throw new FormatException(strResultData[cur] + " is not a valid id string");
						}
						cur++;
					}
					else {
						po.SetValue(
							strFields[j],
							strResultData[cur++],
							new CultureInfo("en"),
							false);
					}
				}
				// Set after the values are filled in, so the objects carry the given level without
				// being read from the database.
				po.accessLevel = level;
				arrPOS[i] = po;
			}
			return arrPOS;
		}

		/// <summary>
		/// Returns the rows for a select query, all columns accounted for
		/// </summary>
		static public T[] ArrayQuery<T>(SqlCommand selectCommand, AccessLevel level, bool exclConnection)
			where T : PersistentInformation, new() {
			var arr = new T[0];
			DataRowCollection res = Functions.ArrayQueryRows(selectCommand, exclConnection);
			if(res != null) {
				// Takes the id from the first column of each row and ignores the other columns.
				// Any conversion failure is reported as FormatException.
				arr = new T[res.Count];
				for(int i = 0; i < res.Count; i++) {
					DataRow row = res[i];
					arr[i] = new T();
					try {
						arr[i].Id = Convert.ToInt32(row[0].ToString());
					}
					catch(Exception) {
						throw new FormatException(row[0] + " is not a valid id");
					}
					arr[i].accessLevel = level;
				}
			}
			return arr;
		}

#endregion arrays
		protected static SqlConnection NewConnection() {
			// Every call makes a new connection from Functions.ConnectionString. The callers here
			// open and close it themselves.
			return new SqlConnection(Functions.ConnectionString);
		}
	}
#endregion
}
