/*
 * Repeatable assembly-level attribute; the constructor stores nothing from its string.
 */
using System;

namespace vc.cppcli.attributes.bp;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
	public CppInlineNamespaceAttribute(string A_0)
	{
	}
}
