/*
 * Serves a key set fixed at construction: RetrieveKeySet returns the very dictionary passed to the
 * constructor, not a copy, so later changes by its owner are seen by every caller.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using IxviRio.Common.Core;

namespace ObraDor
{
    public class FixedKeySetProvider : IKeySetProvider {

        private readonly Dictionary<string, RSACryptoServiceProvider> _keyset;

        public FixedKeySetProvider(Dictionary<string, RSACryptoServiceProvider> keyset) {
            _keyset = keyset;
        }

        public async Task<Dictionary<string, RSACryptoServiceProvider>> RetrieveKeySet()
        {
            await this.RemoveSynchronizationContext();
            return await Task.FromResult(_keyset);
        } // RetrieveKeySet()

    } // FixedKeySetProvider

} // ObraDor
