// Stand-in for Google.Apis.Services.BaseClientService and its Initializer: the base of a Google API service.
using Google.Apis.Auth.OAuth2;

namespace Google.Apis.Services
{
    public abstract class BaseClientService
    {
        /// <summary>What a service is created with.</summary>
        public class Initializer
        {
            public UserCredential HttpClientInitializer { get; set; }
            public string ApplicationName { get; set; }
        }

        protected BaseClientService(Initializer initializer)
        {
            HttpClientInitializer = initializer?.HttpClientInitializer;
            ApplicationName = initializer?.ApplicationName;
        }

        public UserCredential HttpClientInitializer { get; }
        public string ApplicationName { get; }
    }
}
