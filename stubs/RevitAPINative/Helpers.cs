// Stands in for the C++/CLI helper types of the host's wrapper layer that this assembly uses and
// no part declares.

/// <summary>How a managed-to-native conversion treats a null managed argument.</summary>
internal enum ManagedToNativeOption
{
    NullAllowed,
    NullForbidden
}
