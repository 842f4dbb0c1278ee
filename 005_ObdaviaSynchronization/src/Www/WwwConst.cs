using System;
using System.Security.Cryptography;
using System.Text;

namespace Obdavia.Synchronization.Www
{
    /// <summary>
    /// Stałe i funkcje wspólne z serwisem WWW.
    /// </summary>
    public static class WwwConst
    {
        /// <summary>
        /// Skrót hasła: SHA-256 z soli i hasła (UTF-8), w Base64. Pusta sól lub puste hasło są dozwolone.
        /// </summary>
        /// <param name="password">Hasło.</param>
        /// <param name="salt">Sól.</param>
        /// <returns>Skrót hasła.</returns>
        public static string CreatePasswordHash(string password, string salt)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes((salt ?? "") + (password ?? ""))));
            }
        }
    }
}
