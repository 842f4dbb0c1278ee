/*
 * Keeps one shared set of client credentials and a user name, created on first read of Instance
 * and filled property by property or all at once through Set.
 */
namespace Obdavia.Synchronization.Google
{
    public class GoogleEndPoint
    {
        private static GoogleEndPoint _instance;
        
        /// <summary>
        /// The private constructor leaves Instance as the only way to obtain an object.
        /// </summary>
        private GoogleEndPoint() { }

        public static GoogleEndPoint Instance
        {
            get
            {
                if (_instance == null) _instance = new GoogleEndPoint();
                return _instance;
            }
        }

       public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string User { get; set; }


        public void Set(string clientId, string clientSecret, string user)
        {
            this.ClientId = clientId;
            this.ClientSecret = clientSecret;
            this.User = user;
        }
    }
}
