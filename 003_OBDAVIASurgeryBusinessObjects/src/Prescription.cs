using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Threading.Tasks;

using OBDAVIA.Surgery.Common.DataModel2;
using OBDAVIA.Surgery.Common.Validation;


namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Recepta
    /// </summary>
    public class Prescription : MainObject
    {        
        protected Prescription()
        {
        }

        /// <summary>
        /// Tworzy nową receptę dla wizyty 'wizyta' i pacjenta tej wizyty (jeśli wizyta zdefiniowana).
        /// </summary>
        /// <param name="wizyta"></param>
        public Prescription(Visit wizyta)
        {
            inicjuj();

            if (wizyta != null && wizyta.Id > 0)
            {
                this.VisitId = wizyta.Id;
                // The doctor id comes from the visit. Lekarz and LekarzNwz are still set in
                // inicjuj from User.CurrentDoctor, which may be a different doctor than the one on
                // the visit.
                this.LekarzId = wizyta.LekarzId;

                if (wizyta.PacjentId > 0)
                {
                    // Patient data is copied from the patient record at creation time. Later edits
                    // to the patient do not change a prescription already created;
                    // ComparePatientData is the way to check for differences.
                    Patient p = Patient.FindById(wizyta.PacjentId.Value);
                    if (p != null)
                    {
                        UstawPacjenta(p);
                    }
                }
            }
        }

        /// <summary>
        /// Tworzy nową receptę dla pacjenta 'pacjent' (jeśli pacjent nie jest null).
        /// </summary>
        /// <param name="pacjent"></param>
        public Prescription(Patient pacjent = null)
        {
            // inicjuj sets the "X" defaults first, so non-empty Uprawnienia and ChorobyPrzewlekle
            // taken from the patient replace them. A null patient leaves all patient fields empty.
            inicjuj();
            UstawPacjenta(pacjent);
        }

        private void inicjuj()
        {
            this.PrescriptionDetails = new List<PrescriptionDetail>();
            
            // "X" fills the required fields Uprawnienia and ChorobyPrzewlekle so that validation
            // passes when the patient supplies no value.
            this.Uprawnienia = "X";
            this.ChorobyPrzewlekle = "X";

            // The issue date is today with no time part. The date searches compare against this
            // value, so prescriptions created here always fall on a midnight.
            this.Data = DateTime.Today;

            UstawSwiadczeniodawce();
            UstawLekarza();
        }

        private void UstawSwiadczeniodawce()
        {
            // The provider data is copied from the current parameters, so a printed prescription
            // keeps the provider details that were in force when it was created.
            Parameter p = Parameter.Instance;
            this.SpId = p.SpId;
            this.SpNazwa = p.SpNazwa;
            this.SpAdres = p.SpAdres;
            this.SpKodPocztowy = p.SpKodPocztowy;
            this.SpMiasto = p.SpMiasto;
            this.SpNrUmowy = p.SpNrUmowy;
            this.SpTelefon = p.SpTelefon;
            this.SpIdentyfikator = p.SpIdentyfikator;
        }

        /// <summary>
        /// Ustawia właściwości Lekarz i LekarzNwz na podstawie danych bieżącego lekarza.
        /// </summary>
        private void UstawLekarza()
        {
            // User.CurrentDoctor is dereferenced with no check for null, so creating a
            // prescription requires a logged-in doctor; the same holds for new PrescriptionDetail
            // items through ReceptaDomyslnaOdplatnosc.
            var doktor = User.CurrentDoctor;


            Lekarz = string.Format("{0} {1}", doktor.Imie, doktor.Nazwisko);

            // The prescription phone number is appended to the doctor's name, so Lekarz becomes
            // e.g. "Jan Kowalski 123456789".
            if (!string.IsNullOrEmpty(doktor.ParametryUzytkownika.TelefonNaRecepte))
            {
                Lekarz = Lekarz + " " + doktor.ParametryUzytkownika.TelefonNaRecepte;
            }

            LekarzNwz = doktor.Npwz;
        }

        
        public static List<Visit> ListaWizytDlaListyRecept(List<Prescription> listaRecept)
        {
            List<Visit> wizyty = new List<Visit>();

            if (listaRecept != null && listaRecept.Count > 0)
            {
                List<int?> idWizyt = new List<int?>();

                foreach (Prescription p in listaRecept)
                {
                    if (p.VisitId.HasValue)
                    {
                        // Each visit id is fetched only once, even when several prescriptions
                        // share it. Prescriptions whose visit is not found in the database are
                        // skipped without error.
                        if (idWizyt.Exists(l => l.Value == p.VisitId.Value) == false)
                        {
                            idWizyt.Add((int)p.VisitId.Value);

                            // A new context is opened for every distinct visit, so the returned
                            // visits are detached and their navigation properties will not load
                            // lazily.
                            using (SurgeryDataModel model = new SurgeryDataModel())
                            {
                                Visit w = model.Visits.Find(p.VisitId.Value);
                                if (w != null)
                                {
                                    wizyty.Add(w);   
                                }

                                
                            }
                        }
                    }
                }
            }

            return wizyty;
        }

        #region '[ Właściwości wspólne recepty ]'

        /// <summary>
        /// UID recepty.
        /// </summary>
        [XmlAttribute]
        [Column("uid")]
        public string Uid
        {
            get;
            set;
        }
        
        /// <summary>
        /// Czas modyfikacji recepty.
        /// </summary>
        [Column("czas_modyfikacji")]
        public DateTime? CzasModyfikacji
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa recepty lub lista leków.
        /// Nie ma mapowania na bazę danych.
        /// </summary>
        [NotMapped]
        public string NazwaRecepty
        {
            get;
            set;
        }

        /// <summary>
        /// Numer recepty.
        /// </summary>
        public string Nr
        {
            get;
            set;
        }

        /// <summary>
        /// Data wystawienia recepty.
        /// </summary>
        [Required(ErrorMessage="Data wystawienia musi być podana!")]
        public DateTime Data
        {
            get;
            set;
        }

        

        /// <summary>
        /// Data realizacji recepty.
        /// </summary>
        [Column("data_realizacji")]
        public DateTime? DataRealizacji
        {   
            get;
            set;
        }

        #endregion

        #region '[ Świadczeniodawca ]'
        
        /// <summary>
        /// Id spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_id")]
        public long? SpId
        {
            get;
            set;
        }

        /// <summary>
        /// Pełna nazwa spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_nazwa")]
        public string SpNazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Pełny adres spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_adres")]
        public string SpAdres
        {
            get;
            set;
        }

        /// <summary>
        /// Kod pocztowy spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_kod_pocztowy")]
        public string SpKodPocztowy
        {
            get;
            set;
        }

        /// <summary>
        /// Miasto spółki, które 'drukuje' receptę.
        /// </summary>
        [Column("sp_miasto")]
        public string SpMiasto
        {
            get;
            set;
        }

        /// <summary>
        /// Dane adresowe: kod pocztowy + miasto + adres.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string SpDaneAdresowe
        {
            get
            {
                // Empty parts are not skipped, so missing data still leaves its separators, e.g. "
                // , " when all three parts are null.
                return SpKodPocztowy + " " + SpMiasto + ", " + SpAdres;
            }
        }

        /// <summary>
        /// Telefon spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_telefon")]
        public string SpTelefon
        {
            get;
            set;
        }

        /// <summary>
        /// Identyfikator spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_identyfikator")]
        public string SpIdentyfikator
        {
            get;
            set;
        }

        /// <summary>
        /// Numer umowy z NFZ spółki, która 'drukuje' receptę.
        /// </summary>
        [Column("sp_nr_umowy")]
        public string SpNrUmowy
        {
            get;
            set;
        }

        #endregion

        #region '[ Pacjent ]'

        /// <summary>
        /// Id pacjenta, którego dotyczy dana recepta.
        /// </summary>
        [Column("pacjent_id")]
        public long PacjentId
        {
            get;
            set;
        }

        /// <summary>
        /// Pole opcjonalne służące do mapowania obiektów na bazę.
        /// </summary>
        [ForeignKey("PacjentId")]
        [XmlIgnore]
        public Patient Pacjent 
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa pacjenta w formacie Nazwisko Imię (wg. specyfikacji NFZ).
        /// </summary>
        [Column("pacjent_nazwa")]
        [Required(ErrorMessage="Imię i nazwisko pacjenta muszą być podane!")]
        public string PacjentNazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Adres pacjenta. 
        /// </summary>
        [Column("pacjent_adres")]
        public string PacjentAdres
        {
            get;
            set;
        }

        /// <summary>
        /// Numer domu pacjenta.
        /// </summary>
        [Column("pacjent_nr_domu")]
        public string PacjentNrDomu
        {
            get;
            set;
        }

        /// <summary>
        /// Numer lokalu pacjenta.
        /// </summary>
        [Column("pacjent_nr_lokalu")]
        public string PacjentNrLokalu
        {
            get;
            set;
        }


        /// <summary>
        /// Zwraca Ulica NrDomu / NrLokalu, jesli nie ma wpisca samą Ulicę.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string PacjentUlicaZNumerami
        {
            get
            {
                return Patient.PobierzUliceZNumerami(PacjentAdres, PacjentNrDomu, PacjentNrLokalu);
            }
        }

        /// <summary>
        /// Kod pocztowy pacjenta.
        /// </summary>
        [Column("pacjent_kod_pocztowy")]
        public string PacjentKodPocztowy
        {
            get;
            set;
        }

        /// <summary>
        /// Miejscowość pacjenta.
        /// </summary>
        [Column("pacjent_miasto")]
        public string PacjentMiasto
        {
            get;
            set;
        }

        /// <summary>
        /// Dane adresowe pacjenta (kod poscztowy + miejscowość + ulica z nrdomu/nrl).
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string PacjentDaneAdresowe
        {
            get
            {
                string tresc = "";

                // Only the non-empty parts are joined, so no stray separators appear; e.g. "00-001
                // Miasto,  Ulica 5 / 3" with two spaces, or "Miasto" alone when the other parts
                // are empty.
                if (!string.IsNullOrEmpty(this.PacjentKodPocztowy))
                {
                    tresc = this.PacjentKodPocztowy;
                }
                if (!string.IsNullOrEmpty(this.PacjentMiasto))
                {
                    if (!string.IsNullOrEmpty(tresc))
                    {
                        tresc = tresc + "  " + this.PacjentMiasto;
                    }
                    else
                    {
                        tresc = this.PacjentMiasto;
                    }

                }
                if (!string.IsNullOrEmpty(this.PacjentUlicaZNumerami))
                {
                    if (!string.IsNullOrEmpty(tresc))
                    {
                        tresc = tresc + ",  " + this.PacjentUlicaZNumerami;
                    }
                    else
                    {
                        tresc = this.PacjentUlicaZNumerami;
                    }
                }

                // Adding an empty string turns a null result into "".
                return tresc;
            }
        }

        /// <summary>
        /// Numer Pesel pacjenta.
        /// </summary>
        [Column("pacjent_pesel_long")]
        [Required(ErrorMessage="PESEL pacjenta musi być podany!")]
        public string PacjentPesel
        {
            get;
            set;
        }

        /// <summary>
        /// Wiek pacjenta.
        /// </summary>
        [Column("pacjent_wiek")]
        public int? PacjentWiek
        {
            get;
            set;
        }

        /// <summary>
        /// Miesiące pacjanta. (Informacja wypełniana gdy pacjent jest w wieku dziecięcym. Określa wiek 0-2 lat)
        /// </summary>
        [Column("pacjent_miesiace")]
        public int? PacjentMiesiace
        {
            get;
            set;
        }

        /// <summary>
        /// Wiek pacjenta jako tekst do zamieszczenia na recepcie.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string WiekNaRecepte
        {
            get
            {
                string tresc = "";

                // Age is shown only for patients from 0 to 18 years. A null age fails both
                // comparisons, so the text is empty. With an age of 1 the suffix is "r.", for any
                // other age "l."; e.g. age 2 and 5 months gives "Wiek: 2 l. 5 mies.".
                if (PacjentWiek >= 0 && PacjentWiek <= 18)
                {
                    tresc = "Wiek: " + PacjentWiek.ToString() + " " + (PacjentWiek.Value == 1 ? "r." : "l.");

                    if ((PacjentMiesiace ?? 0) > 0)
                    {
                        tresc = tresc + " " + PacjentMiesiace.Value + " mies.";
                    }
                }

                return tresc;
            }
        }

        /// <summary>
        /// Ustawia właściwości pacjenta na podstawie obiektu Pacjent.
        /// </summary>
        /// <param name="pacjent"></param>
        public void UstawPacjenta(Patient pacjent)
        {
            if (pacjent != null)
            {
                this.PacjentId = pacjent.Id;
                this.PacjentNazwa = pacjent.ImieNazwisko;
                this.PacjentAdres = pacjent.Ulica;
                this.PacjentNrDomu = pacjent.NrDomu;
                this.PacjentNrLokalu = pacjent.NrLokalu;
                this.PacjentKodPocztowy = pacjent.KodPocztowy;
                this.PacjentMiasto = pacjent.Miejscowosc;
                this.PacjentPesel = pacjent.Pesel;
                this.PacjentWiek = pacjent.Wiek;
                this.PacjentMiesiace = pacjent.Miesiace;
                this.Nfz = pacjent.Kod_NFZ;

                // Empty values from the patient do not replace what is already set; the "X"
                // defaults are only overwritten by non-empty patient data.
                if (!string.IsNullOrEmpty(pacjent.Uprawnienia))
                {
                    this.Uprawnienia = pacjent.Uprawnienia;
                }
                if (!string.IsNullOrEmpty(pacjent.ChorobyPrzewlekle))
                {
                    this.ChorobyPrzewlekle = pacjent.ChorobyPrzewlekle;
                }
            }
        }

        /// <summary>
        /// Kod NFZ Pacjenta.
        /// </summary>
        [Column("nfz")]
        [Required(ErrorMessage="NFZ pacjenta musi być podany!")]
        public string Nfz
        {
            get;
            set;
        }

        /// <summary>
        /// Dodatkowe uprawnienia (1-wyłączenia, 2-zw. z opłat, 5-lek refund).
        /// </summary>
        [Column("uprawnienia")]
        [Required(ErrorMessage="Pole 'Uprawnienia' musi być wypełnione!")]
        public string Uprawnienia
        {
            get;
            set;
        }
        
        /// <summary>
        /// Choroby przewlekłe (1–choroba przewlekła, 2–choroba nowotworowa).
        /// </summary>
        [Column("choroby_przewlekle")]
        [Required(ErrorMessage="Pole 'Choroby przewlekłe' musi być wypełnione!!")]
        public string ChorobyPrzewlekle 
        {
            get;
            set;
        }

        #endregion

        #region '[ Lekarz ]'

        /// <summary>
        /// Id lekarz wystawiającego receptę.
        /// </summary>
        [Column("lekarz_id")]
        public long? LekarzId
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa lekarza wystawiającego receptę w formacie Nazwisko Imię (wg. specyfikacji NFZ).
        /// </summary>
        [Column("lekarz")]
        [Required(ErrorMessage="Imię i nazwisko lekarza muszą być podane!")]
        public string Lekarz
        {
            get;
            set;
        }

        /// <summary>
        /// Numer PWZ - Prawa Wykonywania Zawodu - lekarza wystawiającego receptę.
        /// </summary>
        [Column("lekarz_nwz")]
        [Required(ErrorMessage="NWZ lekarz musi być podany!")]
        public string LekarzNwz
        {
            get;
            set;
        }

        [NotMapped]
        public string LekarzDane
        {
            get
            {
                // A null Lekarz or LekarzNwz becomes an empty string in the concatenation, leaving
                // a leading or trailing space.
                return this.LekarzNwz + " " + this.Lekarz;
            }
        }

        #endregion

        #region '[ Wizyta ]'

        /// <summary>
        /// Id wizyty, w której została wystawiona ta recepta.
        /// </summary>
        [Column("visit_id")]
		public long? VisitId 
        {
            get;
            set;
        }
        
        #endregion

        #region '[ Pozycje receptury ]'

        /// <summary>
        /// Kolekcja pozycji recepty (leków).
        /// </summary>
        [XmlArray("PozycjeRecepty")]
        [XmlArrayItem(ElementName="PozycjaRecepty")]
        public List<PrescriptionDetail> PrescriptionDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Przenumerowuje pozycje recepty (PrescriptionDetails.Lp) kolejno od 1.
        /// </summary>
        public void PrzenumerujLpLekow()
        {
            // Numbers follow the current list order, e.g. three items become Lp 1, 2 and 3. Throws
            // if PrescriptionDetails is null.
            int Lp = 0;
            foreach (PrescriptionDetail dl in this.PrescriptionDetails)
            {
                dl.Lp = (++Lp);
            }
        }

        /// <summary>
        /// Html z pozycjami recepty.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string DetailsAsHtml
        {
            get
            {
                // Items are separated by two line breaks, and an empty or null list gives "".
                string wynikHtml = "";

                if (this.PrescriptionDetails != null && this.PrescriptionDetails.Count > 0)
                {
                    foreach (PrescriptionDetail lekarstwo in this.PrescriptionDetails)
                    {
                        // Name, compound ingredients, description and payment level are put into
                        // the markup without HTML encoding.
                        string html = "<FONT SIZE=1 STYLE=\"font-size: 9pt\" FACE=\"Arial, sans-serif\"><B>" + lekarstwo.Nazwa + "</B></FONT>";

                        // The compound ingredient lines are printed only for items whose Receptura
                        // is Consts.TakNie.Tak, in the order basis, corrigens, remedium,
                        // vehiculum.
                        if (lekarstwo.Receptura == Consts.TakNie.Tak)
                        {
                            if (!string.IsNullOrEmpty(lekarstwo.RecepturaBasis))
                            {
                                html = html + "<br/>" + "<FONT SIZE=1 STYLE=\"font-size: 8pt\" FACE=\"Arial, sans-serif\"><B>" + lekarstwo.RecepturaBasis + "</B></FONT>";
                            }
                            if (!string.IsNullOrEmpty(lekarstwo.RecepturaCorrigens))
                            {
                                html = html + "<br/>" + "<FONT SIZE=1 STYLE=\"font-size: 8pt\" FACE=\"Arial, sans-serif\"><B>" + lekarstwo.RecepturaCorrigens + "</B></FONT>";
                            }
                            if (!string.IsNullOrEmpty(lekarstwo.RecepturaRemedium))
                            {
                                html = html + "<br/>" + "<FONT SIZE=1 STYLE=\"font-size: 8pt\" FACE=\"Arial, sans-serif\"><B>" + lekarstwo.RecepturaRemedium + "</B></FONT>";
                            }
                            if (!string.IsNullOrEmpty(lekarstwo.RecepturaVehiculum))
                            {
                                html = html + "<br/>" + "<FONT SIZE=1 STYLE=\"font-size: 8pt\" FACE=\"Arial, sans-serif\"><B>" + lekarstwo.RecepturaVehiculum + "</B></FONT>";
                            }
                        }

                        if (!string.IsNullOrEmpty(lekarstwo.Opis))
                        {
                            html = html + "<br/>" + "<FONT SIZE=1 STYLE=\"font-size: 9pt\">" + lekarstwo.Opis + "</FONT>";
                        }

                        if (!string.IsNullOrEmpty(lekarstwo.Odplatnosc))
                        {
                            // The payment level goes on the same line after a comma, not on a new
                            // line.
                            html = html + ", " + "<FONT SIZE=1 STYLE=\"font-size: 10pt\">" + lekarstwo.Odplatnosc + "</FONT>";
                        }
                        
                        
                        if (string.IsNullOrEmpty(wynikHtml))
                        {
                            wynikHtml = html;
                        }
                        else
                        {
                            wynikHtml = wynikHtml + "<br/>" + "<br/>" + html;
                        }
                    }
                }

                return wynikHtml;
            }
        }

        #endregion

        #region '[ Metody klasy ]'

        #region '[ DB validation ]'

        /// <summary>
        /// Recepta zawsze może zostać usunięta.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="errorsList"></param>
        /// <returns></returns>
        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            return true;
        }

        #endregion
        #region '[ Inne ]'
        
	    /// <summary>
        /// Porównuje dane pacjenta z recepty z danymi aktualnego obiektu Pacjent.
        /// </summary>
        public void ComparePatientData()
        {
            // Only the address, PESEL, NFZ code and entitlement fields are passed; null is given
            // for the name, age and other fields.
            Patient.ComparePatientData(this.PacjentId, null, null, null,
                this.PacjentAdres, this.PacjentNrDomu, this.PacjentNrLokalu, this.PacjentKodPocztowy, this.PacjentMiasto, null, null, null, this.PacjentPesel, null,
                this.Nfz, this.Uprawnienia, this.ChorobyPrzewlekle, null, null, null);
        }
        
        /// <summary>
        /// Pobiera pozycje (PrescriptionDetails) recepty.
        /// </summary>
        public void GetPrescriptionDetails()
        {
			// The items are loaded only when the list is null. A list that is empty but not null,
			// as left by inicjuj, is treated as already loaded and is not refilled from the
			// database.
			if (this.PrescriptionDetails == null)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Attach must come before Entry(...).Load, because the collection can only be
                    // loaded for an entity the context tracks. Attach throws if this context
                    // already tracks another instance with the same key.
                    model.Prescriptions.Attach(this);
                    // The context is disposed right after loading, so the recepta stays detached,
                    // and later changes to it are not tracked by this context.
                    model.Entry(this).Collection("PrescriptionDetails").Load();
                }
            }
        }

        /// <summary>
        /// Zwraca listę (stringa) leków recepty. Nazwy leków są oddzielone przecinkami a po przecinku następuje spacja.
        /// </summary>
        /// <param name="zOpisem">Czy uwzględnić Opis leku w stringu.</param>
        /// <returns></returns>
        public string Lekarstwa(bool zOpisem = false)
        {
            string lista = "";

            StringBuilder sb = new StringBuilder();

            // With zOpisem each item goes on its own line, ending with a line break. Without it
            // only the names are returned, joined by ", ". A null list gives "".
            if (this.PrescriptionDetails != null)
            {
                foreach (PrescriptionDetail lek in this.PrescriptionDetails)
                {
                    if (zOpisem)
                    {
                        string wartosc = !string.IsNullOrEmpty(lek.Opis) ? lek.Nazwa + ": " + lek.Opis : lek.Nazwa;
                        if (!string.IsNullOrEmpty(lek.SposobDawkowania))
                        {
                            wartosc = wartosc + ", " + lek.SposobDawkowania;
                        }

                        sb.AppendLine(wartosc);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(lista))
                        {
                            lista = lek.Nazwa;
                        }
                        else
                        {
                            lista = lista + ", " + lek.Nazwa;
                        }
                    }
                }
            }

            if (zOpisem)
            {
                return sb.ToString();
            }
            return lista;

        }

        /// <summary>
        /// Zwraca recepte jako Visit_Detail.
        /// </summary>
        /// <param name="doHistoriiPacjenta">Czy do historii pacjenta.</param>
        /// <returns></returns>
        public Visit_Detail ToVisitDetail(bool doHistoriiPacjenta = false)
        {
            Visit_Detail vd = new Visit_Detail(Visit_Detail.Typ.Recepta)
            {
                Data = this.Data,
                Nazwa = this.Lekarstwa(doHistoriiPacjenta),
                Opis = doHistoriiPacjenta ? null : this.PacjentNazwa,
                Objekt = this
            };
            // With no visit, 0 is passed to the visit search. What that call returns for 0 is
            // decided there.
            vd.Visit = Visit.Wyszukaj.Wizyta(this.VisitId ?? 0);

            return vd;
        }

        /// <summary>
        /// Zwraca PozycjaKartyPacjenta.
        /// </summary>
        /// <param name="wydrukDlaPacjenta"></param>
        /// <returns></returns>
        public PozycjaKartyPacjenta ToPozycjaKartyPacjenta(bool wydrukDlaPacjenta = true)
        {
            PozycjaKartyPacjenta p = new PozycjaKartyPacjenta()
            {
                MainObject = this,
                Id = this.Id,
                Nazwa = Visit_Detail.PobierzNazweDlaTypu(Visit_Detail.Typ.Recepta),
                Rodzaj = Visit_Detail.Typ.Recepta,
                Tresc = this.Lekarstwa(true),
                WydrukDlaPacjenta = wydrukDlaPacjenta,
                WizytaId = this.VisitId
            };

            // The number line is put in front of the drug list only when a number is set.
            if (!string.IsNullOrEmpty(this.Nr))
            {
                p.Tresc = "Nr recepty: " + this.Nr + Environment.NewLine + p.Tresc;
            }

            if ((this.VisitId ?? 0) > 0)
            {
                // The date is taken from the visit rather than from the prescription. This throws
                // if no visit is found for the id. Without a visit, p.Data is not set here.
                p.Data = Visit.Wyszukaj.Wizyta(this.VisitId.Value).Data_godzina.Date;
                p.WizytaId = this.VisitId.Value;
            }

            return p;
        }

        #endregion
        #endregion


        public static class Wyszukaj
        {
            /// <summary>
            /// Zwraca listę recept wystawionych w danej Wizycie.
            /// </summary>
            /// <param name="idWizyty">Id wizyty.</param>
            /// <returns></returns>
            public static List<Prescription> WgWizyty(int idWizyty)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    return Prescription.Wyszukaj.WgWizyty(idWizyty, model);
                }
            }

            /// <summary>
            /// Zwraca listę recept wystawionych w danej Wizycie.
            /// </summary>
            /// <param name="idWizyty">Id wizyty.</param>
            /// <param name="model">Model EF.</param>
            /// <returns></returns>
            public static List<Prescription> WgWizyty(int idWizyty, SurgeryDataModel model)
            {
                List<Prescription> prescriptions = model.Prescriptions
                    .Include(pp => pp.Pacjent)
                    .Include(pp => pp.PrescriptionDetails)
                    .Where(p => p.VisitId == idWizyty)
                    .ToList();

                if (prescriptions != null)
                {
                    // Sorting happens in memory after the query, by date and then by number.
                    // Prescriptions with the same date and number keep the order the query
                    // returned them in.
                    if (prescriptions.Count > 1)
                    {
                        prescriptions = prescriptions.OrderBy(p => p.Data).ThenBy(p => p.Nr).ToList();
                    }
                }

                return prescriptions;
            }

            /// <summary>
            /// Pobiera receptę na podstawie uid.
            /// </summary>
            /// <param name="uid"></param>
            /// <returns></returns>
            public static Prescription ReceptaByUid(string uid)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Returns null if no prescription has this uid. The items are not included,
                    // and the context is disposed on return, so PrescriptionDetails cannot be
                    // loaded later through it.
                    return model.Prescriptions.FirstOrDefault(p => p.Uid == uid);
                }
            }

            /// <summary>
            /// Zwraca receptę z mapowanymi pozycjami recepty.
            /// </summary>
            /// <param name="idRecepty"></param>
            /// <returns></returns>
            public static Prescription Recepta(int idRecepty)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    return Prescription.Wyszukaj.Recepta(idRecepty, model);
                }
            }

            /// <summary>
            /// Zwraca receptę z mapowanymi pozycjami recepty i z określonego modelu EF.
            /// </summary>
            /// <param name="idRecepty"></param>
            /// <returns></returns>
            public static Prescription Recepta(int idRecepty, SurgeryDataModel model)
            {
                return model.Prescriptions.Include(p => p.PrescriptionDetails).FirstOrDefault(p => p.Id == idRecepty);
            }

            /// <summary>
            /// Zwraca recepty wystawione w danym okresie.
            /// </summary>
            /// <param name="odDaty">Od tego dnia.</param>
            /// <param name="doDaty">Po ten dzień - włącznie.</param>
            /// <returns></returns>
            public static List<Prescription> WgDatyWystawienia(DateTime odDaty, DateTime doDaty)
            {
                // A MinValue end date means no upper limit. Any other end date is moved forward
                // one day, so the whole end day is included; e.g. 2 to 5 of a month selects Data
                // >= day 2 and < day 6.
                if (doDaty == DateTime.MinValue)
                {
                    doDaty = DateTime.MaxValue;
                }
                else
                {
                    // AddDays(1) throws when doDaty is DateTime.MaxValue itself; only MinValue is
                    // turned into "no limit".
                    doDaty = doDaty.AddDays(1);
                }

                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Items are not included here, so PrescriptionDetails stays null on the
                    // results, and GetPrescriptionDetails will load them.
                    List<Prescription> prescriptions = model.Prescriptions
                        .Include(pp => pp.Pacjent)
                        .Where(p => p.Data >= odDaty && p.Data < doDaty)
                        .ToList();

                    if (prescriptions != null)
                    {
                        if (prescriptions.Count > 1)
                        {
                            prescriptions = prescriptions.OrderBy(p => p.Data).ThenBy(p => p.Id).ToList();
                        }
                    }

                    return prescriptions;
                }
            }

            /// <summary>
            /// Pobiera wszystkie recepty danego pacjenta.
            /// </summary>
            /// <param name="pacjentId"></param>
            /// <returns></returns>
            public static async Task<List<Prescription>> WgPacjentaAsync(long pacjentId)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    return await Prescription.Wyszukaj.WgPacjentaAsync(pacjentId, model);
                }
            }

            /// <summary>
            /// Pobiera wszystkie recepty danego pacjenta.
            /// </summary>
            /// <param name="pacjentId"></param>
            /// <param name="model"></param>
            /// <returns></returns>
            public static async Task<List<Prescription>> WgPacjentaAsync(long pacjentId, SurgeryDataModel model)
            {
                // AsNoTracking gives detached results, so changes made to them are not saved
                // through this context. Sorting is by date only.
                List<Prescription> prescriptions = await model.Prescriptions
                    .Include(pp => pp.Pacjent)
                    .Include(pp => pp.PrescriptionDetails)
                    .Where(p => p.PacjentId == pacjentId).AsNoTracking()
                    .ToListAsync();

                if (prescriptions != null)
                {
                    if (prescriptions.Count > 1)
                    {
                        prescriptions = prescriptions.OrderBy(p => p.Data).ToList();
                    }
                }

                return prescriptions;
            }
        }
    }

    /// <summary>
    /// Pozycja recepty.
    /// </summary>
    [Table("prescription_details")]
    public class PrescriptionDetail
    {        
	    #region '[ Variables ]'

        private Prescription _recepta;
        private Visit_Detail _visitDetail;

        #endregion

        #region '[ Constructors ]'

        protected PrescriptionDetail()
        {
        }

        /// <summary>
        /// Tworzy nową pozycję recepty. Dodaje tę pozycję do kolekcji pozycji recepty (Recepta.PrescriptionDetails) jeżeli
        /// obiekt recepty podany jako parametr został stworzony (ma ustawiony prawidłowy obiekt recepty).
        /// </summary>
        /// <param name="prescription">Obiekt recepty.</param>
        public PrescriptionDetail(Prescription prescription)
        {
            this.Recepta = prescription;
            this.Receptura = Consts.TakNie.Nie;
            this.Odplatnosc = User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc;

            this.Lp = 1;

            if (prescription != null && prescription.PrescriptionDetails != null)
            {
                if (prescription.PrescriptionDetails.Count > 0)
                {
                    // Continues numbering after the highest existing Lp rather than using Count +
                    // 1, so gaps left by removed items are not reused; e.g. items with Lp 1, 2 and
                    // 5 give the new item Lp 6. PrzenumerujLpLekow closes such gaps.
                    this.Lp = prescription.PrescriptionDetails.Max(p => p.Lp) + 1;
                }

                // The item adds itself to the prescription's list, so the caller must not add it
                // again or it appears twice. If the list is null, the item is linked to the
                // prescription but not listed, and Lp stays 1.
                prescription.PrescriptionDetails.Add(this);
            }
        }
        
        #endregion

        #region '[ Mapped properties ]'

        /// <summary>
        /// Id pozycji recepty.
        /// </summary>
        [XmlAttribute]
        [Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id 
        {
            get;
            set;
        }

        /// <summary>
        /// Id recepty, do której należy ta pozycja.
        /// </summary>
        [Column("prescription_id")]
        public long ReceptaId
        {
            get;
            set;
        }
        /// <summary>
        /// Recepta, do której należy ta pozycja.
        /// </summary>
        [XmlIgnore]
        public Prescription Recepta
        {
            get
            {
                return this._recepta;
            }
            set
            {
                this._recepta = value;
                if (this._recepta != null)
                {
                    // ReceptaId copies the parent's Id at the moment of assignment. For a
                    // prescription not yet saved this is the unsaved Id, so the value is only
                    // meaningful once the parent has its database key.
                    this.ReceptaId = this._recepta.Id;
                }
                else
                {
                    // A null prescription stores -1 instead of leaving the previous id, so an
                    // unlinked item never keeps pointing at its former prescription.
                    this.ReceptaId = -1;
                }
            }
        }

        /// <summary>
        /// Id pozycji wykazu detali wizyty, w której nazwa_leku uwzględniona jest w tej recepcie.
        /// </summary>
        [Column("visit_detail_id")]
        public long? VisitDetailId
        {
            get;
            set;
        }

        /// <summary>
        /// Pozycja wykazu detali wizyty, w której nazwa_leku uwzględniona jest w tej recepcie.
        /// </summary>
        [XmlIgnore]
        public Visit_Detail VisitDetail
        {
            get
            {
                return this._visitDetail;
            }
            set
            {
                this._visitDetail = value;
                if (this._visitDetail != null)
                {
                    // Like Recepta, the id is copied when the property is set, and a null clears
                    // it.
                    this.VisitDetailId = this._visitDetail.Id;
                }
                else
                {
                    this.VisitDetailId = null;
                }
            }
        }

        /// <summary>
        /// Liczba porządkowa pozycji recepty.
        /// </summary>
        public int Lp
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa leku.
        /// </summary>
        public string Nazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Opis leku: siła działania, rodzaj, ilość substancji w gram/mililitr itp.
        /// </summary>
        public string Opis
        {
        get;
        set;
        }

        /// <summary>
        /// Postać leku.
        /// </summary>
        public string Postac
        {
            get;
            set;
        }

        /// <summary>
        /// Dawka.
        /// </summary>
        public int Dawka
        {
            get;
            set;
        }

        /// <summary>
        /// Ilosc opakowań recepturalnych.
        /// </summary>
        public int Ilosc
        {
            get;
            set;
        }
        
        /// <summary>
        /// Sposób dawkowania.
        /// </summary>
        [Column("sposob_dawkowania")]
        public string SposobDawkowania
        {
            get;
            set;
        }
        
        /// <summary>
        /// Odpłatność za lek.
        /// </summary>
        public string Odplatnosc
        {
            get;
            set;
        }

        /// <summary>
        /// Receptura.
        /// </summary>
        public string Receptura
        {
            get;
            set;
        }

        /// <summary>
        /// Receptura. Nie ma mapowania na bazę danych.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string RecepturaAsString
        {
            get
            {
                return this.Receptura == Consts.TakNie.Tak ? "Receptura" : "";
            }
        }

        /// <summary>
        /// Składniki recepturalne.
        /// </summary>
        [Column("receptura_basis")]
        public string RecepturaBasis
        {
            get;
            set;
        }

        /// <summary>
        /// Składniki recepturalne.
        /// </summary>
        [Column("receptura_remedium")]
        public string RecepturaRemedium
        {
            get;
            set;
        }

        /// <summary>
        /// Składniki recepturalne.
        /// </summary>
        [Column("receptura_corrigens")]
        public string RecepturaCorrigens
        {
            get;
            set;
        }

        /// <summary>
        /// Składniki recepturalne.
        /// </summary>
        [Column("receptura_vehiculum")]
        public string RecepturaVehiculum
        {
            get;
            set;
        }

        #endregion

	    #region '[ Metody klasy ]'

        /// <summary>
        /// Zwraca skompilowany string złożony z pól: Nazwa, Opis, SposobDawkowania.
        /// </summary>
        /// <param name="newLines">Czy oddzielić informacje każdorazowo w nowej linii.</param>
        /// <returns></returns>
        public string NazwaOpis(bool newLines = false)
        {
            // Without newLines the parts are joined with ", ", e.g. "Name, Description, Dosage".
            // Empty parts are left out together with their separator.
            string tresc, znakSeparacji = newLines ? Environment.NewLine : ", ";

            if (!string.IsNullOrEmpty(this.Opis))
            {
                tresc = this.Nazwa + znakSeparacji + this.Opis;
            }
            else
            {
                tresc = this.Nazwa;
            }

            if (!string.IsNullOrEmpty(this.SposobDawkowania))
            {
                tresc = tresc + znakSeparacji + this.SposobDawkowania;
            }

            return tresc;
        }

        public string NazwaOpisAsHtml(bool newLines = false)
        {
            // The name is bold and the text is not HTML-encoded. With newLines each further part
            // starts on a new line, indented by two non-breaking spaces.
            string tresc, znakSeparacji = newLines ? "<br>&nbsp;&nbsp;" : ", ";
            string startBold = "<b>", endBold = "</b>";
            
            if (!string.IsNullOrEmpty(this.Opis))
            {
                tresc = startBold + this.Nazwa + endBold + znakSeparacji + this.Opis;
            }
            else
            {
                tresc = startBold + this.Nazwa + endBold;
            }

            if (!string.IsNullOrEmpty(this.SposobDawkowania))
            {
                tresc = tresc + znakSeparacji + this.SposobDawkowania;
            }

            return string.Format("<font size=\"2\">{0}</font>", tresc);
        }

        /// <summary>
        /// Wypełnia listy opisów leków i sposobów podawania.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="opisy"></param>
        /// <param name="dawkowania"></param>
        public static void FillListsFromPrescriptionName(string name, List<string> opisy, List<string> dawkowania)
        {
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                if (opisy != null)
                {
                    // Distinct descriptions used before for this drug name, most frequent first.
                    // The name is passed as a query parameter, not pasted into the SQL text.
                    var wynik = model.Database.SqlQuery<string>("SELECT opis " +
                                                        "FROM prescription_details " +
                                                        "WHERE nazwa = {0} " +
                                                        "GROUP BY opis " +
                                                        "ORDER BY COUNT(*) DESC", new object[] { name }).ToList();

                    if (wynik != null && wynik.Count > 0)
                    {
                        foreach (var opis in wynik)
                        {
                            // Empty and null values from the grouping are skipped. Values are
                            // appended to the caller's list without clearing it first, so existing
                            // entries and duplicates stay.
                            if (!string.IsNullOrEmpty(opis))
                            {
                                opisy.Add(opis);
                            }
                        }
                    }
                }

                if (dawkowania != null)
                {
                    // The same query for dosage, ordered by how often each dosage was used with
                    // this drug name.
                    var wynik = model.Database.SqlQuery<string>("SELECT sposob_dawkowania " +
                                                        "FROM prescription_details " +
                                                        "WHERE nazwa = {0} " +
                                                        "GROUP BY sposob_dawkowania " +
                                                        "ORDER BY COUNT(*) DESC", new object[] { name }).ToList();

                    if (wynik != null && wynik.Count > 0)
                    {
                        foreach (var dawkowanie in wynik)
                        {
                            if (!string.IsNullOrEmpty(dawkowanie))
                            {
                                dawkowania.Add(dawkowanie);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
