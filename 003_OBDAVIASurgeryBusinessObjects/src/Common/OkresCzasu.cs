using System;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Okres czasu list (wizyty, badania, dokumenty...) wraz z dodatkowym filtrem. Rodzaj okresu
    /// wyznacza daty od/do liczone od dnia dzisiejszego; daty można potem zmienić. Każda zmiana dat
    /// lub filtra zgłasza zdarzenie OkresCzasuChanged, na które odświeżają się widoki.
    /// DateTime.MinValue jako data "do" oznacza brak górnej granicy (jak w wyszukiwaniach wg dat).
    /// </summary>
    public class OkresCzasu
    {
        public enum TypOkresu
        {
            brak = 0,
            Unknown,
            /// <summary> Dzisiaj </summary>
            Aktualne,
            /// <summary> Bieżący tydzień, od poniedziałku do niedzieli </summary>
            NadchodząceDzien,
            /// <summary> Dni robocze bieżącego tygodnia, od poniedziałku do piątku </summary>
            NadchodzącyTydzien,
            /// <summary> Bieżący miesiąc </summary>
            NadchodząceMiesiac,
            /// <summary> Bieżący tydzień do dnia dzisiejszego </summary>
            Ten_tydzien,
            /// <summary> Poprzedni tydzień, od poniedziałku do niedzieli </summary>
            PoprzedniTydzien,
            /// <summary> Poprzedni miesiąc </summary>
            PoprzedniMiesiac,
            /// <summary> Poprzedni rok </summary>
            PoprzedniRok,
            /// <summary> Wszystkie, bez ograniczenia dat </summary>
            Rozwiń,
            /// <summary> Od jutra, bez górnej granicy </summary>
            Przyszle
        }

        public enum DodatkowyFiltrEnum
        {
            Unknown = 0,
            WszystkieAktywne,
            Realizacja,
            DoZapłaty,
            Zapłacono
        }

        /// <summary>
        /// Przedział dat (albo godzin) od - do.
        /// </summary>
        public class OdDatyDoDaty
        {
            public DateTime OdDaty { get; set; }

            public DateTime DoDaty { get; set; }

            public int IloscMinut
            {
                get { return (int)(DoDaty - OdDaty).TotalMinutes; }
            }
        }

        public class TimePeriodEventArgs : EventArgs
        {
            public DateTime OldOdDaty { get; set; }
            public DateTime OldDoDaty { get; set; }
            public DodatkowyFiltrEnum OldDodatkowyFiltr { get; set; }
            public OkresCzasu OkresCzasuAfterChange { get; set; }
        }

        public delegate void ChangedOkresCzasuEventHandler(object sender, TimePeriodEventArgs e);

        public static event ChangedOkresCzasuEventHandler OkresCzasuChanged;

        private DateTime _odDaty;
        private DateTime _doDaty;
        private DodatkowyFiltrEnum _dodatkowyFiltr;

        public OkresCzasu(TypOkresu typ) : this(typ, DodatkowyFiltrEnum.Unknown)
        {
        }

        public OkresCzasu(TypOkresu typ, DodatkowyFiltrEnum dodatkowyFiltr)
        {
            Typ = typ;
            _dodatkowyFiltr = dodatkowyFiltr;
            var okres = PodajOkres(typ, DateTime.Today);
            _odDaty = okres.OdDaty;
            _doDaty = okres.DoDaty;
        }

        public TypOkresu Typ { get; private set; }

        public DateTime OdDaty
        {
            get { return _odDaty; }
            set
            {
                var e = zmiana();
                _odDaty = value;
                zglosZmiane(e);
            }
        }

        public DateTime DoDaty
        {
            get { return _doDaty; }
            set
            {
                var e = zmiana();
                _doDaty = value;
                zglosZmiane(e);
            }
        }

        public DodatkowyFiltrEnum DodatkowyFiltr
        {
            get { return _dodatkowyFiltr; }
            set
            {
                var e = zmiana();
                _dodatkowyFiltr = value;
                zglosZmiane(e);
            }
        }

        public string Nazwa
        {
            get
            {
                string nazwa = PodajNazwe(Typ);
                // Okres z wybranymi datami albo zmieniony po utworzeniu opisuje się datami.
                var okres = PodajOkres(Typ, DateTime.Today);
                if (string.IsNullOrEmpty(nazwa) || okres.OdDaty != _odDaty || okres.DoDaty != _doDaty)
                {
                    nazwa = _doDaty == DateTime.MinValue
                        ? string.Format("od {0:d}", _odDaty)
                        : string.Format("{0:d} - {1:d}", _odDaty, _doDaty);
                }
                return nazwa;
            }
        }

        private TimePeriodEventArgs zmiana()
        {
            return new TimePeriodEventArgs { OldOdDaty = _odDaty, OldDoDaty = _doDaty, OldDodatkowyFiltr = _dodatkowyFiltr, OkresCzasuAfterChange = this };
        }

        private void zglosZmiane(TimePeriodEventArgs e)
        {
            if (e.OldOdDaty != _odDaty || e.OldDoDaty != _doDaty || e.OldDodatkowyFiltr != _dodatkowyFiltr)
            {
                OkresCzasuChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Daty od/do okresu danego rodzaju liczone względem dnia 'dzis' (bez godzin; data "do" to
        /// ostatni dzień okresu). Okres bez granic ma obie daty równe DateTime.MinValue.
        /// </summary>
        public static OdDatyDoDaty PodajOkres(TypOkresu typ, DateTime dzis)
        {
            dzis = dzis.Date;
            // Poniedziałek bieżącego tygodnia (DayOfWeek liczy niedzielę jako 0).
            var poniedzialek = dzis.AddDays(-(((int)dzis.DayOfWeek + 6) % 7));
            var pierwszyDzienMiesiaca = new DateTime(dzis.Year, dzis.Month, 1);
            var wynik = new OdDatyDoDaty { OdDaty = DateTime.MinValue, DoDaty = DateTime.MinValue };
            switch (typ)
            {
                case TypOkresu.Aktualne:
                    wynik.OdDaty = dzis;
                    wynik.DoDaty = dzis;
                    break;
                case TypOkresu.NadchodząceDzien:
                    wynik.OdDaty = poniedzialek;
                    wynik.DoDaty = poniedzialek.AddDays(6);
                    break;
                case TypOkresu.NadchodzącyTydzien:
                    wynik.OdDaty = poniedzialek;
                    wynik.DoDaty = poniedzialek.AddDays(4);
                    break;
                case TypOkresu.NadchodząceMiesiac:
                    wynik.OdDaty = pierwszyDzienMiesiaca;
                    wynik.DoDaty = pierwszyDzienMiesiaca.AddMonths(1).AddDays(-1);
                    break;
                case TypOkresu.Ten_tydzien:
                    wynik.OdDaty = poniedzialek;
                    wynik.DoDaty = dzis;
                    break;
                case TypOkresu.PoprzedniTydzien:
                    wynik.OdDaty = poniedzialek.AddDays(-7);
                    wynik.DoDaty = poniedzialek.AddDays(-1);
                    break;
                case TypOkresu.PoprzedniMiesiac:
                    wynik.OdDaty = pierwszyDzienMiesiaca.AddMonths(-1);
                    wynik.DoDaty = pierwszyDzienMiesiaca.AddDays(-1);
                    break;
                case TypOkresu.PoprzedniRok:
                    wynik.OdDaty = new DateTime(dzis.Year - 1, 1, 1);
                    wynik.DoDaty = new DateTime(dzis.Year - 1, 12, 31);
                    break;
                case TypOkresu.Przyszle:
                    wynik.OdDaty = dzis.AddDays(1);
                    break;
            }
            return wynik;
        }

        public static string PodajNazwe(TypOkresu typ)
        {
            switch (typ)
            {
                case TypOkresu.Aktualne: return "dzisiaj";
                case TypOkresu.NadchodząceDzien: return "bieżący tydzień";
                case TypOkresu.NadchodzącyTydzien: return "dni robocze tygodnia";
                case TypOkresu.NadchodząceMiesiac: return "bieżący miesiąc";
                case TypOkresu.Ten_tydzien: return "ten tydzień";
                case TypOkresu.PoprzedniTydzien: return "poprzedni tydzień";
                case TypOkresu.PoprzedniMiesiac: return "poprzedni miesiąc";
                case TypOkresu.PoprzedniRok: return "poprzedni rok";
                case TypOkresu.Rozwiń: return "wszystkie";
                case TypOkresu.Przyszle: return "przyszłe";
            }
            return null;
        }
    }
}
