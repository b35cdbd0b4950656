using System;

namespace Dorvara.Annotations
{
    /// <summary>
    /// Marks a parameter, return value, field or property that is never null; a hint for readers
    /// and analysers, with no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
