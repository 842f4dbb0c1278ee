using System.Collections.Generic;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Licencja użytkownika programu. Format pliku licencji i jego weryfikacja nie należą do
    /// kodu tego programu, więc żaden plik nie jest tu uznawany za ważną licencję: licencja zostaje
    /// wersją demonstracyjną (CzyDemo, kod ujemny, czyli baza bez hasła, bez lekarzy i nazwy
    /// właściciela).
    /// </summary>
    public class Licencja
    {
        /// <summary> Licencja, na której działa program. </summary>
        public static Licencja LicencjaUzytkownika { get; set; }

        public Licencja()
        {
            CodeAsInt = -1;
            CzyDemo = true;
            CzyOptimum = false;
            NazwaRodzajuLicencji = "Wersja demonstracyjna";
            Lekarze = new List<Lekarz>();
        }

        /// <summary> Kod licencji; ujemny, gdy brak ważnej licencji. </summary>
        public int CodeAsInt { get; private set; }

        public bool CzyDemo { get; private set; }

        /// <summary> Rodzaj licencji z zestawami danych użytkownika. </summary>
        public bool CzyOptimum { get; private set; }

        public string NazwaRodzajuLicencji { get; private set; }

        /// <summary> Nazwa właściciela licencji; pusta w wersji demonstracyjnej. </summary>
        public string Nazwa { get; private set; }

        public string Nip { get; private set; }

        public List<Lekarz> Lekarze { get; private set; }

        public class Lekarz
        {
            public string Imie { get; set; }
            public string Nazwisko { get; set; }
            public string Npwzl { get; set; }
            public string Tytul { get; set; }
        }

        /// <summary>
        /// Odczyt licencji z pliku do obiektu 'licencja'. Nie ma tu weryfikacji żadnego pliku, więc
        /// licencja zostaje wersją demonstracyjną, a wynikiem jest false.
        /// </summary>
        public static bool OtworzZPliku(Licencja licencja, string nazwaPliku)
        {
            return false;
        }
    }
}
