/*
 * Holds the client configuration, a base URI and a provider list, and per-provider sign-in
 * settings as plain get/set pairs read by the authentication code. Each EnvironmentSettings
 * instance resolves an environment name from an environment variable. Getters return the stored
 * objects themselves, so the provider and scope arrays are shared with callers.
 */
using Microsoft.Extensions.Options;
using System;
using System.Reflection;

namespace CameraSync
{
    internal class ClientConfiguration
    {
        private Uri baseUri;
        private ProviderSettings[] providers;
        public Uri GetBaseUri()
        {
            return baseUri;
        }

        public void SetBaseUri(Uri value)
        {
            baseUri = value;
        }

        public ProviderSettings[] GetProviders()
        {
            return providers;
        }

        public void SetProviders(ProviderSettings[] value)
        {
            providers = value;
        }

    }


    internal class ProviderSettings
    {
        private string name;
        private Uri uri;
        private string authority;
        private string clientId;
        private string[] scopes;
        public string GetName()
        {
            return name;
        }

        public void SetName(string value)
        {
            name = value;
        }

        public Uri GetUri()
        {
            return uri;
        }

        public void SetUri(Uri value)
        {
            uri = value;
        }

        public string GetAuthority()
        {
            return authority;
        }

        public void SetAuthority(string value)
        {
            authority = value;
        }

        public string GetClientId()
        {
            return clientId;
        }

        public void SetClientId(string value)
        {
            clientId = value;
        }

        public string[] GetScopes()
        {
            return scopes;
        }

        public void SetScopes(string[] value)
        {
            scopes = value;
        }

    }


    internal class EnvironmentSettings
    {
        private static readonly string environmentVariableName = Strings.StringTable.GetString8();
   
        private string environmentName;
        
        /// <summary>
        /// Caches the result only when it is non-empty, so an unset variable outside a debug build
        /// yields null and is looked up again on each call. When the assembly's configuration
        /// attribute matches a string-table value, ignoring case, a string-table prefix is
        /// prepended and the result is trimmed; an unset variable then leaves just the trimmed
        /// prefix. A missing attribute counts as no match.
        /// </summary>
        public string GetEnvironmentName()
        {
            if (string.IsNullOrEmpty(environmentName))
            {
                var attribute = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute<System.Reflection.AssemblyConfigurationAttribute>();
                var isUnderDebug = attribute?.Configuration.Equals(Strings.StringTable.GetString6(), StringComparison.InvariantCultureIgnoreCase) ?? false;
                var host = Environment.GetEnvironmentVariable(environmentVariableName);
                environmentName = isUnderDebug ? (Strings.StringTable.GetString7() + host).Trim() : host;
            }
            return environmentName;
        }
    }
}
