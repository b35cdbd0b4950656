/*
 * Holds an account's sign-in and profile data as plain strings, all null until set, and copies
 * them from another instance through ApplyFrom, which the Clone extension relies on.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class AccountSettings : ISettings<AccountSettings>
    {
        public string RefreshToken { get; set; }

        public string LastWorkDateTime { get; set; }

        public string Username { get; set; }

        public string Fullname { get; set; }

        public string Firstname { get; set; }

        public string Lastname { get; set; }

        public string Email { get; set; }

        public string IsActivated { get; set; }

        /// <summary>
        /// Overwrites all eight properties, nulls included, so the target ends up matching the
        /// source exactly; a null source throws before anything is changed.
        /// </summary>
        public void ApplyFrom(AccountSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            RefreshToken = fromSettings.RefreshToken;
            LastWorkDateTime = fromSettings.LastWorkDateTime;
            Username = fromSettings.Username;
            Fullname = fromSettings.Fullname;
            Firstname = fromSettings.Firstname;
            Lastname = fromSettings.Lastname;
            Email = fromSettings.Email;
            IsActivated = fromSettings.IsActivated;
        }
    }
}
