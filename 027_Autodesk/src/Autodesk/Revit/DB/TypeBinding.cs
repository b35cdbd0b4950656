/*
 * An ElementBinding created either over a given CategorySet, which is handed unchanged to the
 * base, or through the base's parameterless constructor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class TypeBinding : ElementBinding
	{
		public TypeBinding(CategorySet categories)
			: base(categories)
		{
		}

		public TypeBinding()
		{
		}
	}
}
