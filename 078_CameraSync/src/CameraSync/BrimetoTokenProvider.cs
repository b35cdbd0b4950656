using System.Threading;
using System.Threading.Tasks;
using ObraDor;

namespace CameraSync
{
    /// <summary>
    /// The access token of the signed-in session, for the point-cloud service client: taken from
    /// the AuthService's authenticator, so it throws until the user has signed in.
    /// </summary>
    internal class BrimetoTokenProvider : ITokenProvider
    {
        private readonly AuthService authService;

        public BrimetoTokenProvider(AuthService authService)
        {
            this.authService = authService;
        }

        public async Task<string> RetrieveToken()
        {
            return (await authService.GetAccessTokenAsync()).Token;
        }

        public ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default)
        {
            return authService.GetAccessTokenAsync(cancellationToken);
        }
    }
}
