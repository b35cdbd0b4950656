/*
 * Declares attribute types and empty marker classes, each repeated with identical bodies under
 * several sibling namespaces. Both CppInlineNamespaceAttribute classes can be applied only to an
 * assembly, and any number of times there because AllowMultiple is true. The IsChar8_t, IsChar16_t
 * and IsChar32_t classes carry no members, so only their type identities can matter.
 */
namespace vc.cppcli.attributes.bk
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// The namespaceName argument is discarded; no field or property keeps it.
        /// </summary>
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}

namespace vc.cppcli.attributes.bj
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}

namespace vc.cppcli.modopts.cv
{
    /// <summary>
    /// Empty marker type; the same trio of classes recurs in each following modopts namespace.
    /// </summary>
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.da
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.bn
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.bv
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.bi
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.bt
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.df
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}

namespace vc.cppcli.modopts.bq
{
    internal class IsChar8_t
    {
    }

    internal class IsChar16_t
    {
    }

    internal class IsChar32_t
    {
    }
}
