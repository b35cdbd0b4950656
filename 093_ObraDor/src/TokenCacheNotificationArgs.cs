namespace ObraDor
{
    /// <summary>
    /// Arguments related to the token cache.
    /// </summary>
    internal sealed class TokenCacheNotificationArgs
    {
        /// <summary>
        /// Leaves TokenCache and ClientId null. Both must be set before these args reach the cache
        /// callbacks, which dereference them.
        /// </summary>
        public TokenCacheNotificationArgs()
        {
        }

        /// <summary>
        /// ClientId serves as both the storage key and the in-memory cache key.
        /// </summary>
        public TokenCacheNotificationArgs(TokenCache tokenCache, string clientId)
        {
            TokenCache = tokenCache;
            ClientId = clientId;
        }

        /// <summary>
        /// The token cache.
        /// </summary>
        public TokenCache TokenCache { get; internal set; }

        /// <summary>
        /// The Client ID which is used to identify in the persistent token cache.
        /// </summary>
        public string ClientId { get; internal set; }
    }
}
