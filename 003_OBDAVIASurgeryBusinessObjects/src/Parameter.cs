/*
 * Holds the program's single settings row, exposed through a lazily created, lock-guarded
 * singleton loaded from the Parameters table of one shared static data model. On first access it
 * adds the rodzaj_faktury column to older databases, then loads the first row, or inserts a new
 * row with a fresh EwusLogin when the table is empty. Extra settings are kept as a JSON string and
 * parsed into ParametryDodatkowe on demand. Zapisz serializes them back before saving, and Anuluj
 * reloads the row and parses them again. Static helpers build patient-name expressions from the
 * stored format, and PodajFormatKarty infers a card number format from a sample number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Obdavia.Synchronization.Www;
using OBDAVIA.Surgery.BusinessObjects.Ewus;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class Parameter
    {
        /// <summary>
        /// Guards the first creation of _instance, so the schema check, the load and any insert are
        /// done inside a single lock.
        /// </summary>
        private static readonly object SyncRoot = new object(); // Mechanizm lock

        /// <summary>
        /// One context shared by every caller. The singleton stays tracked by it, which is why
        /// Zapisz and Anuluj can save or reload the instance without attaching it first.
        /// </summary>
        private static readonly SurgeryDataModel Model = new SurgeryDataModel();
        /// <summary>
        /// Volatile, so a thread that skips the lock still sees the instance assigned by another
        /// thread.
        /// </summary>
        private static volatile Parameter _instance;

        /// <summary>
        /// Recomputed from the mapped string on every get, so it never holds its own state between
        /// reads.
        /// </summary>
        private bool _karta_pacjenta_auto_bool;

        private string _format_faktury;
        private ParametersAdditional _parametryDodatkowe;

        /// <summary>
        /// Sets calendar defaults of 0 to 20 and creates Teksty before any property is assigned.
        /// The Rodzaj_faktury setter calls Teksty.UstawTeksty when a loaded row is filled in, so
        /// Teksty must already exist at that point.
        /// </summary>
        protected Parameter()
        {
            Kalendarz_godz_do = 20;
            Kalendarz_godz_od = 0;

            Teksty = new DisplayTexts();
            Teksty.UstawTeksty(Consts.RodzajeFaktury.Faktura);
        }

        public static Parameter Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        // The column check must come before ToList, because the query maps the
                        // rodzaj_faktury column and would fail on a database that lacks it.
                        DodajKolumneRodzajuFaktury();
                        var parametry = Model.Parameters.ToList();
                        // An empty table gets a new row with an EwusLogin attached. It is saved at
                        // once, so later code sees a persisted row with a generated Id.
                        if (!parametry.Any())
                        {
                            _instance = new Parameter
                                {
                                    EwusLogin = new EwusLogin()
                                };
                            Model.Parameters.Add(_instance);
                            Model.SaveChanges();
                        }
                        else
                            _instance = parametry[0];
                    }
                }

                // Runs on every access, not only the first, so extra parameters that were set to
                // null are parsed again from ParametryJson.
                if (_instance.ParametryDodatkowe == null)
                    _instance.SetParametryDodatkowe();

                return _instance;
            }
        }

        /// <summary>
        /// Baza sprzed kolumny rodzaju faktury (nowa instalacja ma ją w schemacie) dostaje ją przed
        /// pierwszym odczytem parametrów.
        /// </summary>
        private static void DodajKolumneRodzajuFaktury()
        {
            // Counts columns named rodzaj_faktury in the SQLite table info. A count of zero means
            // an older schema, and the added column's DEFAULT fills it for rows that already
            // exist.
            if (Model.Database.SqlQuery<int>("select count(*) from pragma_table_info('parameters') where name = 'rodzaj_faktury'").First() == 0)
                Model.Database.ExecuteSqlCommand("ALTER TABLE parameters ADD rodzaj_faktury nvarchar(1) DEFAULT 'F'");
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id { get; set; }
        public string Karta_pacjenta_auto { get; set; }

        #region Czy karta pacjenta tworzona jest automatycznie

        [NotMapped]
        public virtual bool Karta_pacjenta_auto_bool
        {
            get
            {
                // Only a value equal to Consts.TakNie.Tak gives true; null or any other text gives
                // false.
                _karta_pacjenta_auto_bool = (Karta_pacjenta_auto == Consts.TakNie.Tak);

                return _karta_pacjenta_auto_bool;
            }

            set
            {
                _karta_pacjenta_auto_bool = value;

                // The bool itself is not mapped, so the setter writes Tak or Nie into the mapped
                // string, and that is what gets saved.
                if (_karta_pacjenta_auto_bool)
                    Karta_pacjenta_auto = Consts.TakNie.Tak;
                else
                    Karta_pacjenta_auto = Consts.TakNie.Nie;
            }
        }

        #endregion

        /// <summary>
        ///     Domyślny format wyświetlanego numeru karty pacjenta.
        /// </summary>
        public virtual string Karta_pacjenta_numer_format { get; set; }

        /// <summary>
        ///     Aktualny format wyświetlanego numeru faktury/rachunku.
        /// </summary>
        public string Format_faktury
        {
            get
            {
                // A null or empty value is replaced with "<nr>/yyyy" and kept in the field.
                // Because the property is mapped, the default is also what a later save writes.
                if (string.IsNullOrEmpty(_format_faktury))
                    _format_faktury = "<nr>" + "/yyyy";

                return _format_faktury;
            }
            set { _format_faktury = value; }
        }

        private string _rodzaj_faktury;

        /// <summary>
        ///     Rodzaj dokumentu sprzedaży (Consts.RodzajeFaktury): faktura albo rachunek; ustawia teksty.
        /// </summary>
        [Column("rodzaj_faktury")]
        public string Rodzaj_faktury
        {
            get { return _rodzaj_faktury; }
            set
            {
                _rodzaj_faktury = value;
                // The text set follows the document kind; this also happens when the row is loaded
                // from the database.
                Teksty.UstawTeksty(value);
            }
        }

        public string Bank_konto { get; set; }

        public string Bank_nazwa { get; set; }

        [NotMapped]
        public DisplayTexts Teksty { get; set; }

        #region Ilość minut wizyty

        [Column("ilosc_minut_wizyty")]
        public int Ilosc_minut_wizyty { get; set; }

        [Column("ilosc_minut_wizyty_1")]
        public int Ilosc_minut_wizyty1 { get; set; }

        #endregion

        #region Godziny widoczne w kalendarzu od i do

        /// <summary>
        /// Byte-typed, so the stored hours are limited to 0–255.
        /// </summary>
        public byte Kalendarz_godz_od { get; set; }
        public byte Kalendarz_godz_do { get; set; }

        #endregion

        public string Wystawil_fakture { get; set; }

        public string Domyslny_pkwiu { get; set; }

        #region Dane dotyczące świadczeniodawcy

        [Column("sp_id")]
        public int SpId { get; set; }

        [Column("sp_nazwa")]
        public string SpNazwa { get; set; }

        [Column("sp_adres")]
        public string SpAdres { get; set; }

        [Column("sp_kod_pocztowy")]
        public string SpKodPocztowy { get; set; }

        [Column("sp_miasto")]
        public string SpMiasto { get; set; }

        [Column("sp_telefon")]
        public string SpTelefon { get; set; }

        [Column("sp_identyfikator")]
        public string SpIdentyfikator { get; set; }
        [Column("sp_nr_umowy")]
        public string SpNrUmowy { get; set; }

        public string Nwz { get; set; }

        #endregion

        #region Dane dotyczące lekarza

        [Column("uz_adres")]
        public string UzAdres { get; set; }
        [Column("uz_kontakt")]
        public string UzKontakt { get; set; }
        [Column("uz_kod_pocztowy")]
        public string UzKodPocztowy { get; set; }
        [Column("uz_miasto")]
        public string UzMiasto { get; set; }

        public string UzNazwa { get; set; }

        public string UzNip { get; set; }

        public DateTime? UtcModificationTime { get; set; }

        [Column("domyslny_kod_nfz")]
        public string DomyslnyKodNfz { get; set; }

        /// <summary>
        /// Order matters: the password is prepared, then ParametryDodatkowe is serialized into
        /// ParametryJson, and only then is SaveChanges called. SaveChanges commits every pending
        /// change on the shared model, not only this object.
        /// </summary>
        public virtual void Zapisz()
        {

            EwusLogin.SetPasswordFromOpen();
            SetParametryJson();
            Model.SaveChanges();
        }

        /// <summary>
        /// Uzupełnia dane dotyczące uzytkownika pobierając je z WWW
        /// </summary>
        public void AssignFromWww(bool assignDate = true)
        {
            // With no WWW client, nothing changes. Passing assignDate false copies the address
            // data but keeps the current UtcModificationTime.
            WwwClient wwwClient = CommonParams.WwwClient;
            if (wwwClient != null)
            {
                UzNazwa = wwwClient.Name;
                UzKodPocztowy = wwwClient.PostalCode;
                UzMiasto = wwwClient.City;
                UzAdres = wwwClient.Address;
                UzNip = wwwClient.Nip;
                if (assignDate)
                    UtcModificationTime = wwwClient.UtcModificationTime;
            }
        }

        public virtual void Anuluj()
        {
            // Only a row that already has a database Id is reloaded. Reload overwrites unsaved
            // edits, including ParametryJson, and ParametryDodatkowe is then rebuilt from it,
            // dropping in-memory changes. With Id 0 nothing happens.
            if (Id > 0)
            {
                Model.Entry(this).Reload();
                SetParametryDodatkowe();
            }
        }

        #endregion

        #region Klasa RodzajFaktury

        public class RodzajFaktury
        {
            public RodzajFaktury(string kod, string nazwa)
            {
                Kod = kod;
                Nazwa = nazwa;
            }

            public string Kod { get; set; }
            public string Nazwa { get; set; }

            /// <summary>
            /// Returns a new list with two entries on each call, so callers may change it freely.
            /// </summary>
            public static List<RodzajFaktury> RodzajeFaktur()
            {
                var rodzajeF = new List<RodzajFaktury>
                    {
                        new RodzajFaktury(Consts.RodzajeFaktury.Faktura, "Faktura"),
                        new RodzajFaktury(Consts.RodzajeFaktury.Rachunek, "Rachunek")
                    };

                return rodzajeF;
            }
        }

        #endregion

        #region WŁASNE FORMATY

        /// <summary>
        /// Zwraca i ustawia format z jakim mają być wyświetlane informacje o pacjencie : Nazwisko I Imie Nr_karty_tekst
        /// parametry : Nazwisko, Imie, Nr_karty_tekst
        /// </summary>
        /// <param name="className">Nazwa obiektu lub klasy do którego należą atrybuty</param>
        /// <param name="nazwisko">Nazwa atrybutu lub metody dla nazwiska</param>
        /// <param name="imie">Nazwa atrybutu lub metody dla imienia</param>
        /// <param name="nrKarty">Nazwa atrybutu lub metody dla nr karty</param>
        /// <returns></returns>
        public static string GetPatientNameExpression(string className = "Pacjent.", string nazwisko = "Nazwisko", string imie = "Imie", string imie2 = "Imie2", string nrKarty = "Nr_karty_tekst", string pesel = "Pesel", string nazwa = "Nazwa")
        {
            // Builds an expression from the stored format by swapping each placeholder for
            // className plus a member name. With no stored format and default arguments, the
            // result is "Pacjent.Nazwisko + ' ' + Pacjent.Imie".
            var format = Instance.FormatNazwyPacjenta;
            if (string.IsNullOrEmpty(format))
                format = "{Nazwisko} + ' ' + {Imie}";

            format = format.Replace("{Nazwisko}", className + nazwisko);
            format = format.Replace("{Imie}", className + imie);
            format = format.Replace("{Imie2}", className + imie2);
            format = format.Replace("{NrKarty}", className + nrKarty);
            format = format.Replace("{Pesel}", className + pesel);
            format = format.Replace("{Nazwa}", className + nazwa);

            return format;
        }

        public static string GetPatientNameFromFormat(string className = "Pacjent.", string nazwisko = "Nazwisko", string imie = "Imie", string imie2 = "Imie2", string nrKarty = "Nr_karty_tekst", string pesel = "Pesel", string nazwa = "Nazwa")
        {
            // Strips the concatenation syntax to get a plain template. "{Nazwisko} + ' ' + {Imie}"
            // becomes "{Nazwisko}+' '+{Imie}", then "{Nazwisko}' '{Imie}", then "{Nazwisko}
            // {Imie}". The final replacements give "Pacjent.Nazwisko Pacjent.Imie".
            var format = (Instance.FormatNazwyPacjenta ?? string.Empty).Replace(" + ", "+").Replace(" +", "+").Replace("+ ", "+").Replace("+", "").Replace("' '", " ");
            if (string.IsNullOrEmpty(format))
                format = "{Nazwisko} {Imie}";

            format = format.Replace("{Nazwisko}", className + nazwisko);
            format = format.Replace("{Imie}", className + imie);
            format = format.Replace("{Imie2}", className + imie2);
            format = format.Replace("{NrKarty}", className + nrKarty);
            format = format.Replace("{Pesel}", className + pesel);
            format = format.Replace("{Nazwa}", className + nazwa);

            return format;
        }

        #endregion

        #region WŁASNE FORMATY - format nazwy pacjenta

        /// <summary>
        /// Format nazwy odczytywany z parametrów programu
        /// </summary>
        [Column("format_nazwy_pacjenta")]
        public string FormatNazwyPacjenta { get; set; }

        #endregion

        /// <summary>
        /// Wersja bazy danych. 
        /// </summary>
        [Column("wersja")]
        public int? Wersja { get; set; }

        /// <summary>
        /// Folder zapasowy podany w ustawieniach
        /// </summary>
        [Column("folder_kopii_zapasowej")]
        public string FolderKopiiZapasowej { get; set; }

        #region Dane do PDF ewus

        public EwusLogin EwusLogin { get; set; }

        [NotMapped]
        public string NazwaDaneAdresoweIKontaktowe
        {
            get
            {
                // Name first, then the address line, then the contact line, each on a new line.
                // For UzAdres "ul. X", code "00-001", city "Y" and no contact, the address line is
                // "ul. X, 00-001 Y". Empty parts add no separator, except that a null UzAdres
                // still gets the ", " before a postal code.
                string daneAdresoweIKontaktowe = UzNazwa;

                string adres = UzAdres;

                if (!string.IsNullOrEmpty(UzKodPocztowy))
                    adres += ", " + UzKodPocztowy;
                if (!string.IsNullOrEmpty(UzMiasto))
                    adres += " " + UzMiasto;

                if (!string.IsNullOrEmpty(adres))
                    daneAdresoweIKontaktowe += Environment.NewLine + adres;

                if (!string.IsNullOrEmpty(UzKontakt))
                    daneAdresoweIKontaktowe += Environment.NewLine + UzKontakt;

                return daneAdresoweIKontaktowe;

            }
        }
        #endregion

        #region Parametry Dodatkowe

        [NotMapped]
        public ParametersAdditional ParametryDodatkowe
        {
            get
            {
                // Parsed lazily from the JSON column the first time it is read after being null.
                if (_parametryDodatkowe == null)
                    _parametryDodatkowe = ParametersAdditional.GetParamParameters(ParametryJson);

                return _parametryDodatkowe;
            }

            set { _parametryDodatkowe = value; }
        }

        [Column("parametry_json")]
        public string ParametryJson { get; private set; }

        public void SetParametryJson()
        {
            // Null extra parameters clear the column rather than keeping the old JSON.
            if (ParametryDodatkowe != null)
                ParametryJson = ParametryDodatkowe.GetUserParametersAsString();
            else ParametryJson = null;
        }

        public void SetParametryDodatkowe()
        {
            ParametryDodatkowe = ParametersAdditional.GetParamParameters(ParametryJson);
        }

        #endregion

        /// <summary>
        /// Returns null with wygenerowanyNumer 0 when no format can be inferred, or when the
        /// singleton was never created. "42" gives "&lt;nr&gt;" and 42. "15/2023" gives
        /// "&lt;nr&gt;/yyyy" and 15. "7/05" gives "&lt;nr&gt;/yy" and 7. "3/500" sets the number to
        /// 3 but returns null. Input with two slashes gives null and 0.
        /// </summary>
        public string PodajFormatKarty(string numerKarty, out int wygenerowanyNumer)
        {
            string formatKarty = null;
            wygenerowanyNumer = 0;

            if (_instance != null)
            {
                if (numerKarty.Contains("/"))
                {
                    string[] numery = numerKarty.Split('/');
                    if (numery.Count() == 2)
                    {
                        string numer1 = numery[0];
                        string numer2 = numery[1];
                        int nr = 0;
                        int nr2 = 0;
                        if (int.TryParse(numer1, out nr) && int.TryParse(numer2, out nr2))
                        {
                            wygenerowanyNumer = nr;

                            string rok = "";
                            // Any second part under 100, including negatives, is treated as a
                            // two-digit year. Only values strictly between 1900 and 2100 count as
                            // a four-digit year, so 1900 and 2100 produce no format.
                            if (nr2 < 100)
                            {
                                rok = "yy"; //jeżeli numer drugiej części jest mniejszy niż 100 to jest to podatnie kod rodzaju
                            }
                            else if (nr2 > 1900 && nr2 < 2100)
                            {
                                rok = "yyyy"; //jeżeli jest to rok to uznajemy go jak rok
                            }

                            if (!string.IsNullOrEmpty(rok))
                            {
                                formatKarty = "<nr>" + "/" + rok;
                            }

                        }
                    }
                }
                else
                {
                    int nr = 0;
                    if (int.TryParse(numerKarty, out nr))
                    {
                        wygenerowanyNumer = nr;
                        formatKarty = "<nr>";
                    }
                }
            }

            return formatKarty;
        }
    }
}
