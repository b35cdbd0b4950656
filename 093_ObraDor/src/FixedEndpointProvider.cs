/*
 * Holds a fixed set of OAuth and OpenID endpoint URIs and hands them out through
 * IEndpointProvider. Values come either from the obsolete all-in-one constructor or from the With
 * methods. Each With method returns a new instance copied from the current one with a single
 * endpoint changed, leaving the receiver untouched. Each Retrieve method reports a method event
 * and returns the stored Uri, which is null for any endpoint never set.
 */
using System;
using System.Threading.Tasks;
using ZensaRix;
using ZensaRix.src.model;
using IxviRio.Common.Core;

namespace ObraDor
{
    public class FixedEndpointProvider : IEndpointProvider
    {
        /// <summary>
        /// Endpoint fields change only in constructors and in the With methods' object
        /// initializers. Those initializers can set private fields because they run inside this
        /// class.
        /// </summary>
        private Uri _authorizationEndpoint;
        private Uri _tokenEndpoint;
        private Uri _userInfoEndpoint;
        private Uri _tokenRevocationEndpoint;
        private Uri _jwksEndpoint;
        private Uri _endSessionEndpoint;
        private Uri _deviceAuthorizationEndpoint;
        private readonly GAParameters _gaParameters = new GAParameters();

        /// <summary>
        /// Leaves every endpoint null. Build the set by chaining With calls on the returned values,
        /// since each With returns a new object rather than changing this one.
        /// </summary>
        public FixedEndpointProvider(string productName = null)
        {
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = this.GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = this.GetType().Assembly.GetName().Version.ToString();
            TorroTix.SendInitEvent(this.GetType().Name, _gaParameters);
        }

        [Obsolete("Use of fluent methods is preferred")]
        public FixedEndpointProvider(
            Uri authorizationEndpoint = null,
            Uri tokenEndpoint = null,
            Uri userInfoEndpoint = null,
            Uri tokenRevocationEndpoint = null,
            Uri jwksEndpoint = null,
            Uri endSessionEndpoint = null,
            Uri deviceAuthorizationEndpoint = null)
        {
            _authorizationEndpoint = authorizationEndpoint;
            _tokenEndpoint = tokenEndpoint;
            _userInfoEndpoint = userInfoEndpoint;
            // With no revocation endpoint given, one is derived from the token endpoint's scheme,
            // host and port with the path "/revoke". For example, a token endpoint with the path
            // "/oauth2/token" yields the same host with "/revoke". If the token endpoint is also
            // null, revocation stays null.
            _tokenRevocationEndpoint = tokenRevocationEndpoint ?? (tokenEndpoint == null ? null : new Uri(tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/revoke", UriKind.Absolute));
            _jwksEndpoint = jwksEndpoint;
            _endSessionEndpoint = endSessionEndpoint;
            _deviceAuthorizationEndpoint = deviceAuthorizationEndpoint;
        }

        /// <summary>
        /// Copies all seven endpoints; every With method uses it, so each result is an independent
        /// instance.
        /// </summary>
        protected FixedEndpointProvider(FixedEndpointProvider that)
        {
            _authorizationEndpoint = that._authorizationEndpoint;
            _tokenEndpoint = that._tokenEndpoint;
            _userInfoEndpoint = that._userInfoEndpoint;
            _tokenRevocationEndpoint = that._tokenRevocationEndpoint;
            _endSessionEndpoint = that._endSessionEndpoint;
            _jwksEndpoint = that._jwksEndpoint;
            _deviceAuthorizationEndpoint = that._deviceAuthorizationEndpoint;  
        }

        /// <summary>
        /// Like every With method, returns a copy with one field replaced; the receiver keeps its
        /// old value.
        /// </summary>
        public FixedEndpointProvider WithAuthorizationEndpoint(Uri authorizationEndpoint)
        {
            return new FixedEndpointProvider(this) { _authorizationEndpoint = authorizationEndpoint };
        }

        public FixedEndpointProvider WithTokenEndpoint(Uri tokenEndpoint)
        {
            return new FixedEndpointProvider(this) { _tokenEndpoint = tokenEndpoint };
        }

        public FixedEndpointProvider WithUserInfoEndpoint(Uri userInfoEndpoint)
        {
            return new FixedEndpointProvider(this) { _userInfoEndpoint = userInfoEndpoint };
        }

        public FixedEndpointProvider WithTokenRevocationEndpoint(Uri tokenRevocationEndpoint = null)
        {
            // With no argument, the value is derived from _tokenEndpoint as in the obsolete
            // constructor. WithTokenEndpoint must therefore come earlier in the chain; otherwise
            // _tokenEndpoint is null and this throws NullReferenceException.
            return new FixedEndpointProvider(this) { _tokenRevocationEndpoint = tokenRevocationEndpoint ?? new Uri(_tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/revoke", UriKind.Absolute)};
        }

        public FixedEndpointProvider WithEndSessionEndpoint(Uri endSessionEndpoint)
        {
            return new FixedEndpointProvider(this) {_endSessionEndpoint = endSessionEndpoint};
        }

        public FixedEndpointProvider WithJWKSEndpoint(Uri jwksEndpoint)
        {
            return new FixedEndpointProvider(this) {_jwksEndpoint = jwksEndpoint};
        }

        public FixedEndpointProvider WithDeviceAuthorizationEndpoint(Uri deviceAuthorizationEndpoint)
        {
            return new FixedEndpointProvider(this) {_deviceAuthorizationEndpoint = deviceAuthorizationEndpoint};
        }

        public async Task<Uri> RetrieveAuthorizationEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveAuthorizationEndpoint", _gaParameters);
            // Task.FromResult is already complete, so the await just yields the stored Uri,
            // possibly null.
            return await Task.FromResult(_authorizationEndpoint);
        } // RetrieveAuthorizationEndpoint()

        public async Task<Uri> RetrieveTokenEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveTokenEndpoint", _gaParameters);
            return await Task.FromResult(_tokenEndpoint);
        } // RetrieveTokenEndpoint()

        public async Task<Uri> RetrieveUserInfoEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveUserInfoEndpoint", _gaParameters);
            return await Task.FromResult(_userInfoEndpoint);
        } // RetrieveUserInfoEndpoint()

        public async Task<Uri> RetrieveTokenRevocationEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveTokenRevocationEndpoint", _gaParameters);
            return await Task.FromResult(_tokenRevocationEndpoint);
        }

        public async Task<Uri> RetrieveEndSessionEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveEndSessionEndpoint", _gaParameters);
            return await Task.FromResult(_endSessionEndpoint);
        }

        public async Task<Uri> RetrieveJSONWebKeySetEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveJSONWebKeySetEndpoint", _gaParameters);
            return await Task.FromResult(_jwksEndpoint);
        }

        public async Task<Uri> RetrieveDeviceAuthorizationEndpoint()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveDeviceAuthorizationEndpoint", _gaParameters);
            return await Task.FromResult(_deviceAuthorizationEndpoint);
        }
    } // FixedEndpointProvider

} // ObraDor
