using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using ObraDor.TokenStorage;
using IxviRio.Common.Logging;

namespace ObraDor
{
    /// <summary>
    /// In-memory map from client id to its login record. Built with storage, it loads from and
    /// writes back to it; built without, it never touches storage.
    /// </summary>
    internal class TokenCache
    {
        internal readonly IDictionary<string, AuthenticationRecord> Cache;
        private readonly IPersistantStorage _storage;
        /// <summary>
        /// Set by StoreCache and Clear, and cleared only once a write-back has run, so an unsaved
        /// change is picked up on a later access.
        /// </summary>
        private volatile bool hasStateChanged;
        /// <summary>
        /// A single permit, so a load and a write-back never run against storage at the same time.
        /// </summary>
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);
        private readonly bool _persistToDisk;
        private readonly ILogger _logger = new DefaultLogger();

        internal TokenCache(IPersistantStorage storage)
        {
            _storage = storage;
            Cache = new ConcurrentDictionary<string, AuthenticationRecord>();
            _persistToDisk = true;
        }

        internal TokenCache()
        {
            Cache = new ConcurrentDictionary<string, AuthenticationRecord>();
            _persistToDisk = false;
        }

        public bool HasStateChanged
        {
            get
            {
                return hasStateChanged;
            }

            set
            {
                hasStateChanged = value;
            }
        }

        /// <summary>
        /// The actual implementation of setting up token cache state before accessing the token cache.
        /// </summary>
        /// <param name="args">The cache arguments</param>
        private void OnBeforeAccessCore(TokenCacheNotificationArgs args)
        {
            // Storage is read only into an empty cache. Once anything is cached, memory takes
            // precedence and storage is not re-read.
            if (args.TokenCache.Cache.Count > 0 || !_persistToDisk)
            {
                return;
            }

            // A storage or parse failure is logged and swallowed, and the cache stays empty.
            try
            {
                string setting = _storage.GetItem(args.ClientId);
                args.TokenCache.Deserialize(args.ClientId, setting);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Failed load state from persistent storage. Error: {ex}");
            }
        }

        /// <summary>
        /// Called before the token cache is accessed. Loads the token cache state
        /// from persistent storage if the cache is empty.
        /// </summary>
        /// <param name="args">Args</param>
        internal async void OnBeforeAccess(TokenCacheNotificationArgs args)
        {
            // As async void, this gives the caller nothing to await. If the lock is held, the load
            // completes after this returns.
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                OnBeforeAccessCore(args);
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// The actual implementation of storing token cache state after accessing the token cache, if required.
        /// </summary>
        /// <param name="args">The cache arguments</param>
        private void OnAfterAccessCore(TokenCacheNotificationArgs args)
        {
            // if cache has changed (new records added, old records removed etc), update in the disk.
            if (!args.TokenCache.HasStateChanged || !_persistToDisk)
            {
                return;
            }

            // A null result means no record exists for this client, so the stored entry is removed
            // rather than overwritten.
            string serializedValue = args.TokenCache.Serialize(args.ClientId);
            if (serializedValue != null)
            {
                _storage.SetItem(args.ClientId, serializedValue);
            }
            else
            {
                _storage.RemoveItem(args.ClientId);
            }

            // Reset only after storage accepted the write. If SetItem or RemoveItem throws, the
            // flag stays set.
            args.TokenCache.HasStateChanged = false;
        }

        /// <summary>
        /// Called after the token cache is accessed. Stores the token cache state
        /// in persistent storage if it has changed.
        /// </summary>
        /// <param name="args">Args</param>
        internal async void OnAfterAccess(TokenCacheNotificationArgs args)
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                OnAfterAccessCore(args);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Failed to write state to persistent storage. Error: {ex}");
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// Serialize the token cache state to string.
        /// </summary>
        /// <param name="key">Key for which the state has to be serialized.</param>
        /// <returns>Null if no state exists for the given key.</returns>
        private string Serialize(string key)
        {
            if (!Cache.ContainsKey(key))
            {
                return null;
            }

            return Cache[key].Serialize();
        }

        internal virtual void Clear()
        {
            Cache.Clear();
            HasStateChanged = true;
        }

        /// <summary>
        /// Deserialize the token cache state from the given state.
        /// </summary>
        /// <param name="key">Key for which the state has to be de-serialized</param>
        /// <param name="state">Actual token cache state in string format.</param>
        private void Deserialize(string key, string state)
        {
            if (string.IsNullOrEmpty(state))
            {
                return;
            }

            // All clients are cleared first, so afterwards the cache holds at most this one
            // record.
            Cache.Clear();
            var restoredCache = AuthenticationRecord.Deserialize(state);

            // An unparseable record (null) or one stored under another client id is dropped, which
            // leaves the cache empty.
            if (restoredCache != null && restoredCache.ClientId == key)
            {
                Cache.Add(key, restoredCache);
            }
        }

        /// <summary>
        /// Reads storage directly, without consulting or updating the in-memory cache. An empty
        /// stored value falls back to the older token keys.
        /// </summary>
        internal AuthenticationRecord ReadFromStorage(string uniqueId)
        {
            if (_persistToDisk)
            {
                try
                {
                    string cachedValue = _storage.GetItem(uniqueId);
                    if (!string.IsNullOrEmpty(cachedValue))
                    {
                        return AuthenticationRecord.Deserialize(cachedValue);
                    }
                    else
                    {
                        return GetBackwardCompatibleRecord();
                    }
                }
                catch (Exception ex)
                {
                    // On any read error the older keys are tried first. A missing key, thrown
                    // directly or wrapped, means no record. Other errors are rethrown with the id
                    // attached.
                    if (GetBackwardCompatibleRecord() is AuthenticationRecord backwardCompatibleToken)
                    {
                        return backwardCompatibleToken;
                    }
                    else if (ex is KeyNotFoundException || ex.InnerException is KeyNotFoundException)
                    {
                        return null;
                    }
                    else
                    {
                        throw new InvalidOperationException("Failed to read token from storage for " + uniqueId, ex);
                    }
                }
            }
            else
            {
                return null;
            }
        }
    
        /// <summary>
        /// Builds a record from the older separate "refresh_token" and "code_verifier" entries, and
        /// either one is enough. ClientId stays unset, and any storage error yields null.
        /// </summary>
        private AuthenticationRecord GetBackwardCompatibleRecord()
        {
            try
            {
                string refreshToken = _storage.GetItem("refresh_token");
                string codeVerifier = _storage.GetItem("code_verifier");

                if (!string.IsNullOrEmpty(refreshToken) || !string.IsNullOrEmpty(codeVerifier))
                {
                    return new AuthenticationRecord
                    {
                        RefreshToken = refreshToken,
                        CodeVerifier = codeVerifier,
                    };
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Matches on the record's ClientId rather than the dictionary key. Returns null when
        /// nothing matches.
        /// </summary>
        internal AuthenticationRecord LoadCache(string uniqueId)
        {
            IList<KeyValuePair<string, AuthenticationRecord>> list = QueryCache(uniqueId);
            return ((!list.Any()) ? null : list.FirstOrDefault().Value);
        }

        internal void StoreCache(AuthenticationRecord record)
        {
            // Replaces any record already held for the same client. A null ClientId throws, since
            // ConcurrentDictionary rejects null keys.
            Cache[record.ClientId] = record;
            HasStateChanged = true;
        }

        private IList<KeyValuePair<string, AuthenticationRecord>> QueryCache(string uniqueId)
        {
            return Cache.Where((KeyValuePair<string, AuthenticationRecord> x) => x.Value.ClientId == uniqueId).ToList();
        }

        internal static string UserRootDirectory => SharedUtilities.GetUserRootDirectory();
    }
}
