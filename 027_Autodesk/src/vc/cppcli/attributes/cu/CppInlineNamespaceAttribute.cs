/*
 * An assembly-level attribute, allowed more than once, whose constructor discards its
 * inlineNamespace argument.
 */
#pragma warning disable CS1591
using System;


namespace vc.cppcli.attributes.cu {
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute {
    public CppInlineNamespaceAttribute(string inlineNamespace) : base() {}}
}
