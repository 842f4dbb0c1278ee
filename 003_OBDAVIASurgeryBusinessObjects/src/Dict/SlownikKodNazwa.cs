namespace OBDAVIA.Surgery.BusinessObjects.Dict
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Klasa słownika. 
    /// </summary>
    public class SlownikKodNazwa
    {
        /// <summary>
        /// Słownik rodzajów płatności
        /// </summary>
        private static List<SlownikKodNazwa> _rodzajePlatnosci;

        /// <summary>
        /// Słownik uprawnień
        /// </summary>
        private static List<SlownikKodNazwa> _uprawnienia;

        /// <summary>
        /// Słownik chorób przewlekłych
        /// </summary>
        private static List<SlownikKodNazwa> _chorobyPrzewlekle;

        /// <summary>
        /// Słownik NFZ
        /// </summary>
        private static List<SlownikKodNazwa> _oddzialyNfz;

        /// <summary>
        /// Czy słownik NFZ zbudowano z listą krajów
        /// </summary>
        private static bool _oddzialyNfzZKrajami;

        /// <summary>
        /// Słownik odpłatności usługi
        /// </summary>
        private static List<SlownikKodNazwa> _odplatnosci;

        /// <summary>
        /// Słownik stawek vat
        /// </summary>
        private static List<SlownikKodNazwa> _podstawyVat;

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy <see cref="SlownikKodNazwa"/>.
        /// </summary>
        /// <param name="kod">
        /// Kod pozycji słownika
        /// </param>
        /// <param name="nazwa">
        /// Nazwa pozycji słownika
        /// </param>
        /// <param name="opis">
        /// Opis pozycji słownika
        /// </param>
        public SlownikKodNazwa(string kod, string nazwa, string opis = "")
        {
            // The description defaults to an empty string, so entries built without one have Opis
            // set to "" rather than null.
            this.Kod = kod;
            this.Nazwa = nazwa;
            this.Opis = opis;
        }

        /// <summary>
        /// Gets or sets kod pozycji slownika.
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Gets or sets nazwa pozycji slownika.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Gets or sets opis pozycji słownika
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Zwraca pozycję słownika w postaci tekstu
        /// </summary>
        /// <returns>
        /// Kod i nazwa pozycji słownika
        /// </returns>
        public override string ToString()
        {
            // Output is the code, a spaced dash, then the name, so code "F" with name "Faktura"
            // shows as "F - Faktura". An empty code still keeps the separator: " - [Brak]".
            return this.Kod + " - " + this.Nazwa;
        }

        /// <summary>
        /// Zwraca ciąg składający się z kodu oraz nazwy słownika
        /// </summary>
        /// <returns>
        ///  Kod i nazwa pozycji słownika
        /// </returns>
        public string KodNazwa
        {
            // This exists as a property so screens can bind to the combined text by member name.
            // ToString alone cannot be targeted that way.
            get
            {
                return this.ToString();
            }
        }

        /// <summary>
        /// Pobierz słownik rodzajów faktur
        /// </summary>
        /// <param name="dlaRachunkow">
        /// Czy wyświetlić rodzaje faktur w wersji rachunku?
        /// </param>
        /// <returns>
        /// Słownik rodzjów faktur
        /// </returns>
        public static List<SlownikKodNazwa> RodzajeFaktur(bool dlaRachunkow)
        {
            // A new list is built on every call and nothing is cached, so callers may change the
            // result freely.
            List<SlownikKodNazwa> listaRodzaji = new List<SlownikKodNazwa>();

            // The two modes never mix. Receipt mode returns only "R", and invoice mode returns
            // only "F" and "K".
            if (dlaRachunkow)
            {
                listaRodzaji.Add(new SlownikKodNazwa(Consts.RodzajeFaktury.Rachunek, "Rachunek", ""));
            }
            else
            {
                listaRodzaji.Add(new SlownikKodNazwa(Consts.RodzajeFaktury.Faktura, "Faktura", ""));
                listaRodzaji.Add(new SlownikKodNazwa(Consts.RodzajeFaktury.KorektaVat, "Korekta VAT", ""));
            }

            return listaRodzaji;
        }

        /// <summary>
        /// Słownik rodzajów płatności
        /// </summary>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik rodzajów płatności
        /// </returns>
        public static List<SlownikKodNazwa> RodzajePlatnosci(bool autoGenerate = false)
        {
            // The list is built once and cached in a static field. A later call rebuilds it only
            // when autoGenerate is true.
            if (_rodzajePlatnosci == null || autoGenerate)
            {
                // On a rebuild the same list instance is cleared and refilled rather than
                // replaced. Anything already holding the returned reference sees the new contents.
                if (_rodzajePlatnosci == null)
                {
                    _rodzajePlatnosci = new List<SlownikKodNazwa>();
                }
                else
                {
                    _rodzajePlatnosci.Clear();
                }

                // The codes come from Consts.RodzajePlatnosci, so stored payment codes must match
                // those constants and not the display names.
                _rodzajePlatnosci.Add(new SlownikKodNazwa(Consts.RodzajePlatnosci.Gotowka, "Gotówka", ""));
                _rodzajePlatnosci.Add(new SlownikKodNazwa(Consts.RodzajePlatnosci.Przelew, "Przelew", ""));
                _rodzajePlatnosci.Add(new SlownikKodNazwa(Consts.RodzajePlatnosci.Karta, "Karta", ""));
            }

            return _rodzajePlatnosci;
        }

        /// <summary>
        /// Słownik uprawnień
        /// </summary>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik uprawnień
        /// </returns>
        public static List<SlownikKodNazwa> Uprawnienia(bool autoGenerate = false)
        {
            // This uses the same lazy cache and in-place rebuild as RodzajePlatnosci. The returned
            // list is shared by every caller.
            if (_uprawnienia == null || autoGenerate)
            {
                if (_uprawnienia == null)
                {
                    _uprawnienia = new List<SlownikKodNazwa>();
                }
                else
                {
                    _uprawnienia.Clear();
                }

                // "X" stands for no entitlement and is always the first entry, so a selector bound
                // to this list starts on it.
                _uprawnienia.Add(new SlownikKodNazwa("X", "[Brak]", ""));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "AZ",
                        "Pracownicy 28 zakładów przemysłowych, które stosowały azbest w produkcji",
                        "Pracownicy 28 zakładów przemysłowych, które stosowały azbest w produkcji"));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "CN",
                        "grupy osób określone odpowiednimi artykułami ustaw o wychowaniu w trzeźwości",
                        "grupy osób określone odpowiednimi artykułami ustaw o wychowaniu w trzeźwości i przeciwdziałaniu alkoholizmowi, o przeciwdziałaniu narkomanii, o ochronie zdrowia psychicznego, o cudzoziemcach, o Karcie Polaka."));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "DN",
                        "osoby nie objęte ubezpieczeniem zdrowotnym",
                        "osoby nie objęte ubezpieczeniem zdrowotnym, posiadające obywatelstwo polskie i posiadające miejsce zamieszkania na terytorium Rzeczypospolitej Polskiej, które nie ukończyły 18. roku życia lub są w okresie ciąży, porodu i połogu - prawna ochrona i zapewnienie leczenia nieubezpieczonym dzieciom i kobietom w ciąży i w połogu."));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "IB",
                        "Inwalidzi wojenni oraz osoby represjonowane",
                        "Inwalidzi wojenni oraz osoby represjonowane, ich małżonkowie pozostający na ich wyłącznym utrzymaniu oraz wdowy i wdowcy po poległych żołnierzach i zmarłych inwalidach wojennych oraz osoby represjonowani, uprawnieni do renty rodzinnej"));
                _uprawnienia.Add(new SlownikKodNazwa("IN", "skazani", ""));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "IW",
                        "Inwalidzi wojskowi",
                        "Inwalidzi wojskowi, osoby, które są cywilnymi niewidomymi ofiarami działań wojennych oraz inni"));
                _uprawnienia.Add(
                    new SlownikKodNazwa(
                        "PO",
                        "żołnierze odbywający zasadniczą służbę wojskową",
                        "żołnierze odbywający zasadniczą służbę wojskową, przeszkolenie wojskowe, ćwiczenia wojskowe oraz pełniący służbę wojskową w razie ogłoszenia mobilizacji i w czasie wojny, a także kandydaci na żołnierzy zawodowych na czas leczenia urazów lub chorób nabytych podczas wykonywania zadań poza granicami państwa"));
                _uprawnienia.Add(
                   new SlownikKodNazwa(
                       "ZK",
                       "osoba, która posiada tytuł 'Zasłużonego Honorowego Dawcy Krwi'",
                       "osoba, która posiada tytuł „Zasłużonego Honorowego Dawcy Krwi” lub „Zasłużonego Dawcy Przeszczepu” po przedstawieniu odpowiedniej legitymacji"));

                // This entry is added last, after "ZK", so the list is not in alphabetical code
                // order. Keep that in mind if anything relies on position.
                _uprawnienia.Add(
                        new SlownikKodNazwa(
                            "WP",
                            "członkowie rodzin żołnierzy odbywających okresową służbę wojskową",
                            "członkowie rodzin żołnierzy odbywających okresową służbę wojskową, absolwenci szkół wyższych odbywających przeszkolenie wojskowe oraz członkowie ich rodzin, żołnierze pełniący czynną służbę wojskową w razie ogłoszenia mobilizacji i w czasie wojny oraz inni"));
            }

            return _uprawnienia;
        }

        /// <summary>
        /// Słownik chorób przewlekłych
        /// </summary>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik choróob przewlekłych
        /// </returns>
        public static List<SlownikKodNazwa> ChorobyPrzewlekle(bool autoGenerate = false)
        {
            // This uses the same lazy cache and in-place rebuild as the other dictionaries. "X" is
            // the first entry and means none.
            if (_chorobyPrzewlekle == null || autoGenerate)
            {
                if (_chorobyPrzewlekle == null)
                {
                    _chorobyPrzewlekle = new List<SlownikKodNazwa>();
                }
                else
                {
                    _chorobyPrzewlekle.Clear();
                }

                _chorobyPrzewlekle.Add(new SlownikKodNazwa("X", "[Brak]", ""));
                _chorobyPrzewlekle.Add(new SlownikKodNazwa("P", "Przysługuje", ""));
                _chorobyPrzewlekle.Add(new SlownikKodNazwa("P-EB", "Przysługuje - epidermolysis bullosa", ""));
            }

            return _chorobyPrzewlekle;
        }

        /// <summary>
        /// Słownik NFZ
        /// </summary>
        /// <param name="zKrajami">
        /// Czy zostawić słownik z listą krajów
        /// </param>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik rodzajów NFZ
        /// </returns>
        public static List<SlownikKodNazwa> OddzialyNfz(bool zKrajami, bool autoGenerate = false)
        {
            // The cached list is rebuilt when zKrajami differs from the choice it was built with.
            // Pass autoGenerate true to force a rebuild with the same choice.
            if (_oddzialyNfz == null || autoGenerate || _oddzialyNfzZKrajami != zKrajami)
            {
                // A forced rebuild with the same choice clears the list in place, so references
                // held from earlier calls see the new branch set. A different choice gets a new list.
                if (_oddzialyNfz == null || _oddzialyNfzZKrajami != zKrajami)
                {
                    _oddzialyNfz = new List<SlownikKodNazwa>();
                }
                else
                {
                    _oddzialyNfz.Clear();
                }

                _oddzialyNfzZKrajami = zKrajami;
                _oddzialyNfz.Add(new SlownikKodNazwa("X", "[Brak]", ""));
                // Branch entries come from Patient.Nfzy() on every rebuild. If that returns null
                // or an empty list, the result holds only "X" plus any countries.
                List<Patient> nfzy = Patient.Nfzy();
                if (nfzy != null && nfzy.Count > 0)
                {
                    foreach (var n in nfzy)
                    {
                        // Every "R" in the branch code is removed, not just a leading one. For
                        // example, "R07" becomes "07". The stored code is this stripped form, so
                        // lookups through Pobierz must use it.
                        string kod = n.Kod_NFZ.Replace("R", string.Empty);
                        // No description is passed here, so Opis falls back to the constructor's
                        // empty default.
                        _oddzialyNfz.Add(new SlownikKodNazwa(kod, n.Nazwa));                        
                    }
                }

                // Country entries are appended after the branches, using two-letter country codes,
                // so branch and country codes share one Kod space in this list.
                if (zKrajami)
                {
                    _oddzialyNfz.Add(new SlownikKodNazwa("AT", "Austria", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("BE", "Belgia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("BG", "Bułgaria", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("CY", "Cypr", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("CZ", "Czechy", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("DK", "Dania", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("EE", "Estonia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("FI", "Finlandia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("FR", "Francja", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("GR", "Grecja", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("ES", "Hiszpania", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("NL", "Holandia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("IS", "Islandia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("IE", "Irlandia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("LI", "Lichtenstein", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("LT", "Litwa", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("LU", "Luksemburg", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("LV", "Łotwa", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("MT", "Malta", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("DE", "Niemcy", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("NO", "Norwegia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("PT", "Portugalia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("RO", "Rumunia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("SK", "Słowacja", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("SI", "Słowenia", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("CH", "Szwajcaria", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("SE", "Szwecja", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("HU", "Węgry", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("GB", "Wielka Brytania", ""));
                    _oddzialyNfz.Add(new SlownikKodNazwa("IT", "Włochy", ""));
                }
            }

            return _oddzialyNfz;
        }

        /// <summary>
        /// Słownik odpłatności za usługę
        /// </summary>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik odpłatności wizyty
        /// </returns>
        public static List<SlownikKodNazwa> Odplatnosci(bool autoGenerate = false)
        {
            // Unlike the lists above, a rebuild here assigns a new list. References taken before
            // the rebuild keep the old instance.
            if (_odplatnosci == null || autoGenerate)
            {
                // The "no value" entry has an empty code, not "X". Lookups for an unset co-payment
                // must use string.Empty.
                _odplatnosci = new List<SlownikKodNazwa>()
                {
                    new SlownikKodNazwa(string.Empty, "[Brak]", ""),
                    new SlownikKodNazwa("B", "Bezpłatny", ""),
                    new SlownikKodNazwa("R", "Odpłatność ryczałtowa", ""),
                    new SlownikKodNazwa("30%", "Za odpłatnością 30% finansowania", ""),
                    new SlownikKodNazwa("50%", "Za odpłatnością 50% finansowania", ""),
                    new SlownikKodNazwa("100%", "Pełna odpłatność", "")
                };
            }

            return _odplatnosci;
        }

        /// <summary>
        /// Słownik podstaw zwolnienia z vat
        /// </summary>
        /// <param name="autoGenerate">
        /// Wymusza ponowne wygenerowanie słownika
        /// </param>
        /// <returns>
        /// Słownik podstaw vat
        /// </returns>
        public static List<SlownikKodNazwa> PodstawyVat(bool autoGenerate = false)
        {
            // A rebuild assigns a new list instance. Earlier references are not updated.
            if (_podstawyVat == null || autoGenerate)
            {
                // The "no exemption" entry uses an empty code. The other codes encode the article,
                // paragraph and point of the VAT act, and these are the values stored.
                _podstawyVat = new List<SlownikKodNazwa>()
                {
                    new SlownikKodNazwa(string.Empty, "[Brak]", ""),
                    new SlownikKodNazwa(
                            "43ust1pkt18", 
                            "Art. 43 ust. 1 pkt 18 ustawy o VAT",
                            "Usługi w zakresie opieki medycznej, służące profilaktyce, zachowaniu, ratowaniu, przywracaniu i poprawie zdrowia, oraz dostawę towarów i świadczenie usług ściśle z tymi usługami związane, wykonywane w ramach działalności leczniczej przez podmioty lecznicze - dot. wykonywania czynności w ramach własnego podmiotu leczniczego."),
                    new SlownikKodNazwa(
                            "43ust1pkt18a", 
                            "Art. 43 ust. 1 pkt 18a ustawy o VAT",
                            "Usługi w zakresie opieki medycznej, służące profilaktyce, zachowaniu, ratowaniu, przywracaniu i poprawie zdrowia, oraz dostawę towarów i świadczenie usług ściśle z tymi usługami związane, świadczone na rzecz podmiotów leczniczych na terenie ich przedsiębiorstw, w których wykonywana jest działalność lecznicza - dot. świadczeń kontraktowych."),
                    new SlownikKodNazwa(
                            "43ust1pkt19", 
                            "Art. 43 ust. 1 pkt 19 ustawy o VAT",
                            "Usługi w zakresie opieki medycznej, służące profilaktyce, zachowaniu, ratowaniu, przywracaniu i poprawie zdrowia, świadczone w ramach wykonywania zawodu lekarza i lekarza dentysty - dot. pozostałych przypadków, w tym udzielania świadczeń na rzecz pacjentów przyjmowanych we własnej praktyce.")
                };
            }

            return _podstawyVat;
        }

        /// <summary>
        /// Lista typów raportu z usługi EWUŚ
        /// </summary>
        /// <returns>
        /// Lista typów
        /// </returns>
        public static List<SlownikKodNazwa> EwusTypeList()
        {
            // A fresh list is returned on every call, with no caching.
            return new List<SlownikKodNazwa>()
            {
                new SlownikKodNazwa("LEK", "Lekarz", ""),
                new SlownikKodNazwa("SWD", "Świadczeniodawca", ""),
            };
        }

        /// <summary>
        /// Zwraca obiekt na podstawie filtra kodu
        /// </summary>
        /// <param name="kod">
        /// Kod zapytania
        /// </param>
        /// <param name="lista">
        /// Słownik do pobierania
        /// </param>
        /// <returns>
        /// Obiekt
        /// </returns>
        public static SlownikKodNazwa Pobierz(string kod, List<SlownikKodNazwa> lista)
        {
            // First throws InvalidOperationException when no entry has this code. A null lista
            // throws before filtering. Matching is exact and case-sensitive string equality. If
            // codes are duplicated, the earliest entry wins.
            return lista.Where(rodzaj => rodzaj.Kod == kod).First();
        }
    }
}
