using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ObraDor
{
    /// <summary>
    /// Class that stores user Id
    /// </summary>
    /// A tiny wrapper that stores the state of a logged in user
    [DataContract]
	public class AuthenticationRecord
	{
		/// <summary>
		/// IsNearExpiry reports true this many minutes before the real expiry.
		/// </summary>
		private const int ExpirationMarginInMinutes = 5;

        /// <summary>
        /// Constructor
        /// </summary>
        internal AuthenticationRecord()
        {
        }

        /// <summary>
        /// Stores a token response for one client. ExpiresIn is relative seconds, turned into an
        /// absolute instant here: ExpiresIn 3600 read at 10:00 UTC gives 11:00 UTC.
        /// </summary>
        internal AuthenticationRecord(TokenResponse authResult, string ClientId)
        {
            AccessToken = authResult.AccessToken;
            RefreshToken = authResult.RefreshToken;
            ExpiresOn = DateTimeOffset.UtcNow.AddSeconds(authResult.ExpiresIn);
            AccessTokenType = authResult.TokenType;
            IdToken = authResult.IdentityToken;
            this.ClientId = ClientId;
        }

        /// <summary>
        /// Runs the main constructor first, so CodeVerifier is set after all token fields.
        /// </summary>
        internal AuthenticationRecord(TokenResponse authResult, string ClientId, string codeVerifier) : this(authResult, ClientId)
        {
            CodeVerifier = codeVerifier;
        }

        /// <summary>
        /// Access Token
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string AccessToken { get; internal set; }

        /// <summary>
        /// Refresh Token
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string RefreshToken { get; internal set; }

        /// <summary>
        /// DateTime when the Access Token expires
        /// </summary>
		/// <returns>DateTime</returns>
        [DataMember]
        public DateTimeOffset ExpiresOn { get; internal set; }

        /// <summary>
        /// Client Id for application
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string ClientId { get; internal set; }

        /// <summary>
        /// Code Verifier for application
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string CodeVerifier { get; internal set; }

        /// <summary>
        /// What token type did the IDP return
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string AccessTokenType { get; internal set; }

        /// <summary>
        /// What IdToken did the IDP return
        /// </summary>
		/// <returns>string</returns>
        [DataMember]
        public string IdToken { get; internal set; }

        /// <summary>
        /// Serializes the AuthenticationRecord object to string
        /// </summary>
        /// <returns>serialized AuthenticationRecord</returns>
        public string Serialize()
        {
            string retVal;
            var serializer = new DataContractJsonSerializer(typeof(AuthenticationRecord));
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, this);
                // After WriteObject, Position equals the written length, so the whole JSON is
                // decoded. Only [DataMember] properties are written; the margin constant is not.
                retVal = System.Text.Encoding.UTF8.GetString(ms.ToArray(), 0, (int)ms.Position);
            }
            return retVal;
        }

        /// <summary>
        /// Deserializes a string to AuthenticationRecord object
        /// </summary>
        /// <param name="serializedObject">serialized string</param>
        /// <returns>AuthenticationRecord</returns>
        public static AuthenticationRecord Deserialize(string serializedObject)
        {
            AuthenticationRecord retVal;
            var serializer = new DataContractJsonSerializer(typeof(AuthenticationRecord));
            // A null string makes Encoding.GetBytes throw ArgumentNullException.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(serializedObject)))
            {
                // Members missing from the JSON keep default values: null strings and a default
                // ExpiresOn, which IsNearExpiry treats as expired.
                retVal = (AuthenticationRecord)serializer.ReadObject(ms);
            }
            return retVal;
        }

        /// <summary>
        /// Whether the Access Token is missing or expires within the margin
        /// </summary>
        /// <returns>bool</returns>
        public bool IsNearExpiry()
        {
            // True with no access token, or when expiry falls within the margin: ExpiresOn 10:04
            // checked at 10:00 is near expiry, 10:06 is not.
            return AccessToken == null || ExpiresOn <= DateTime.UtcNow + TimeSpan.FromMinutes(ExpirationMarginInMinutes);
        }
    }
}
