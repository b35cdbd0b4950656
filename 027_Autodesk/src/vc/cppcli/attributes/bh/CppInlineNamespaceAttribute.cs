/*
 * Repeatable assembly-level attribute whose constructor discards the namespace name it receives.
 */
using System;

namespace vc.cppcli.attributes.bh
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string namespaceName)
		{
		}
	}
}
