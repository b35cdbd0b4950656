/*
 * Lists the states a device authorization attempt can report.
 */
namespace ObraDor
{
    public enum DeviceAuthorizationStatus
    {
        NONE,
        ACCESS_GRANTED,
        ACCESS_DENIED,
        AUTHORIZATION_PENDING,
        CODE_EXPIRED,
        SLOW_DOWN
    }
}
