/*
 * Repeatable assembly-level attribute whose constructor ignores its string argument entirely.
 */
using System;

namespace vc.cppcli.attributes.da;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
	public CppInlineNamespaceAttribute(string A_0)
	{
	}
}
