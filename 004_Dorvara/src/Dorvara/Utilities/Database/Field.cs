using System.Reflection;
using System.Text.RegularExpressions;

namespace Dorvara.Utilities.Database {
	/// <summary>
	/// Defaults: optional, no pattern, public read, private write, written always, at most 512
	/// characters, and access level not inherited.
	/// </summary>
	public class Field {
		#region constructors

		public Field() {
			IsRequired = false;
			Pattern = null;
			PatternErrorMessage = null;
			ReadAccessLevel = AccessLevel.Public;
			WriteAccessLevel = AccessLevel.Private;
			WriteCondition = WriteCondition.Always;
			MaximumLength = 512;
			InheritAccessLevel = false;
		}

		#endregion
		#region properties

		/// <summary>Name of the corresponding field in the database and, therefore, in XML.</summary>
		public string NameInDatabase {
			get { return nameInDatabase; }
			set { nameInDatabase = value; }
		}
		/// <summary>Name of the corresponding .NET field.</summary>
		public string Name {
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Reflection handle for the declared field, used for reading and writing the value.
		/// </summary>
		public FieldInfo FieldInfo {
			get { return fieldInfo; }
			set { fieldInfo = value; }
		}
		/// <summary>Whether the value of the database field is required.</summary>
		public bool IsRequired {
			get { return isRequired; }
			set { isRequired = value; }
		}
		/// <summary>Regex used to validate the contents of a field</summary>
		public Regex Pattern {
			get { return pattern; }
			set { pattern = value; }
		}
		/// <summary>Error message returned by the back-end if the value of the database field does not conform to the regex in Pattern.</summary>
		public string PatternErrorMessage {
			get { return patternErrorMessage; }
			set { patternErrorMessage = value; }
		}
		/// <summary>Access level required to read the value of the database field.</summary>
		public AccessLevel ReadAccessLevel {
			get { return undReadAccessLevel; }
			set { undReadAccessLevel = value; }
		}
		/// <summary>Access level required to write the value of the database field.</summary>
		public AccessLevel WriteAccessLevel {
			get { return undWriteAccessLevel; }
			set { undWriteAccessLevel = value; }
		}
		/// <summary>Field write condition to specify when a field should be updated.  Generally, it is desireable to have a field updated when it has changed to reduce database traffic.</summary>
		public WriteCondition WriteCondition {
			get { return undWriteCondition; }
			set { undWriteCondition = value; }
		}
		/// <summary>The maximum length of the string to allow in the database field.</summary>
		public int MaximumLength {
			get { return maximumLength; }
			set { maximumLength = value; }
		}
		/// <summary>
		/// Set from PersistentAttribute; its meaning is not shown here.
		/// </summary>
		public bool InheritAccessLevel {
			get { return inheritAccessLevel; }
			set { inheritAccessLevel = value; }
		}
		/// <summary>
		/// Copied from PersistentAttribute. Unlike the others, it is not set in the constructor, so
		/// it defaults to false.
		/// </summary>
		public bool AllowXml {
			get { return allowXml; }
			set { allowXml = value; }
		}

		#endregion
		#region fields

		private string nameInDatabase;
		private string name;
		private FieldInfo fieldInfo;
		private bool isRequired;
		private Regex pattern;
		private string patternErrorMessage;
		private AccessLevel undReadAccessLevel;
		private AccessLevel undWriteAccessLevel;
		private WriteCondition undWriteCondition;
		private int maximumLength;
		private bool inheritAccessLevel;
		private bool allowXml;
		
		#endregion
	}
}
