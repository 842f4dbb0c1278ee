/*
 * Maps a clinic client row, either a patient or a contractor, and derives display names, address
 * lines, age and insurance status from its columns. The identity number column holds either a bare
 * number or a kind code, a colon and the number. PeselRodzaj and PeselNumer split that value into
 * two cached fields, and ustawPesel writes it back whenever either one is set. Age, months and the
 * age text all come from dataUrodzenia, which decodes a PESEL only when the kind is the PESEL one.
 * FindById, FindByPesel, Klienci and Pacjenci each open and dispose their own SurgeryDataModel,
 * and ComparePatientData asks the user in a message box before copying differing document values
 * into the stored record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Klient gabinetu: pacjent (rodzaj P) albo kontrahent (rodzaj K), np. instytucja, która może
    /// być płatnikiem wizyt. Numer identyfikacyjny (PESEL albo inny dokument) jest w kolumnie pesel_long: numer
    /// PESEL sam, inne rodzaje jako "Rodzaj:numer".
    /// </summary>
    [Table("patients")]
    public class Patient : MainObject
    {
        /// <summary>
        /// Kind code for a plain PESEL; it is never written into Pesel as a prefix, and a null or
        /// empty cached kind is treated the same way.
        /// </summary>
        private const string RODZAJ_PESEL = "Pesel";

        /// <summary>
        /// Used by the object initialiser in Nfzy and by Entity Framework when it builds rows;
        /// unlike the public constructor it sets no defaults.
        /// </summary>
        protected Patient()
        {
        }

        /// <summary>
        /// Nowy aktywny pacjent; nazwisko i imię mogą być puste (null).
        /// </summary>
        public Patient(string nazwisko, string imie)
        {
            Nazwisko = nazwisko;
            Imie = imie;
            Rodzaj = Consts.RodzajeKlientow.Pacjent;
            Aktywny = Consts.TakNie.Tak;
            Platnik = Consts.TakNie.Nie;
            Vip = Consts.TakNie.Nie;
            // The default NFZ branch is copied from the global parameters at creation, so a later
            // change of that parameter leaves existing objects as they are.
            Kod_NFZ = Parameter.Instance.DomyslnyKodNfz;
            Data_wprowadzenia = DateTime.Now;
            // Uid is assigned only here; rows loaded through the protected constructor keep their
            // stored value.
            Uid = NewGuid();
        }

        #region Dane mapowane

        [Column("rodzaj")]
        public string Rodzaj { get; set; }

        /// <summary>
        /// Nazwa kontrahenta; pacjent ma nazwę wg formatu z parametrów (Parameter.FormatNazwyPacjenta), także
        /// wczytany bez zapisanej nazwy, a przy zapisie trafia ona do kolumny.
        /// </summary>
        [Column("nazwa")]
        public string Nazwa
        {
            // A contractor returns the name as it was set. Every other kind, including a null
            // Rodzaj, rebuilds the name on each read from surname, first names, card text and
            // Pesel, so assigning Nazwa on a patient changes nothing that is read back.
            get { return Rodzaj == Consts.RodzajeKlientow.Kontrahent ? _nazwa : Parameter.GetPatientNameFromFormat("", Nazwisko, Imie, Imie2, Nr_karty_tekst, Pesel, "").Trim(); }
            set { _nazwa = value; }
        }
        private string _nazwa;

        [Column("nazwisko")]
        public string Nazwisko { get; set; }

        [Column("imie")]
        public string Imie { get; set; }

        [Column("imie2")]
        public string Imie2 { get; set; }

        [Column("pesel_long")]
        public string Pesel { get; set; }

        [Column("nip")]
        public string Nip { get; set; }

        [Column("nr_dow_os")]
        public string Nr_dow_os { get; set; }

        [Column("data_urodzenia")]
        public DateTime? Data_urodzenia { get; set; }

        [Column("plec")]
        public string Plec { get; set; }

        [Column("ulica")]
        public string Ulica { get; set; }

        [Column("nr_domu")]
        public string NrDomu { get; set; }

        [Column("nr_lokalu")]
        public string NrLokalu { get; set; }

        [Column("kod_pocztowy")]
        public string KodPocztowy { get; set; }

        [Column("miejscowosc")]
        public string Miejscowosc { get; set; }

        [Column("kraj")]
        public string Kraj { get; set; }

        [Column("telefon")]
        public string Telefon { get; set; }

        [Column("email")]
        public string Email { get; set; }

        [Column("kod_nfz")]
        public string Kod_NFZ { get; set; }

        [Column("uprawnienia")]
        public string Uprawnienia { get; set; }

        [Column("choroby_przewlekle")]
        public string ChorobyPrzewlekle { get; set; }

        [Column("ubezpieczony_w")]
        public string UbezpieczonyW { get; set; }

        [Column("nr_ubepieczenia")]
        public string NrUbepieczenia { get; set; }

        [Column("data_ubezpieczenia")]
        public DateTime? DataUbezpieczenia { get; set; }

        /// <summary>
        /// Do kiedy obowiązuje potwierdzenie prawa do świadczeń: dokument jest ważny przez 30 dni od daty potwierdzenia.
        /// </summary>
        [NotMapped]
        public DateTime? DataObowiazywaniaUbezpieczenia
        {
            // With no confirmation date the result is null, which KolorWgDatyObowiazywania turns
            // into the missing-data colour.
            get { return DataUbezpieczenia?.AddDays(30); }
        }

        [Column("nr_karty")]
        public int? Nr_karty { get; set; }

        [Column("nr_karty_tekst")]
        public string Nr_karty_tekst { get; set; }

        [Column("pracodawca_nazwa")]
        public string Pracodawca_nazwa { get; set; }

        [Column("pracodawca_nip")]
        public string Pracodawca_nip { get; set; }

        [Column("grupa_krwi")]
        public string GrupaKrwi { get; set; }

        [Column("opis")]
        public string Opis { get; set; }

        [Column("uwagi")]
        public string Uwagi { get; set; }

        [Column("informacja_dodatkowa")]
        public string InformacjaDodatkowa { get; set; }

        [Column("aktywny")]
        public string Aktywny { get; set; }

        [Column("platnik")]
        public string Platnik { get; set; }

        [Column("data_wprowadzenia")]
        public DateTime? Data_wprowadzenia { get; set; }

        [Column("data_modyfikacji")]
        public DateTime? Data_modyfikacji { get; set; }

        [Column("opiekun1_id")]
        public long? Opiekun1Id { get; set; }

        [Column("opiekun1_kod_pokrewienstwa")]
        public string Opiekun1KodPokrewienstwa { get; set; }

        [Column("opiekun2_id")]
        public long? Opiekun2Id { get; set; }

        [Column("opiekun2_kod_pokrewienstwa")]
        public string Opiekun2KodPokrewienstwa { get; set; }

        [Column("uczulenia")]
        public string Uczulenia { get; set; }

        [Column("vip")]
        public string Vip { get; set; }

        [Column("vip_info")]
        public string VipInfo { get; set; }

        [Column("uid")]
        public string Uid { get; set; }

        [Column("czas_modyfikacji")]
        public DateTime? CzasModyfikacji { get; set; }

        [Column("stopien")]
        public string Stopien { get; set; }

        [Column("jednostka")]
        public string Jednostka { get; set; }

        [Column("stanowisko")]
        public string Stanowisko { get; set; }

        #endregion

        #region Dane wyliczane

        /// <summary>
        /// XmlIgnore stops XML serialisation from following this self-reference.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public Patient Self
        {
            get { return this; }
        }

        [NotMapped]
        public string Imiona
        {
            get { return polacz(" ", Imie, Imie2); }
        }

        [NotMapped]
        public string ImieNazwisko
        {
            // Contractors show their stored name in both name orders. For patients, empty parts
            // are skipped, so a missing first name gives just the surname with no leading space.
            get { return Rodzaj == Consts.RodzajeKlientow.Kontrahent ? Nazwa : polacz(" ", Imie, Nazwisko); }
        }

        [NotMapped]
        public string NazwiskoImie
        {
            get { return Rodzaj == Consts.RodzajeKlientow.Kontrahent ? Nazwa : polacz(" ", Nazwisko, Imie); }
        }

        [NotMapped]
        public string NazwiskoImiePesel
        {
            // Uses PeselNumer, so the kind prefix is left out, and reading this property fills the
            // cached split when it is still empty.
            get { return polacz(" ", NazwiskoImie, PeselNumer); }
        }

        [NotMapped]
        public string NazwiskoImieOpis
        {
            get { return polacz(" - ", NazwiskoImie, Opis); }
        }

        /// <summary>
        /// Rodzaj numeru identyfikacyjnego (KodNazwa.RodzajePesel): Pesel, EKUZ, NrNFZ,
        /// CertZastEKUZ. Ustawiony zmienia zapis w Pesel.
        /// </summary>
        [NotMapped]
        public string PeselRodzaj
        {
            // Falls back to the PESEL kind without parsing Pesel, so a prefixed value reads as
            // PESEL here until PeselNumer is read or SetPeselNumerRodzaj is called.
            get { return _peselRodzaj ?? RODZAJ_PESEL; }
            set
            {
                _peselRodzaj = value;
                // ustawPesel joins the new kind with the cached number, and a null cached number
                // counts as empty.
                ustawPesel();
            }
        }
        private string _peselRodzaj;

        /// <summary> Numer identyfikacyjny bez rodzaju. Ustawiony zmienia zapis w Pesel. </summary>
        [NotMapped]
        public string PeselNumer
        {
            get
            {
                // Null means the split has not been made yet; an empty number left by a split
                // stays empty and does not start a new parse.
                if (_peselNumer == null)
                {
                    SetPeselNumerRodzaj();
                }
                return _peselNumer;
            }
            set
            {
                _peselNumer = value;
                ustawPesel();
            }
        }
        private string _peselNumer;

        /// <summary> Rozdziela zapis Pesel na rodzaj numeru i numer. </summary>
        public void SetPeselNumerRodzaj()
        {
            var pesel = Pesel ?? string.Empty;
            int i = pesel.IndexOf(':');
            // The prefix counts as a kind only when it is non-empty (i > 0) and equals one of the
            // codes from KodNazwa.RodzajePesel. If EKUZ is among them, "EKUZ:123" splits into EKUZ
            // and 123, while ":123" or an unknown prefix keeps the whole text as a PESEL number.
            if (i > 0 && KodNazwa.RodzajePesel().Any(r => r.Kod == pesel.Substring(0, i)))
            {
                _peselRodzaj = pesel.Substring(0, i);
                _peselNumer = pesel.Substring(i + 1);
            }
            else
            {
                _peselRodzaj = RODZAJ_PESEL;
                _peselNumer = pesel;
            }
        }

        private void ustawPesel()
        {
            var numer = _peselNumer ?? string.Empty;
            // Example: kind EKUZ and number 123 give "EKUZ:123"; the PESEL kind or no kind gives
            // the bare number, and a null number is stored as an empty string, never as null.
            Pesel = (string.IsNullOrEmpty(_peselRodzaj) || _peselRodzaj == RODZAJ_PESEL) ? numer : _peselRodzaj + ":" + numer;
        }

        [NotMapped]
        public string UlicaZNumerami
        {
            get { return PobierzUliceZNumerami(Ulica, NrDomu, NrLokalu); }
        }

        /// <summary> Adres w dwóch wierszach: ulica z numerami oraz kod i miejscowość. </summary>
        [NotMapped]
        public string DaneAdresowe
        {
            get
            {
                var wiersz2 = polacz(" ", KodPocztowy, Miejscowosc);
                // Empty lines are dropped, so with no street and no numbers the result is just the
                // postcode and town on one line.
                return polacz(Environment.NewLine, UlicaZNumerami, wiersz2);
            }
        }

        /// <summary> Data urodzenia; gdy nie jest podana, z numeru PESEL. </summary>
        private DateTime? dataUrodzenia()
        {
            if (Data_urodzenia.HasValue)
            {
                return Data_urodzenia;
            }
            // A number of another kind is not decoded, so such a client with no stored birth date
            // has no age.
            return DataUrodzeniaZPesel(PeselRodzaj == RODZAJ_PESEL ? PeselNumer : null);
        }

        /// <summary> Pełne lata życia na dziś; null bez daty urodzenia. </summary>
        [NotMapped]
        public int? Wiek
        {
            get
            {
                var dataUr = dataUrodzenia();
                if (!dataUr.HasValue)
                {
                    return null;
                }
                // When this year's birthday is still ahead, the year difference is one too high:
                // today minus that many years falls before the birth date, so one is subtracted.
                int lata = DateTime.Today.Year - dataUr.Value.Year;
                if (dataUr.Value.Date > DateTime.Today.AddYears(-lata))
                {
                    lata--;
                }
                return lata;
            }
        }

        /// <summary> Pełne miesiące życia ponad pełne lata; null bez daty urodzenia. </summary>
        [NotMapped]
        public int? Miesiace
        {
            get
            {
                var dataUr = dataUrodzenia();
                if (!dataUr.HasValue || !Wiek.HasValue)
                {
                    return null;
                }
                // Counts whole months from the last birthday up to today; five months and a few
                // days after the birthday, the loop stops at 5.
                var odUrodzin = dataUr.Value.Date.AddYears(Wiek.Value);
                int miesiace = 0;
                while (odUrodzin.AddMonths(miesiace + 1) <= DateTime.Today)
                {
                    miesiace++;
                }
                return miesiace;
            }
        }

        /// <summary> Wiek opisowo: "5 lat", a u dzieci do 2 lat także miesiące. </summary>
        [NotMapped]
        public string WiekAsString
        {
            get
            {
                if (!Wiek.HasValue)
                {
                    return null;
                }
                // Under two full years the months are appended; Miesiace is not null here because
                // it uses the same birth date that gave Wiek a value.
                if (Wiek.Value < 2)
                {
                    return string.Format("{0} l. {1} mies.", Wiek.Value, Miesiace);
                }
                return string.Format("{0} l.", Wiek.Value);
            }
        }

        [NotMapped]
        public bool VipAsBool
        {
            get { return Vip == Consts.TakNie.Tak; }
            // Any stored value other than the yes code reads as false, and writing always stores
            // either yes or no.
            set { Vip = value ? Consts.TakNie.Tak : Consts.TakNie.Nie; }
        }

        /// <summary> Indeks ikony VIP: 0 szara gwiazdka, 1 żółta. </summary>
        [NotMapped]
        public int VipAsImageIndex
        {
            get { return VipAsBool ? 1 : 0; }
        }

        /// <summary>
        /// Kolor wg daty obowiązywania ubezpieczenia: brak daty - kolorBrak, data przeszła -
        /// kolorBlad, w pozostałych przypadkach kolorOk.
        /// </summary>
        public Color KolorWgDatyObowiazywania(Color kolorBlad, Color kolorOk, Color kolorBrak)
        {
            if (!DataObowiazywaniaUbezpieczenia.HasValue)
            {
                return kolorBrak;
            }
            // Only the date part is compared, so the last day of validity still gives kolorOk;
            // after a confirmation today, the colour stays kolorOk up to and including the 30th
            // day.
            return DataObowiazywaniaUbezpieczenia.Value.Date < DateTime.Today ? kolorBlad : kolorOk;
        }

        #endregion

        public override string ToString()
        {
            return NazwiskoImie;
        }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // The heading line is appended before any check, so it is in errorsList even when the
            // method returns true.
            errorsList.AppendLine(String.Format("Nie można usunąć pacjenta '{0}' ponieważ:", NazwiskoImie));
            bool result = true;
            // Both checks always run, so both reasons are listed when the client is the patient on
            // some visits and the payer on others.
            if (detailsExists(model, "visits", "pacjent_id"))
            {
                errorsList.AppendLine("Znaleziono wizyty pacjenta");
                result = false;
            }
            if (detailsExists(model, "visits", "platnik_id"))
            {
                errorsList.AppendLine("Znaleziono wizyty, których płatnikiem jest wybrany klient");
                result = false;
            }
            return result;
        }

        #region Metody statyczne

        private static string polacz(string separator, params string[] czesci)
        {
            // Null and empty parts are skipped, so no doubled or trailing separators appear; if
            // every part is empty the result is an empty string, never null.
            return string.Join(separator, czesci.Where(c => !string.IsNullOrEmpty(c)));
        }

        /// <summary>
        /// Ulica z numerem domu i lokalu, np. "Polna 5/12"; bez ulicy sam numer.
        /// </summary>
        public static string PobierzUliceZNumerami(string ulica, string nrDomu, string nrLokalu)
        {
            // Example: "Polna", "5", "12" give "Polna 5/12"; a flat number with no house number
            // gives "/12", and with neither number only the street remains.
            var numer = nrDomu ?? string.Empty;
            if (!string.IsNullOrEmpty(nrLokalu))
            {
                numer = numer + "/" + nrLokalu;
            }
            return polacz(" ", ulica, numer);
        }

        /// <summary> Data urodzenia zapisana w poprawnym numerze PESEL; inaczej null. </summary>
        public static DateTime? DataUrodzeniaZPesel(string pesel)
        {
            // Only the length, the digits and a real calendar date are checked here.
            if (string.IsNullOrEmpty(pesel) || pesel.Length != 11 || !pesel.All(char.IsDigit))
            {
                return null;
            }
            int rok = int.Parse(pesel.Substring(0, 2));
            int miesiac = int.Parse(pesel.Substring(2, 2));
            int dzien = int.Parse(pesel.Substring(4, 2));
            // Stulecie jest zapisane w miesiącu: +80 (1800), 0 (1900), +20 (2000), +40 (2100), +60 (2200).
            int stulecie = 1900;
            // Example: year digits 03 and month digits 25 fall in the over-20 branch, giving year
            // 2003 and month 5; month digits above 92 still leave a month over 12 and fail the
            // check below.
            if (miesiac > 80) { stulecie = 1800; miesiac -= 80; }
            else if (miesiac > 60) { stulecie = 2200; miesiac -= 60; }
            else if (miesiac > 40) { stulecie = 2100; miesiac -= 40; }
            else if (miesiac > 20) { stulecie = 2000; miesiac -= 20; }
            // DaysInMonth gets the full year, so a 29th of February passes only in leap years, and
            // an impossible date returns null before the DateTime constructor could throw.
            if (miesiac < 1 || miesiac > 12 || dzien < 1 || dzien > DateTime.DaysInMonth(stulecie + rok, miesiac))
            {
                return null;
            }
            return new DateTime(stulecie + rok, miesiac, dzien);
        }

        public static Patient FindById(long id)
        {
            using (var model = new SurgeryDataModel())
            {
                // The context is disposed before the method returns, so the patient is no longer
                // tracked by a live model.
                return model.Patients.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary> Pacjent o danym numerze identyfikacyjnym (z rodzajem albo bez). </summary>
        public static Patient FindByPesel(string pesel)
        {
            if (string.IsNullOrEmpty(pesel))
            {
                return null;
            }
            using (var model = new SurgeryDataModel())
            {
                // A stored value matches when it equals the text or ends with a colon and the
                // text, so a bare number also finds records stored with a kind prefix. Only the
                // first match is returned, and with no ordering, which of several matches comes
                // back is up to the database.
                var koniec = ":" + pesel;
                return model.Patients.FirstOrDefault(p => p.Pesel == pesel || p.Pesel.EndsWith(koniec));
            }
        }

        /// <summary> Klienci (pacjenci i kontrahenci) posortowani wg nazwiska i imienia. </summary>
        public static List<Patient> Klienci()
        {
            using (var model = new SurgeryDataModel())
            {
                // The last key orders clients whose surname and first name are equal, such as
                // contractors without them, by the stored name column.
                return model.Patients.OrderBy(p => p.Nazwisko).ThenBy(p => p.Imie).ThenBy(p => p.Nazwa).ToList();
            }
        }

        /// <summary> Pacjenci (bez kontrahentów); tylkoAktywni pomija nieaktywnych. </summary>
        public static List<Patient> Pacjenci(bool tylkoAktywni)
        {
            using (var model = new SurgeryDataModel())
            {
                // A null kind counts as a patient, and below, a null active flag counts as active.
                var pacjenci = model.Patients.Where(p => p.Rodzaj == null || p.Rodzaj != Consts.RodzajeKlientow.Kontrahent);
                if (tylkoAktywni)
                {
                    pacjenci = pacjenci.Where(p => p.Aktywny == null || p.Aktywny != Consts.TakNie.Nie);
                }
                return pacjenci.OrderBy(p => p.Nazwisko).ThenBy(p => p.Imie).ToList();
            }
        }

        /// <summary> Oddziały wojewódzkie NFZ jako klienci z kodem oddziału i nazwą. </summary>
        public static List<Patient> Nfzy()
        {
            var oddzialy = new[]
            {
                "Dolnośląski", "Kujawsko-Pomorski", "Lubelski", "Lubuski", "Łódzki", "Małopolski", "Mazowiecki", "Opolski",
                "Podkarpacki", "Podlaski", "Pomorski", "Śląski", "Świętokrzyski", "Warmińsko-Mazurski", "Wielkopolski", "Zachodniopomorski"
            };
            // The clients are built in memory and not saved; each gets a two-digit code from its
            // position, 01 for the first name up to 16 for the last. Because their kind is
            // contractor, the Nazwa getter returns the name set here.
            return oddzialy.Select((nazwa, i) => new Patient
            {
                Rodzaj = Consts.RodzajeKlientow.Kontrahent,
                Kod_NFZ = (i + 1).ToString("00"),
                Nazwa = nazwa + " Oddział Wojewódzki NFZ"
            }).ToList();
        }

        public static List<KodNazwa> PlecLista()
        {
            return new List<KodNazwa>
            {
                new KodNazwa(Consts.Plec.Kobieta, "Kobieta"),
                new KodNazwa(Consts.Plec.Mezczyzna, "Mężczyzna")
            };
        }

        public static List<KodNazwa> UbezpieczonyWLista()
        {
            return new List<KodNazwa>
            {
                new KodNazwa("NFZ", "Narodowy Fundusz Zdrowia"),
                new KodNazwa("KRUS", "KRUS"),
                new KodNazwa("ZUS", "ZUS"),
                new KodNazwa("INNE", "Inne")
            };
        }

        /// <summary>
        /// Porównuje dane pacjenta zapisane na dokumencie z danymi w kartotece pacjenta 'id'.
        /// Porównywane są tylko podane (nie null) wartości; gdy się różnią, użytkownik może
        /// przepisać je do kartoteki.
        /// </summary>
        public static void ComparePatientData(long id, string nazwisko, string imie, string imie2, string ulica, string nrDomu, string nrLokalu,
            string kodPocztowy, string miejscowosc, string kraj, string dataUrodzenia, string plec, string pesel, string nip,
            string kodNfz, string uprawnienia, string chorobyPrzewlekle, string telefon, string email, string uwagi)
        {
            if (id <= 0)
            {
                return;
            }
            using (var model = new SurgeryDataModel())
            {
                var pacjent = model.Patients.FirstOrDefault(p => p.Id == id);
                if (pacjent == null)
                {
                    return;
                }
                var roznice = new StringBuilder();
                var zmiany = new List<Action>();
                // Only a non-null document value is compared, and a null stored value counts as
                // empty, so an empty document value against a null field is no difference. Each
                // change is held in a closure and applied only after the user agrees.
                Action<string, string, string, Action<string>> porownaj = (nazwa, wKartotece, naDokumencie, ustaw) =>
                {
                    if (naDokumencie != null && (wKartotece ?? string.Empty) != naDokumencie)
                    {
                        roznice.AppendLine(string.Format("{0}: '{1}' -> '{2}'", nazwa, wKartotece, naDokumencie));
                        zmiany.Add(() => ustaw(naDokumencie));
                    }
                };
                porownaj("Nazwisko", pacjent.Nazwisko, nazwisko, v => pacjent.Nazwisko = v);
                porownaj("Imię", pacjent.Imie, imie, v => pacjent.Imie = v);
                porownaj("Drugie imię", pacjent.Imie2, imie2, v => pacjent.Imie2 = v);
                porownaj("Ulica", pacjent.Ulica, ulica, v => pacjent.Ulica = v);
                porownaj("Nr domu", pacjent.NrDomu, nrDomu, v => pacjent.NrDomu = v);
                porownaj("Nr lokalu", pacjent.NrLokalu, nrLokalu, v => pacjent.NrLokalu = v);
                porownaj("Kod pocztowy", pacjent.KodPocztowy, kodPocztowy, v => pacjent.KodPocztowy = v);
                porownaj("Miejscowość", pacjent.Miejscowosc, miejscowosc, v => pacjent.Miejscowosc = v);
                porownaj("Kraj", pacjent.Kraj, kraj, v => pacjent.Kraj = v);
                // PESEL is compared as the raw stored text, so a stored kind prefix makes a bare
                // document number count as different.
                porownaj("PESEL", pacjent.Pesel, pesel, v => pacjent.Pesel = v);
                porownaj("NIP", pacjent.Nip, nip, v => pacjent.Nip = v);
                porownaj("Oddział NFZ", pacjent.Kod_NFZ, kodNfz, v => pacjent.Kod_NFZ = v);
                porownaj("Uprawnienia", pacjent.Uprawnienia, uprawnienia, v => pacjent.Uprawnienia = v);
                porownaj("Choroby przewlekłe", pacjent.ChorobyPrzewlekle, chorobyPrzewlekle, v => pacjent.ChorobyPrzewlekle = v);
                porownaj("Płeć", pacjent.Plec, plec, v => pacjent.Plec = v);
                porownaj("Telefon", pacjent.Telefon, telefon, v => pacjent.Telefon = v);
                porownaj("E-mail", pacjent.Email, email, v => pacjent.Email = v);
                porownaj("Uwagi", pacjent.Uwagi, uwagi, v => pacjent.Uwagi = v);
                DateTime data;
                // Text that does not parse is ignored; the parse uses the current culture and
                // keeps any time part, which then takes part in the comparison.
                if (dataUrodzenia != null && DateTime.TryParse(dataUrodzenia, out data) && pacjent.Data_urodzenia != data)
                {
                    roznice.AppendLine(string.Format("Data urodzenia: '{0:d}' -> '{1:d}'", pacjent.Data_urodzenia, data));
                    zmiany.Add(() => pacjent.Data_urodzenia = data);
                }

                // The question is shown only when at least one difference was found; answering No
                // leaves the record unchanged and nothing is saved.
                if (zmiany.Count > 0 && MessageBox.Show(
                        "Dane pacjenta na dokumencie różnią się od danych w kartotece:" + Environment.NewLine + roznice +
                        Environment.NewLine + "Czy zapisać je w kartotece pacjenta?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    zmiany.ForEach(z => z());
                    // Both modification fields are stamped only when changes are actually saved.
                    pacjent.Data_modyfikacji = DateTime.Now;
                    pacjent.CzasModyfikacji = DateTime.Now;
                    model.SaveChanges();
                }
            }
        }

        #endregion
    }
}
