using System;

namespace Obdavia.Synchronization.Www
{
    /// <summary>
    /// Użytkownik w serwisie WWW, zapisywany jako JSON w parametrze WWWUSER użytkownika.
    /// </summary>
    public class WwwUser
    {
        /// <summary>
        /// Id użytkownika; 0 oznacza użytkownika nieskonfigurowanego.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Imię.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Nazwisko.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// PESEL.
        /// </summary>
        public string Pesel { get; set; }

        /// <summary>
        /// Numer prawa wykonywania zawodu.
        /// </summary>
        public string Pwz { get; set; }

        /// <summary>
        /// E-mail.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Sól hasła (WwwConst.CreatePasswordHash).
        /// </summary>
        public string Salt { get; set; }

        /// <summary>
        /// Czas ostatniej modyfikacji (UTC).
        /// </summary>
        public DateTime? UtcModificationTime { get; set; }
    }
}
