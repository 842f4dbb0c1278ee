// ReSharper disable once CheckNamespace
using System;
using System.Drawing;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Groups of short code strings and display values. Several groups reuse the same letter: "K"
    /// is Kobieta in Plec, Kontrahent in RodzajeKlientow and KorektaVat in RodzajeFaktury. A stored
    /// code therefore only has meaning together with the group its column belongs to.
    /// </summary>
    public static class Consts
    {
        public static class Colors
        {
            public static Color DaneOK = Color.Black;
            public static Color DaneError = Color.Red;
            public static Color DaneNull = Color.Brown;
        }

        /// <summary>
        /// Tak and Nie are the flag values Price writes into Aktywna, Domyslna and Domowa and
        /// compares against in its queries; any other value in those columns matches neither
        /// filter.
        /// </summary>
        public static class TakNie
        {
            public static string Tak = "T";
            public static string Nie = "N";
        }

        public static class RodzajePlatnosci
        {
            public static string Gotowka = "Got";
            public static string Karta = "Kar";
            public static string Przelew = "Prz";
        }

        public static class RodzajeFaktury
        {
            public static string Faktura = "F";
            public static string Rachunek = "R";
            public static string KorektaVat = "K";
        }

        public static class RodzajeKlientow
        {
            public static string Pacjent = "P";
            public static string Kontrahent = "K";
        }

        public static class Plec
        {
            public static string Kobieta = "K";
            public static string Mezczyzna = "M";
        }

        public static class StronaOrganu
        {
            public static string Lewa = "L";
            public static string Prawa = "P";
            /// <summary>
            /// OrganPojedynczy is the digit "1" rather than a letter, so it cannot collide with
            /// Lewa or Prawa.
            /// </summary>
            public static string OrganPojedynczy = "1";
        }

        public static class RodzajeSkierowan
        {
            public static string PoradniaSpecjalistyczna = "POS";
            public static string Szpital = "SZP";
            public static string PracowniaDiagnostyczna = "PRD";
            public static string Laboratorium = "LAB";
            public static string LeczenieUzdrowiskowe = "LUZ";
            public static string ZabiegiFizjoterapeutyczne = "ZAF";
            public static string Inne = "INN";
        }

        public static class RodzajeTekstow
        {
            public static string Opis = "OPIS";
            public static string Uwagi = "UWAGI";
            public static string BadaniaDotyczasWykonane = "BADWYK";
            public static string CelBadania = "BADCEL";
        }

        public static class Dokuments
        {
            // ReSharper disable once ClassNeverInstantiated.Global
            public static class Teksty
            {
                public static string NiePodanoNazwyDokumentu = "Nie podano nazwy dokumentu!";
                public static string NieWybranoDokumentu = "Nie wybrano dokumentu!";
            }
        }
        /// <summary>
        /// Expression-bodied property: each read builds a new DateTime with the same fixed value,
        /// so it acts as a constant that cannot be declared const.
        /// </summary>
        public static DateTime DataWydania => new DateTime(2014, 11, 1);

        public const int ERROR_FILE_NOT_FOUND = 2; //System Error Code
        public const int ERROR_ACCESS_DENIED = 5; //System Error Code
    }
}
