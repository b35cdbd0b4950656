/*
 * Plain data holder for a user's profile from user info lookups; the picture is kept as a URI.
 */
using System;

namespace ObraDor
{
    public class UserInfo
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public bool EmailVerified { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public Uri Picture { get; set; }
    }
}
