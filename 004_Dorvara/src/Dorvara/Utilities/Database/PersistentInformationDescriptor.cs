/*
 * Reflects once, in the constructor, over a type's own public instance fields, methods and
 * properties and builds lookup tables from their attributes. Persistent fields become Field
 * entries, sorted into Fields, CustParams or MLParams by field type, and every one of them is also
 * registered in AllParameters. Attributed methods become StateArrays, and attributed properties
 * become parameters or ChangeTrackers. Class-level naming comes from PersistentClassAttribute,
 * with fallbacks derived from the type name. Because each table fills through Dictionary.Add, a
 * duplicate name throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Dorvara.Utilities.Database {
	public class PersistentInformationDescriptor {
		#region constructors

		public PersistentInformationDescriptor(Type type) {
			// "id" is the primary key unless a class attribute supplies a list.
			PrimaryKeys = new[] { "id" };
			this.type = type;

			// DeclaredOnly excludes inherited members, so each type in a hierarchy is described
			// only by what it declares itself.
			FieldInfo[] fieldsInfo = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			MethodInfo[] methodsInfo = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			PropertyInfo[] propertiesInfo = type.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			
			// iterate over each field to construct the behaviors
			Fields = new Dictionary<string, Field>();
			AllParameters = new Dictionary<string, Parameter>();
			StateArrays = new Dictionary<string, MethodInfo>();
			CustParams = new Dictionary<string, Field>();
			MLParams = new Dictionary<string, Field>();
			ChangeTrackers = new Dictionary<string, PropertyInfo>();

			foreach (FieldInfo fieldInfo in fieldsInfo) {
				Type fieldType = fieldInfo.FieldType;

				// check if any data access attributes
				var dataAccessAttrs = (DataAccessAttribute[])fieldInfo.GetCustomAttributes(typeof(DataAccessAttribute), false);

				// check if the field is persistent
				var persistentAttrs = (PersistentAttribute[])fieldInfo.GetCustomAttributes(typeof(PersistentAttribute), false);

				// A field with PersistentAttribute is handled here even if it also has
				// DataAccessAttribute, and only the first PersistentAttribute is used.
				if (persistentAttrs.Any()) {
					PersistentAttribute persistentAttr = persistentAttrs.First();

					// init a field
					var field = new Field();
					field.FieldInfo = fieldInfo;
					field.ReadAccessLevel = persistentAttr.levelRead;
					field.WriteAccessLevel = persistentAttr.levelWrite;

					if (persistentAttrs[0].pattern != null) {
						// Patterns are matched case-insensitively and compiled once per
						// descriptor.
						field.Pattern = new Regex(persistentAttr.pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
					}
					field.PatternErrorMessage = persistentAttr.patternErrorMessage;
					field.IsRequired = persistentAttr.required;
					field.WriteCondition = persistentAttr.writeCondition;
					field.MaximumLength = persistentAttr.maxLength;
					field.InheritAccessLevel = persistentAttr.inheritAccessLevel;
					field.AllowXml = persistentAttr.allowXml;

					if (fieldType.IsSubclassOf(typeof(PersistentInformation))) {
						// Fields whose type derives from PersistentInformation map to a column
						// prefixed with id and capitalised, so "owner" becomes "idOwner".
						field.NameInDatabase = "id" + fieldInfo.Name[0].ToString().ToUpper() + fieldInfo.Name.Remove(0, 1);
					} else {
						field.NameInDatabase = fieldInfo.Name;
						if (field.NameInDatabase == "dateCreate") {
							// A field named dateCreate always gets System write access, whatever
							// the attribute says.
							field.WriteAccessLevel = AccessLevel.System;
						}
					}

					field.Name = fieldInfo.Name;
					
					// Only the exact types CustomParameters and MultiCultureParameter are routed
					// apart; subclasses go to Fields.
					if (fieldType == typeof(CustomParameters)) {
						CustParams.Add(fieldInfo.Name, field);
					} else if (fieldType == typeof(MultiCultureParameter)) {
						MLParams.Add(fieldInfo.Name, field);
					} else {
						Fields.Add(fieldInfo.Name, field);
					}

					var param = new Parameter();
					param.Type = ParameterType.Field;
					param.Value = field;
					AllParameters.Add(fieldInfo.Name, param);
				} else if (dataAccessAttrs.Length > 0) {
					var param = new Parameter();
					param.Type = ParameterType.ShallowField;
					param.Value = fieldInfo;
					AllParameters.Add(dataAccessAttrs[0].Name != null ? dataAccessAttrs[0].Name : fieldInfo.Name, param);
				}
			}

			foreach (MethodInfo methodInfo in methodsInfo) {
				var dataAccessAttrs = (DataAccessAttribute[])methodInfo.GetCustomAttributes(typeof(DataAccessAttribute), false);

				if (dataAccessAttrs.Length > 0) {
					// here, we only care about state arrays
					ParameterInfo[] pinfos = methodInfo.GetParameters();

					// A state array must have the signature SearchResult M(SearchContext,
					// string[]); any other shape aborts construction of the descriptor.
					if ((methodInfo.ReturnType != typeof(SearchResult)) || pinfos.Length != 2 || (pinfos[0].ParameterType != typeof(SearchContext)) || (pinfos[1].ParameterType != typeof(string[]))) {
						throw new ApplicationException("Invalid state array declaration for " + methodInfo.Name);
					}

					string name = null;

					if (dataAccessAttrs[0].Name != null) {
						name = dataAccessAttrs[0].Name;
					} else {
						name = methodInfo.Name;
					}

					StateArrays.Add(name, methodInfo);
				}
			}

			foreach (var p in propertiesInfo) {
				var dataAccessAttrs = (DataAccessAttribute[])p.GetCustomAttributes(typeof(DataAccessAttribute), false);
				var changeTrackerAttrs = (ChangeTrackerAttribute[])p.GetCustomAttributes(typeof(ChangeTrackerAttribute), false);

				// DataAccessAttribute takes precedence, so a property carrying both attributes is
				// never added as a change tracker.
				if (dataAccessAttrs.Length > 0) {
					var param = new Parameter();
					param.Type = ParameterType.Property;
					param.Value = p;
					AllParameters.Add(dataAccessAttrs[0].Name != null ? dataAccessAttrs[0].Name : p.Name, param);
				} else if (changeTrackerAttrs.Length > 0) {
					string[] names = changeTrackerAttrs[0].objectNames;
					foreach (var name in names) {
						// One property is registered under every object name its attribute lists.
						ChangeTrackers.Add(name, p);
					}
				}
			}
			
			// read the class-level persistence settings
			var persAttrs = (PersistentClassAttribute[])type.GetCustomAttributes(typeof(PersistentClassAttribute), false);
			if (persAttrs.Any()) {
				var persAttr = persAttrs.First();

				name = persAttr.name;
				nameShort = persAttr.nameShort;
				tableName = persAttr.tableName;
				hasId = persAttr.hasId;
				isBase = persAttr.isBase;
				// The list is split on commas without trimming, so "id, lang" yields "id" and "
				// lang".
				PrimaryKeys = persAttr.primaryKeys.Split(',');
			}
		}

		#endregion
		#region properties

		public bool IsBase {
			get { return isBase; }
		}
		public virtual bool HasId {
			get { return hasId; }
		}
		public string Name {
			// Without a class attribute the names fall back to the type name, and the table name
			// adds an s, so type User maps to table Users.
			get { return name != null ? name : type.Name; }
		}
		public string NameShort {
			get { return nameShort != null ? nameShort : type.Name; }
		}
		public string DatabaseTableName {
			get { return tableName != null ? tableName : type.Name + "s"; }
		}
		public Dictionary<string, Field> Fields {
			get { return fields; }
			private set { fields = value; }
		}
		public Dictionary<string, Parameter> AllParameters {
			get { return allParameters; }
			private set { allParameters = value; }
		}
		public Dictionary<string, MethodInfo> StateArrays {
			get { return stateArrays; }
			private set { stateArrays = value; }
		}
		public Dictionary<string, Field> CustParams {
			get { return custParams; }
			private set { custParams = value; }
		}
		public Dictionary<string, Field> MLParams {
			get { return mLParams; }
			private set { mLParams = value; }
		}
		public Dictionary<string, PropertyInfo> ChangeTrackers {
			get { return changeTrackers; }
			private set { changeTrackers = value; }
		}
		public string[] PrimaryKeys {
			get { return primaryKeys; }
			private set { primaryKeys = value; }
		}

		#endregion
		#region fields

		private Type type;
		private string name;
		private string nameShort;
		private string tableName;
		private Dictionary<string, Field> fields;
		private Dictionary<string, Parameter> allParameters;
		private Dictionary<string, MethodInfo> stateArrays;
		private Dictionary<string, Field> custParams;
		private Dictionary<string, Field> mLParams;
		private Dictionary<string, PropertyInfo> changeTrackers;
		private string[] primaryKeys;

		/// <summary>
		/// Both flags stay true unless a PersistentClassAttribute overrides them.
		/// </summary>
		private Boolean isBase = true;
		private Boolean hasId = true;
		
		#endregion
	}
}
