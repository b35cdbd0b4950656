/*
 * An ElementBinding built either over a given CategorySet, which is passed unchanged to the base,
 * or through the base's parameterless constructor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class InstanceBinding : ElementBinding
	{
		public InstanceBinding(CategorySet categories)
			: base(categories)
		{
		}

		public InstanceBinding()
		{
		}
	}
}
