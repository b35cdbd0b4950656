/*
 * Repeatable assembly-level attribute; the given namespace name is neither stored nor used.
 */
using System;

namespace vc.cppcli.attributes.cx
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string namespaceName)
		{
		}
	}
}
