using System;

namespace Dorvara.Utilities.Database {
	/// <summary>
	/// A member that belongs to the object but is not a column of its table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ShadowAttribute : Attribute {
	}

	/// <summary>
	/// A field stored in a column of the declaring type's table. Defaults match Field's.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class PersistentAttribute : Attribute {
		public AccessLevel levelRead = AccessLevel.Public;
		public AccessLevel levelWrite = AccessLevel.Private;
		public string pattern;
		public string patternErrorMessage;
		public bool required;
		public WriteCondition writeCondition = WriteCondition.Always;
		public int maxLength = 512;
		public bool inheritAccessLevel;
		public bool allowXml;
	}

	/// <summary>
	/// A field, property or state array method reachable by name through GetValue, SetValue or
	/// StateArray; Name replaces the member's own name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
	public class DataAccessAttribute : Attribute {
		public DataAccessAttribute() { }
		public DataAccessAttribute(string name) { Name = name; }

		public string Name { get; set; }
	}

	/// <summary>
	/// A DateTime property that tells when the named objects were last changed.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ChangeTrackerAttribute : Attribute {
		public ChangeTrackerAttribute(params string[] objectNames) {
			this.objectNames = objectNames;
		}

		public string[] objectNames;
	}

	/// <summary>
	/// Table settings of a persistent class; without it the table is the type name plus "s", a
	/// base table keyed by "id".
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PersistentClassAttribute : Attribute {
		public string name;
		public string nameShort;
		public string tableName;
		public bool hasId = true;
		public bool isBase = true;
		public string primaryKeys = "id";
	}
}
