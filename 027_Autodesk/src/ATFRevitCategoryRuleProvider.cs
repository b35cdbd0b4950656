/*
 * Opaque 56-byte native struct with pointer-based static helpers that copy-construct and destroy
 * instances through Module1 routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct ATFRevitCategoryRuleProvider
{
    private long nativeData;

    public static unsafe void CopyConstruct(ATFRevitCategoryRuleProvider* target, ATFRevitCategoryRuleProvider* source)
    {
        // A null target makes the copy a no-op, while Destroy passes its pointer on without a
        // check.
        if (target != null)
        {
            Module1.chye(target, source);
        }
    }

    public static unsafe void Destroy(ATFRevitCategoryRuleProvider* target)
    {
        Module1.chyd(target);
    }
}
