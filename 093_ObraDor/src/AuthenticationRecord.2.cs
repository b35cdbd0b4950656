/*
 * Holds one client's token state as a flat record that round-trips through JSON with
 * Newtonsoft.Json. The token cache writes it to persistent storage under a client id, and on
 * reading it back keeps it only if its ClientId matches that key.
 */
using System;

namespace ObraDor
{
    internal class AuthenticationRecord
    {
        public string Id { get; set; }
        public string Environment { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string Scope { get; set; }
        public string IdentityToken { get; set; }
        public string TokenType { get; set; }
        public string CodeVerifier { get; set; }
        public long ExpiresIn { get; set; }
        public DateTimeOffset ExpiresOn { get; set; }
        public string ClientId { get; set; }
        public string FamilyName { get; set; }
        public string GivenName { get; set; }
        public string HomeAccountId { get; internal set; }
        public string Name { get; internal set; }

        public string Serialize()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AuthenticationRecord Deserialize(string state)
        {
            try 
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AuthenticationRecord>(state);
            }
            catch(Exception)
            {
                // Any parse failure, including malformed text, yields null instead of an
                // exception, so every caller must check for null.
                return null;
            }
        }
    }
}
