namespace Obdavia.Synchronization.ApiClient
{
    /// <summary>
    /// customer api endpoint information
    /// </summary>
    public class ApiEndPoint
    {
        private static ApiEndPoint _instance;
        private ApiEndPoint()
        {
            
        }

        public static ApiEndPoint Instance
        {
            // created on first read; every caller gets this same object, so values set anywhere
            // are seen everywhere.
            get { return _instance ?? (_instance = new ApiEndPoint()); }
        }

        /// <summary>
        /// api address
        /// ex) http://127.0.0.1:4000
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// api path
        /// /api/0.1/user/get_login_2step
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// api endpoint information setting
        /// </summary>
        /// <param name="address">api address</param>
        /// <param name="path">api path (ex /api/0.1/user/get_login_2step)</param>
        public void Set(string address, string path)
        {
            // no check is made; null or empty values are stored as given.
            Address = address;
            Path = path;
        }
    }
}
