/*
 * Four plain enumerations with no behaviour of their own. Members take implicit values from zero
 * upward, so AccessLevel.None is 0 and System is 7.
 */
namespace Dorvara.Utilities.Database
{
    public enum AccessLevel
    {
        None,
        Public,
        Shared,
        Moderator,
        Private,
        Webmaster,
        Admin,
        System
    }

    public enum ErrorCode
    {
        Unknown,
        AccessDenied,
        ObjectOperation,
        SessionExpired
    }

    public enum ParameterType  
    {
        Field,
        ShallowField,
        Property,
        Custom
    }

    public enum WriteCondition
    {
        Always,
        NotNull,
        Never
    }
}
