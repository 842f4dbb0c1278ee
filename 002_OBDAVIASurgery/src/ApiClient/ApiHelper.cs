using System;
using Obdavia.Synchronization.ApiClient;

namespace OBDAVIA.Surgery.ApiClient
{
    /// <summary>
    /// Adres serwera API licencji, przekazywany do klienta API (ApiEndPoint).
    /// </summary>
    public static class ApiHelper
    {
        /// <summary>
        /// Pełny adres API, np. http://127.0.0.1:4000/api/0.1: część do portu trafia do
        /// ApiEndPoint.Address, ścieżka do ApiEndPoint.Path.
        /// </summary>
        public static string ApiServer
        {
            set
            {
                Uri uri;
                if (Uri.TryCreate(value, UriKind.Absolute, out uri))
                {
                    ApiEndPoint.Instance.Set(uri.GetLeftPart(UriPartial.Authority), uri.AbsolutePath.TrimEnd('/'));
                }
                else
                {
                    ApiEndPoint.Instance.Set(value, string.Empty);
                }
            }
        }
    }
}
