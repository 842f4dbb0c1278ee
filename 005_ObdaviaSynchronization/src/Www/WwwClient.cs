using System;

namespace Obdavia.Synchronization.Www
{
    /// <summary>
    /// Klient (licencjobiorca) w serwisie WWW: odpowiedź licencji (ApiLicenses), zapisywany jako JSON w parametrze WWWCLIENT.
    /// </summary>
    public class WwwClient
    {
        /// <summary>
        /// Numer klienta (numer licencji); 0 oznacza klienta nieskonfigurowanego.
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Adres.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Miasto.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// NIP.
        /// </summary>
        public string Nip { get; set; }

        /// <summary>
        /// Czas ostatniej modyfikacji (UTC).
        /// </summary>
        public DateTime? UtcModificationTime { get; set; }
    }
}
