/*
 * Pairs a ParameterType with an untyped Value. The descriptor stores a Field for Field, a
 * FieldInfo for ShallowField and a PropertyInfo for Property, so readers must cast according to
 * Type.
 */
using System;

namespace Dorvara.Utilities.Database {
	public class Parameter {
		#region properties

		public ParameterType Type {
			get { return type; }
			set { type = value; }
		}
		public object Value {
			get { return value; }
			set { this.value = value; }
		}

		#endregion
		#region fields

		private ParameterType type;
		private object value;

		#endregion
	}
}
