namespace OBDAVIA.Surgery.BusinessObjects.Dict
{
    using System.Collections.Generic;

    /// <summary>
    /// Słownik trybów przyjęć
    /// </summary>
    public enum TrybyPrzyjec
    {
        /// <summary>
        /// Bez skierowania
        /// </summary>
        BezSkierowania,

        /// <summary>
        /// Ze skierowaniem
        /// </summary>
        ZeSkierowaniem,

        /// <summary>
        /// Tryb nagły
        /// </summary>
        WTrybieNaglym,

        /// <summary>
        /// Kontynuacja leczenia
        /// </summary>
        KontynuacjaLeczenia,

        /// <summary>
        /// Z decyzji sądu
        /// </summary>
        ZDecyzjiSadu,

        /// <summary>
        /// Wizyta kontrolna
        /// </summary>
        WKontrolna,

        /// <summary>
        /// Pierwsza wizyta
        /// </summary>
        WPierwsza
    }

    /// <summary>
    /// Obiekt trybu przyjęcia
    /// </summary>
    public class TrybPrzyjecia
    {
        /// <summary>
        /// Numeryczna reprezentacja trybu przyjęcia
        /// </summary>
        private readonly TrybyPrzyjec _tryb;

        /// <summary>
        /// Nazwa tekstowa trybu przyjęcia
        /// </summary>
        private readonly string _nazwa;

        /// <summary>
        /// Wszystkie tryby przyjęć pogrupowane w postaci listy
        /// </summary>
        private static List<TrybPrzyjecia> _listaTrybowPrzyjec;

        /// <summary>
        /// Numeryczna wartość trybu przyjęcia
        /// </summary>
        private readonly int _trybValue;

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy <see cref="TrybPrzyjecia"/>.
        /// </summary>
        /// <param name="tryb">
        /// Tryb przyjęcia
        /// </param>
        public TrybPrzyjecia(TrybyPrzyjec tryb)
        {
            // The enum value is captured at construction. The name is resolved once and never
            // refreshed.
            this._tryb = tryb;
            // This is the enum's ordinal position, from BezSkierowania = 0 to WPierwsza = 6.
            // Reordering or inserting enum members changes the numbers any stored data depends on.
            this._trybValue = (int)tryb;
            // A value outside the defined members gets an empty name, because GetTryb's default
            // branch leaves the text unchanged.
            this._nazwa = GetTryb(tryb);
        }

        /// <summary>
        /// Gets tryb przyjęcia.
        /// </summary>
        public TrybyPrzyjec Tryb
        {
            get
            {
                return this._tryb;
            }
        }

        /// <summary>
        /// Gets numeryczna wartość trybu przyjęcia.
        /// </summary>
        public int TrybValue
        {
            get
            {
                return this._trybValue;
            }
        }

        /// <summary>
        /// Gets nazwa tekstowa trybu przyjęcia
        /// </summary>
        public string Nazwa
        {
            get
            {
                return this._nazwa;
            }
        }

        /// <summary>
        /// Zwraca nazwę trybu przyjęcia
        /// </summary>
        /// <param name="tryb">
        /// Tryb przyjęcia
        /// </param>
        /// <returns>
        /// Nazwa trybu przyjęcia
        /// </returns>
        public static string GetTryb(TrybyPrzyjec tryb)
        {
            string trybNazwa = string.Empty;

            // Every defined member has a case. An undefined cast value, such as (TrybyPrzyjec)99,
            // falls to default and returns string.Empty.
            switch (tryb)
            {
                case TrybyPrzyjec.WPierwsza:
                    trybNazwa = "Pierwsza wizyta";
                    break;
                case TrybyPrzyjec.BezSkierowania:
                    trybNazwa = "Bez skierowania";
                    break;
                case TrybyPrzyjec.KontynuacjaLeczenia:
                    trybNazwa = "Kontynuacja leczenia";
                    break;
                case TrybyPrzyjec.WTrybieNaglym:
                    trybNazwa = "W trybie nagłym";
                    break;
                case TrybyPrzyjec.ZDecyzjiSadu:
                    trybNazwa = "Z decyzji sądu";
                    break;
                case TrybyPrzyjec.ZeSkierowaniem:
                    trybNazwa = "Ze skierowaniem";
                    break;
                case TrybyPrzyjec.WKontrolna:
                    trybNazwa = "Wizyta kontrolna";
                    break;
                default:
                    break;
            }

            return trybNazwa;
        }

        /// <summary>
        /// Lista trybów pryjęć
        /// </summary>
        /// <returns>
        /// Lista trybów
        /// </returns>
        public static List<TrybPrzyjecia> ListaTrybowPrzyjec()
        {
            // The list is built only once and cached, with no rebuild option. All callers share
            // the same instance.
            if (_listaTrybowPrzyjec == null)
            {
                _listaTrybowPrzyjec = new List<TrybPrzyjecia>();
                // The display order starts with WPierwsza and ends with WKontrolna. This differs
                // from the enum order, so position in this list is not TrybValue.
                TrybPrzyjecia tryb = new TrybPrzyjecia(TrybyPrzyjec.WPierwsza);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.BezSkierowania);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.ZeSkierowaniem);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.WTrybieNaglym);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.KontynuacjaLeczenia);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.ZDecyzjiSadu);
                _listaTrybowPrzyjec.Add(tryb);
                tryb = new TrybPrzyjecia(TrybyPrzyjec.WKontrolna);
                _listaTrybowPrzyjec.Add(tryb);
            }

            return _listaTrybowPrzyjec;
        }
    }
}
