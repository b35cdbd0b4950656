namespace ObraDor.TokenStorage
{
    /// <summary>
    /// Paths shared by the token store and its lock files, taken from the MSAL cache extensions.
    /// </summary>
    internal static class SharedUtilities
    {
        internal static string GetUserRootDirectory()
        {
            return Microsoft.Identity.Client.Extensions.Msal.SharedUtilities.GetUserRootDirectory();
        }
    }
}
