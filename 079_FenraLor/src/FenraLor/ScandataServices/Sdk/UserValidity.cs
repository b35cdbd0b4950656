/*
 * Outcomes returned when checking whether the user may access a project.
 */
namespace FenraLor.ScandataServices.Sdk
{
	public enum UserValidity
	{
		Valid,
        AdminRoleRequired,
        InsufficientRole,
        LicenseRequired,
        ValidationFailed,
        QuotaExceeded,
        NoAccess
    }
}
