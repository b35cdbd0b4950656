/*
 * An assembly-level attribute that can be applied more than once, each time taking one string
 * argument.
 */
using System;

namespace vc.cppcli.attributes.av
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string A_0)
        {
        }
    }
}
