/*
 * Declares the abstract binding base, whose internal constructor hands a native object pointer
 * straight to APIObject.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public abstract partial class Binding : APIObject
	{
		internal unsafe Binding(void* pVoid)
			: base(pVoid)
		{
		}
	}
}
