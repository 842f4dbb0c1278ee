// Stand-in for Google sign-in (Google.Apis.Auth.OAuth2: ClientSecrets, UserCredential, GoogleWebAuthorizationBroker),
// whose real broker opens a browser. Sign-in is not rebuilt: with a client id given, the broker
// hands back a credential for the user at once; without one it fails as an unconfigured application does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Util.Store;

namespace Google.Apis.Auth.OAuth2
{
    /// <summary>Client id and secret of the application.</summary>
    public class ClientSecrets
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    /// <summary>The signed-in user; the calendar service keeps that user's calendars.</summary>
    public class UserCredential
    {
        public UserCredential(string userId, IEnumerable<string> scopes)
        {
            UserId = userId ?? "";
            Scopes = scopes?.ToList() ?? new List<string>();
        }

        public string UserId { get; }
        public IList<string> Scopes { get; }
    }

    /// <summary>Signs the user in (stand-in: no browser, no network).</summary>
    public static class GoogleWebAuthorizationBroker
    {
        public static Task<UserCredential> AuthorizeAsync(ClientSecrets clientSecrets, IEnumerable<string> scopes, string user,
                                                          CancellationToken taskCancellationToken, IDataStore dataStore)
        {
            taskCancellationToken.ThrowIfCancellationRequested();
            if (string.IsNullOrEmpty(clientSecrets?.ClientId))
                throw new InvalidOperationException("Google sign-in: client id is not set");
            return Task.FromResult(new UserCredential(user, scopes));
        }
    }
}
