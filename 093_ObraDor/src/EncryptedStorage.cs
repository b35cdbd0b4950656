using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ObraDor
{
    /// <summary>
	/// Class that encrypts storage
    /// </summary>
    public class EncryptedStorage : IPersistantStorage
    {
        /// <summary>
        /// Inner storage holds Base64 text of the protected bytes, never the plain value.
        /// </summary>
        private readonly IPersistantStorage _storage;

        /// <summary>
        /// Mixed into the entropy for both Protect and Unprotect, so a value reads back only with
        /// the same secret under the same Windows user.
        /// </summary>
        private readonly byte[] _secret;
        private readonly byte[] _additionalEntropy = new byte[] { 0, 0, 0, 0, 0 };

        /// <summary>
	    /// Constructor
	    /// </summary>
        /// <param name="storage">AuthenticationRecord</param>
        /// <param name="secret">secret</param>
        public EncryptedStorage(IPersistantStorage storage, byte[] secret)
        {
            _storage = storage;
            _secret = secret;
        }

        /// <summary>
        /// Sets an item
        /// </summary>
        /// <param name="key">item key</param>
        /// <param name="value">item value</param>
        public void SetItem(string key, string value)
        {
            // Entropy is the secret followed by the additional bytes; changing their order or
            // content makes stored values unreadable.
            var entropy = CombineEntropy(_secret, _additionalEntropy);
            _storage.SetItem(key,
                Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value),
                entropy,
                DataProtectionScope.CurrentUser)));
        }

        /// <summary>
        /// Gets an item
        /// </summary>
        /// <param name="key">item key</param>
        /// <returns>string value</returns>
        public string GetItem(string key)
        {
            var entropy = CombineEntropy(_secret, _additionalEntropy);
            // A null from the inner storage makes FromBase64String throw; data protected under
            // another secret or user fails in Unprotect.
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(
                Convert.FromBase64String(_storage.GetItem(key)),
                entropy,
                DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Removes an item from storage
        /// </summary>
        /// <param name="key">item key</param>
        public void RemoveItem(string key)
        {
            // Removal needs no decryption, so it passes straight through.
            _storage.RemoveItem(key);
        }

        private static byte[] CombineEntropy(byte[] secret, byte[] additionalEntropy)
        {
            return secret.Concat(additionalEntropy).ToArray();
        }
    }

}
