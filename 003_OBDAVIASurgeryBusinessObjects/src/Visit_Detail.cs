/*
 * Defines the Entity Framework entity for one row of visit_details: a single entry of a visit,
 * such as Wywiad, Badanie, Rozpoznanie, Usluga, Recepta or Zwolnienie, told apart by an integer
 * type code. Wywiad text is kept both as plain Opis and as a JSON list in OpisJson.
 * GetOpisyFromJson splits that data into eight per-category properties, and SetOpisyJson writes
 * them back. Priced entries take their unit price, VAT data and ICD-9 code from a Price through
 * SetPrice, and the Zwolnienie dates and day count keep each other in step through their setters.
 * The nested Wyszukaj class runs the queries, each in its own short-lived SurgeryDataModel, and
 * ToPozycjaKartyPacjenta turns an entry into a cached card row whose text comes from pobierzTekst.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Newtonsoft.Json;
using OBDAVIA.Surgery.Common;
using System.Xml.Serialization;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// One class serves every entry type, stored as an int in Typ_IdValue; most type-specific
    /// behaviour below branches on Typ_Id.
    /// </summary>
    [Table("visit_details")]
    public class Visit_Detail
    {
        #region Klasy private

        /// <summary>
        /// Backing field for Visit; the setter keeps VisitId in step with it.
        /// </summary>
        private Visit _visit;

        /// <summary>
        /// Both dates must be set for a day count to be computed; with either missing the count is
        /// 0.
        /// </summary>
        private DateTime? _zwolnienie_od;
        private DateTime? _zwolnienie_do;
        /// <summary>
        /// Re-entry flags: the first is raised while zmianaIlosciDni recounts days, the second
        /// while the Zwolnienie_IloscDni setter moves the end date, so each setter can see a change
        /// coming from the other.
        /// </summary>
        private bool _zwolnienie_ilosc_dni_zmieniane = false;
        private bool _zwolnienie_daty_zmieniane = false;
        /// <summary>
        /// Inclusive day count between the two dates, 0 when either is missing.
        /// </summary>
        private int _zwolnienie_IloscDni = 0;

        /// <summary>
        /// Cache filled by ToPozycjaKartyPacjenta and returned unchanged by the
        /// PozycjaKartyPacjenta property.
        /// </summary>
        private PozycjaKartyPacjenta _pozycjaKartyPacjenta;

        #endregion


        /// <summary>
        /// The numbers are written to the typ_id column through Typ_IdValue, so renumbering a
        /// member changes the meaning of stored rows.
        /// </summary>
        public enum Typ
        {
            None = 0,
            Wywiad = 1,
            Badanie = 2,
            Rozpoznanie = 3,
            Dokument = 4,
            Usluga = 5,
            Swiadczenie = 6,
            Zalecenie = 7,
            Recepta = 8,
            Skierowanie = 9,
            Zwolnienie = 10,
            Plik = 11,
            Organ = 12,
            Wizyta = 13,
            FakturRachunek = 14,
            Pacjent = 15,
        }

        /// <summary>
        /// Stored as an int in wywiad_typ_id and as Typ inside each OpisJson entry; Inne is 99, not
        /// 8.
        /// </summary>
        public enum TypWywiadu
        {
            None = 0,
            PrzebyteChoroby = 1,
            ChorobyPrzewlekle = 2,
            Hospitalizacje = 3,
            ZabiegiOperacyjne = 4,
            SzczepieniaIPodaneSurowice = 5,
            Uczulenia = 6,
            ObciazeniaDziedziczne = 7,
            Inne = 99
        }

        /// <summary>
        /// Statyczna metoda pobierania nazwy rodzaju wizyty na podstawie obiektu enum Visit_Detail.Typ
        /// </summary>
        public static string PobierzNazweDlaTypu(Visit_Detail.Typ typ_id)
        {
            // Typ.Pacjent and any value not listed fall through and return this empty string.
            string nazwa = "";
            switch (typ_id)
            {
                case Typ.None: nazwa = "<Brak>"; break;
                case Typ.Badanie: nazwa = "Badanie"; break;
                case Typ.Dokument: nazwa = "Dokument"; break;
                case Typ.Usluga: nazwa = "Usługa/Procedura"; break;
                case Typ.Recepta: nazwa = "Recepta"; break;
                case Typ.Rozpoznanie: nazwa = "Rozpoznanie"; break;
                case Typ.Swiadczenie: nazwa = "Świadczenie"; break;
                case Typ.Wywiad: nazwa = "Wywiad"; break;
                case Typ.Zalecenie: nazwa = "Zalecenie"; break;
                case Typ.Skierowanie: nazwa = "Skierowanie"; break;
                case Typ.Zwolnienie: nazwa = "Zwolnienie"; break;
                case Typ.Plik: nazwa = "Plik"; break;
                case Typ.Organ: nazwa = "Organ"; break;
                case Typ.Wizyta: nazwa = "Wizyta"; break;
                case Typ.FakturRachunek: nazwa = "Faktura/Rachunek"; break;
            }
            return nazwa;
        }


        public static string PobierzNazweDlaTypuWywiadu(TypWywiadu typWywiadu)
        {
            // Unlisted values return an empty string; OpisWywiad stores this label as its Nazwa,
            // and NazwaWgTypuWywiadu compares Nazwa against it.
            string nazwa = "";
            switch (typWywiadu)
            {
                case TypWywiadu.None: nazwa = "<Brak>"; break;
                case TypWywiadu.PrzebyteChoroby: nazwa = "Przebyte choroby"; break;
                case TypWywiadu.ChorobyPrzewlekle: nazwa = "Choroby przewlekłe"; break;
                case TypWywiadu.Hospitalizacje: nazwa = "Hospitalizacje"; break;
                case TypWywiadu.ZabiegiOperacyjne: nazwa = "Zabiegi operacyjne"; break;
                case TypWywiadu.SzczepieniaIPodaneSurowice: nazwa = "Szczepienia i podane surowice"; break;
                case TypWywiadu.Uczulenia: nazwa = "Uczulenia"; break;
                case TypWywiadu.ObciazeniaDziedziczne: nazwa = "Obciążenia dziedziczne"; break;
                case TypWywiadu.Inne: nazwa = "Inne"; break;
            }
            return nazwa;
        }


        /// <summary>
        /// Domyślny konstruktor
        /// </summary>
        protected Visit_Detail() { }

        /// <summary>
        /// Domyślny konstruktor pobierający Id Typ wizyty
        /// </summary>
        public Visit_Detail(Visit_Detail.Typ typ, Visit wizyta = null)
        {
            this.Typ_Id = typ;
            this.Visit = wizyta;
            // Badanie, Recepta, Zalecenie and Rozpoznanie default to Tak for patient printing;
            // every other type defaults to Nie.
            if (this.Typ_Id == Visit_Detail.Typ.Badanie || 
                this.Typ_Id == Typ.Recepta || 
                this.Typ_Id == Typ.Zalecenie || 
                this.Typ_Id == Typ.Rozpoznanie) this.WydrukDlaPacjenta = Consts.TakNie.Tak;
            else this.WydrukDlaPacjenta = Consts.TakNie.Nie;
            // A fresh NettoBrutto is needed because ObliczNetto and SetPrice write into it without
            // a null check.
            this.NettoBrutto = new NettoBrutto();
            this.Rozpoznanie_przewlekla = Consts.TakNie.Nie;
            // Quantity starts at 1, so a price set later gives a net equal to the unit price.
            this.Ilosc = 1;
            this.BadanieSkierowanie = Consts.TakNie.Nie;
            // Starts empty so file links can be added without creating the list first.
            Visit_details_files = new List<Visit_Details_File>();
            // New Wywiad entries get priority 2 and type None (0); GetOpisyFromJson treats None
            // like an unknown type and puts the plain Opis into Inne.
            if (typ == Typ.Wywiad)
            {
                WywiadPriorytet = 2;
                WywiadTypId = (int)TypWywiadu.None;
            }
        }

        /// <summary>
        /// Database-generated identity; 0 means not yet saved, which FillClientDataSet,
        /// SetDataSetValue and Lek test for.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column ("id")]
        [System.Xml.Serialization.XmlAttribute]
        public long Id { get; set; }

        [XmlIgnore]
        [Column("visit_id")]
        public long VisitId { get; set; }
        /// <summary>
        /// Setting a different visit copies its current Id into VisitId, or -1 when cleared;
        /// assigning the same reference again does nothing, and a later change to the visit's Id is
        /// not picked up.
        /// </summary>
        [XmlIgnore]
        public Visit Visit
        {
            get
            {
                return _visit;
            }
            set
            {
                if (value != _visit)
                {
                    _visit = value;
                    if (_visit != null)
                    {
                        VisitId = _visit.Id;
                    }
                    else
                    {
                        VisitId = -1;
                    }
                }
            }
        }



        public int Lp { get; set; }


        public string Nazwa { get; set; }

        /// <summary>
        /// Returns Nazwa unless it equals the label of WywiadTypId, and then returns null. For
        /// example, type Uczulenia with Nazwa "Uczulenia" gives null, while Nazwa "Pyłki" gives
        /// "Pyłki". With no type and no Nazwa both sides are null, so the result is null.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string NazwaWgTypuWywiadu
        {
            get
            {
                if (Nazwa != WywiadTypAsString)
                    return Nazwa;
                return null;
            }
        }

        public string Opis { get; set; }
        /// <summary>
        /// JSON array of OpisWywiad entries written by SetOpisyJson; null or empty means the text
        /// lives only in Opis.
        /// </summary>
        [Column("opis_json")]
        public string OpisJson { get; set; }

        /// <summary>
        /// Metoda ustawia opisy per typ wywiadu
        /// </summary>
        public void GetOpisyFromJson()
        {
            // Rebuilds the eight per-category properties from OpisJson, falling back to Opis for
            // rows without JSON.
            List<OpisWywiad> listaOpisowWywiadu;
            if (string.IsNullOrEmpty(OpisJson))
            {
                listaOpisowWywiadu = null;
            }
            else
            {
                // Malformed JSON makes Json.NET throw here; the text "null" yields a null list and
                // "[]" an empty one, and both take the fallback branch below.
                listaOpisowWywiadu = JsonConvert.DeserializeObject<List<OpisWywiad>>(OpisJson);
            }

            // All eight are cleared first so categories absent from the JSON don't keep values
            // from an earlier call or from unsaved edits.
            this.OpisWywiadPrzebyteChoroby = null;
            this.OpisWywiadChorobyPrzewlekle = null;
            this.OpisWywiadHospitalizacje = null;
            this.OpisWywiadZabiegiOperacyjne = null;
            this.OpisWywiadSzczepieniaIPodaneSurowice = null;
            this.OpisWywiadUczulenia = null;
            this.OpisWywiadObciazeniaDziedziczne = null;
            this.OpisWywiadInne = null;

            if (listaOpisowWywiadu != null && listaOpisowWywiadu.Count > 0)
            {
                // Entries are applied in list order, so a repeated category keeps its last text;
                // an entry typed None matches no branch and is dropped.
                foreach (OpisWywiad opis in listaOpisowWywiadu)
                {
                    string opisWywiadu = opis.Opis;
                    if (opis.Typ == TypWywiadu.PrzebyteChoroby) this.OpisWywiadPrzebyteChoroby = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.ChorobyPrzewlekle) this.OpisWywiadChorobyPrzewlekle = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.Hospitalizacje) this.OpisWywiadHospitalizacje = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.ZabiegiOperacyjne) this.OpisWywiadZabiegiOperacyjne = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.SzczepieniaIPodaneSurowice) this.OpisWywiadSzczepieniaIPodaneSurowice = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.Uczulenia) this.OpisWywiadUczulenia = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.ObciazeniaDziedziczne) this.OpisWywiadObciazeniaDziedziczne = opisWywiadu;
                    else if (opis.Typ == TypWywiadu.Inne) this.OpisWywiadInne = opisWywiadu;
                }
            }
            else
            {
                // Without JSON the whole Opis goes to the one category named by WywiadTypId; None
                // or an unlisted number lands in Inne, as does a row with no type at all.
                if (this.WywiadTypId.HasValue)
                {
                    TypWywiadu typWywiadu = (TypWywiadu)this.WywiadTypId.Value;
                    if (typWywiadu == TypWywiadu.PrzebyteChoroby) { this.OpisWywiadPrzebyteChoroby = this.Opis; }
                    else if (typWywiadu == TypWywiadu.ChorobyPrzewlekle) { this.OpisWywiadChorobyPrzewlekle = this.Opis; }
                    else if (typWywiadu == TypWywiadu.Hospitalizacje) { this.OpisWywiadHospitalizacje = this.Opis; }
                    else if (typWywiadu == TypWywiadu.ZabiegiOperacyjne) { this.OpisWywiadZabiegiOperacyjne = this.Opis; }
                    else if (typWywiadu == TypWywiadu.SzczepieniaIPodaneSurowice) { this.OpisWywiadSzczepieniaIPodaneSurowice = this.Opis; }
                    else if (typWywiadu == TypWywiadu.Uczulenia) { this.OpisWywiadUczulenia = this.Opis; }
                    else if (typWywiadu == TypWywiadu.ObciazeniaDziedziczne) { this.OpisWywiadObciazeniaDziedziczne = this.Opis; }
                    else if (typWywiadu == TypWywiadu.Inne) { this.OpisWywiadInne = this.Opis; }
                    else { this.OpisWywiadInne = this.Opis; }
                }
                else
                {
                    this.OpisWywiadInne = this.Opis;
                }
            }
        }

        /// <summary>
        /// Recomputed from stored data on each read.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadHtml
        {
            get
            {
                return getOpisWywiad(true);
            }
        }

        /// <summary>
        /// Metoda pobiera opis wywiadu sformatowany do HTML albo do tekstu wg flagi formatHtml
        /// </summary>
        private string getOpisWywiad(bool formatHtml)
        {
            string result = string.Empty;
            // Runs first, so edits to the eight properties that SetOpisyJson has not yet saved are
            // overwritten before rendering.
            GetOpisyFromJson();
            // Sections are joined in this fixed order, each non-empty one labelled by signText and
            // separated by getNewLine. For example, Uczulenia "penicylina" with Inne "brak" gives
            // "<b>Uczulenia</b>: penicylina<br><b>Inne</b>: brak" as HTML, or "[Uczulenia]:
            // penicylina", a newline and "[Inne]: brak" as text.
            if (!string.IsNullOrEmpty(this.OpisWywiadPrzebyteChoroby)) result = signText("Przebyte choroby", formatHtml) + this.OpisWywiadPrzebyteChoroby;
            if (!string.IsNullOrEmpty(this.OpisWywiadChorobyPrzewlekle))
            {
                string temp = signText("Choroby przewlekłe", formatHtml) + this.OpisWywiadChorobyPrzewlekle;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadHospitalizacje))
            {
                string temp = signText("Hospitalizacje", formatHtml) + this.OpisWywiadHospitalizacje;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadZabiegiOperacyjne))
            {
                string temp = signText("Zabiegi operacyjne", formatHtml) + this.OpisWywiadZabiegiOperacyjne;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadSzczepieniaIPodaneSurowice))
            {
                string temp = signText("Szczepienia i podane surowice", formatHtml) + this.OpisWywiadSzczepieniaIPodaneSurowice;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadUczulenia))
            {
                string temp = signText("Uczulenia", formatHtml) + this.OpisWywiadUczulenia;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadObciazeniaDziedziczne))
            {
                string temp = signText("Obciążenia dziedziczne", formatHtml) + this.OpisWywiadObciazeniaDziedziczne;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            if (!string.IsNullOrEmpty(this.OpisWywiadInne))
            {
                string temp = signText("Inne", formatHtml) + this.OpisWywiadInne;
                if (!string.IsNullOrEmpty(result)) result = result + getNewLine(formatHtml) + temp;
                else result = temp;
            }
            return result;
        }

        /// <summary>
        /// Bold label and colon for HTML, square brackets and colon otherwise; the initial
        /// assignment is always replaced.
        /// </summary>
        private static string signText(string text, bool formatHtml)
        {
            string result = text;
            if (formatHtml) result = "<b>" + text + "</b>: ";
            else result = "[" + text + "]: ";
            return result;
        }

        /// <summary>
        /// Used only between sections, so the result never ends with a break.
        /// </summary>
        private static string getNewLine(bool formatHtml)
        {
            string result;
            if (formatHtml) result = "<br>";
            else result = System.Environment.NewLine;
            return result;
        }

        /// <summary>
        /// Inverse of GetOpisyFromJson: collects the non-empty sections in the same fixed order,
        /// stores them as JSON and rewrites Opis as readable text.
        /// </summary>
        public void SetOpisyJson()
        {
            List<OpisWywiad> listaOpisowWywiadu = new List<OpisWywiad>();
            if (!string.IsNullOrEmpty(this.OpisWywiadPrzebyteChoroby)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.PrzebyteChoroby, this.OpisWywiadPrzebyteChoroby));
            if (!string.IsNullOrEmpty(this.OpisWywiadChorobyPrzewlekle)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.ChorobyPrzewlekle, this.OpisWywiadChorobyPrzewlekle));
            if (!string.IsNullOrEmpty(this.OpisWywiadHospitalizacje)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.Hospitalizacje, this.OpisWywiadHospitalizacje));
            if (!string.IsNullOrEmpty(this.OpisWywiadZabiegiOperacyjne)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.ZabiegiOperacyjne, this.OpisWywiadZabiegiOperacyjne));
            if (!string.IsNullOrEmpty(this.OpisWywiadSzczepieniaIPodaneSurowice)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.SzczepieniaIPodaneSurowice, this.OpisWywiadSzczepieniaIPodaneSurowice));
            if (!string.IsNullOrEmpty(this.OpisWywiadUczulenia)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.Uczulenia, this.OpisWywiadUczulenia));
            if (!string.IsNullOrEmpty(this.OpisWywiadObciazeniaDziedziczne)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.ObciazeniaDziedziczne, this.OpisWywiadObciazeniaDziedziczne));
            if (!string.IsNullOrEmpty(this.OpisWywiadInne)) listaOpisowWywiadu.Add(new OpisWywiad(TypWywiadu.Inne, this.OpisWywiadInne));
            this.OpisJson = JsonConvert.SerializeObject(listaOpisowWywiadu);

            StringBuilder sb = new StringBuilder();
            // Each section becomes a "[label]: text" line ending in a newline, so Opis keeps a
            // trailing line break; with no sections OpisJson becomes "[]" and Opis becomes empty.
            foreach (OpisWywiad wywiad in listaOpisowWywiadu) { sb.AppendLine(string.Format("[{0}]: {1}", wywiad.Nazwa, wywiad.Opis)); }
            // The type is cleared because the row now holds several categories. GetOpisyFromJson
            // reads the JSON first and puts Opis into Inne only when the JSON is empty.
            this.WywiadTypId = null;
            this.Opis = sb.ToString();
        }

        /// <summary>
        /// One section as stored in OpisJson; the parameterless constructor lets Json.NET create it
        /// when reading.
        /// </summary>
        public class OpisWywiad
        {
            public OpisWywiad() { }

            public OpisWywiad(TypWywiadu typWywiadu, string opis)
            {
                Typ = typWywiadu;
                // The label is fixed at creation and serialized with the entry; on reading, Nazwa
                // comes from the stored JSON value and is not recomputed.
                Nazwa = Visit_Detail.PobierzNazweDlaTypuWywiadu(Typ);
                Opis = opis;
            }

            public TypWywiadu Typ { get; set; }
            public string Nazwa { get; set; }
            public string Opis { get; set; }
        }

        /// <summary>
        /// Working copies of the sections, not mapped to columns; filled by GetOpisyFromJson and
        /// persisted only through SetOpisyJson.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadPrzebyteChoroby { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadChorobyPrzewlekle { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadHospitalizacje { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadZabiegiOperacyjne { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadSzczepieniaIPodaneSurowice { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadUczulenia { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadObciazeniaDziedziczne { get; set; }
        [NotMapped]
        [XmlIgnore]
        public string OpisWywiadInne { get; set; }

        /// <summary>
        /// Persisted form of the entry type; Typ_Id casts it, so any int round-trips, even one
        /// outside the enum.
        /// </summary>
        [Column("typ_id")]
        public int Typ_IdValue { get; set; }

        [NotMapped]
        [XmlIgnore]
        public Visit_Detail.Typ Typ_Id
        {
            get { return (Typ)Typ_IdValue; }
            set { Typ_IdValue = (int)value; }
        }

        [NotMapped]
        [XmlIgnore]
        public string NazwaTypu
        {
            get { return PobierzNazweDlaTypu(this.Typ_Id); }
        }

        [Column("wydruk_dla_pacjenta")]
        public string WydrukDlaPacjenta { get; set; }

        /// <summary>
        /// Display text including ICD codes; see pobierzTekst.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string Tekst
        {
            get
            {
                return this.pobierzTekst(true);
            }
        }

        /// <summary>
        /// Same text without ICD prefixes: the name as given, then organ and Opis.
        /// </summary>
        public string TextForExaminetionsView
        {
            get
            {
                return this.pobierzTekst(false);
            }
        }

        public NettoBrutto NettoBrutto { get; set; }

        public decimal Cena_jednostkowa { get; set; }

        public decimal Ilosc { get; set; }

        /// <summary>
        /// Net equals quantity times unit price, for example 2 × 50.00 = 100.00. The VAT and gross
        /// calls on NettoBrutto follow after Netto is written, the same sequence SetPrice ends
        /// with.
        /// </summary>
        public void ObliczNetto()
        {
            this.NettoBrutto.Netto = this.Ilosc * this.Cena_jednostkowa;
            this.NettoBrutto.ObliczVat();
            this.NettoBrutto.ObliczBruttoZNetto();
        }


        #region Rozponanie


        /// <summary>
        /// Also the key for the Icd10 navigation.
        /// </summary>
        [Column("rozpoznanie_icd10_kod")]
        public string Rozpoznanie_icd10_kod { get; set; }

        [ForeignKey("Rozpoznanie_icd10_kod")]
        [XmlIgnore]
        public Icd10 Icd10 { get; set; }

        /// <summary>
        /// Prefers the loaded Icd10 entity as "name [code]". Without it, Nazwa is used unchanged
        /// when it already holds the code, and otherwise as "Nazwa [code]", so code J06 with Nazwa
        /// "Infekcja" gives "Infekcja [J06]". An empty code gives an empty string and ignores
        /// Nazwa.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string RozpoznanieNazwa
        {
            get
            {
                if (!string.IsNullOrEmpty(Rozpoznanie_icd10_kod))
                {
                    var result = Rozpoznanie_icd10_kod;
                    if (this.Icd10 != null) result = string.Format("{0} [{1}]", Icd10.Nazwa, Icd10.Kod);
                    else if (!string.IsNullOrEmpty(Nazwa))
                    {
                        if (Nazwa.Contains(result)) result = Nazwa;
                        else result = string.Format("{0} [{1}]", Nazwa, result);
                    }
                    return result;
                }
                return "";
            }
        }

        [Column("rozpoznanie_przewlekla")]
        public string Rozpoznanie_przewlekla { get; set; }

        #endregion

        #region Procedura

        [Column("procedura_icd9_kod")]
        public string Procedura_icd9_kod { get; set; }

        [ForeignKey("Procedura_icd9_kod")]
        [XmlIgnore]
        public Icd9 Icd9 { get; set; }

        /// <summary>
        /// ICD-9 wins when both navigations are loaded; the test reads the loaded entity, so an
        /// unloaded navigation counts as no code even if the key column is set.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string Icd9Icd10AsString
        {
            get
            {
                string result = string.Empty;
                if (!string.IsNullOrEmpty(this.Icd9?.Kod)) result = "Icd 9: " + this.Icd9.KodNazwa;
                else if (!string.IsNullOrEmpty(this.Icd10?.Kod)) result = "Icd 10: " + this.Icd10.KodNazwa;
                return result;
            }
        }

        /// <summary>
        /// Built like RozpoznanieNazwa from Procedura_icd9_kod and Icd9, except that without a code
        /// it returns Nazwa trimmed (or null) instead of an empty string.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string ProceduraNazwa
        {
            get
            {
                if (!string.IsNullOrEmpty(Procedura_icd9_kod))
                {
                    var result = Procedura_icd9_kod;
                    if (this.Icd9 != null) result = string.Format("{0} [{1}]", Icd9.Nazwa, Icd9.Kod);
                    else if (!string.IsNullOrEmpty(Nazwa))
                    {
                        if (Nazwa.Contains(result)) result = Nazwa;
                        else result = string.Format("{0} [{1}]", Nazwa, result);
                    }
                    return result;
                }
                else return Nazwa?.Trim();
            }
        }

        #endregion


        #region zwolnienie_od

        /// <summary>
        /// Every assignment recomputes the day count from both dates.
        /// </summary>
        [Column("zwolnienie_od")]
        public DateTime? Zwolnienie_od
        {
            get
            {
                return _zwolnienie_od;
            }
            set
            {
                _zwolnienie_od = value;
                zmianaIlosciDni();
            }
        }

        /// <summary>
        /// Inclusive count of calendar days: 1 March to 5 March gives 4 + 1 = 5, and the same day
        /// gives 1. An end one day before the start gives 0. Days truncates partial days, so times
        /// of day can lower the count.
        /// </summary>
        public static int IloscDniZwolnienia(DateTime odDaty, DateTime doDaty)
        {
            return (doDaty - odDaty).Days + 1;
        }

        private void zmianaIlosciDni()
        {
            // The count is written to the field, not the property, so the setter that moves the
            // end date does not run during the recount.
            _zwolnienie_ilosc_dni_zmieniane = true;
            if (_zwolnienie_od.HasValue && _zwolnienie_do.HasValue)
            {
                _zwolnienie_IloscDni = IloscDniZwolnienia(_zwolnienie_od.Value, _zwolnienie_do.Value);
            }
            else _zwolnienie_IloscDni = 0;
            _zwolnienie_ilosc_dni_zmieniane = false;
        }

        [Column("zwolnienie_do")]
        public DateTime? Zwolnienie_do
        {
            get
            {
                return _zwolnienie_do;
            }
            set
            {
                _zwolnienie_do = value;
                // Recounts the days unless _zwolnienie_daty_zmieniane is raised, the flag the
                // day-count setter holds while it moves the end date.
                if (!_zwolnienie_daty_zmieniane) zmianaIlosciDni();
            }
        }

        /// <summary>
        /// Setting the count moves the end date to start + count − 1, so start 1 March with 5 days
        /// gives 5 March. With no start date, or a count of 0 or less, the end date is left
        /// unchanged, but the stored count still takes the new value.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public int Zwolnienie_IloscDni
        {
            get
            {
                return _zwolnienie_IloscDni;
            }
            set
            {
                _zwolnienie_IloscDni = value;
                if (!_zwolnienie_ilosc_dni_zmieniane)
                {
                    _zwolnienie_daty_zmieniane = true;
                    if (_zwolnienie_od.HasValue && _zwolnienie_IloscDni > 0)
                    {
                        _zwolnienie_do = _zwolnienie_od.Value.AddDays(_zwolnienie_IloscDni - 1);
                    }
                    _zwolnienie_daty_zmieniane = false;
                }
            }
        }


        #endregion


        #region Badanie podmiotowe

        public DateTime? Data { get; set; }

        #endregion


        #region Badanie przedmiotowe

        /// <summary>
        /// Organ and its side code; pobierzTekst appends both, turning the Lewa and Prawa codes of
        /// Consts.StronaOrganu into words.
        /// </summary>
        [Column("badanie_organ")]
        public string BadanieOrgan { get; set; }

        [Column("badanie_organ_strona")]
        public string BadanieOrganStrona { get; set; }

        #endregion


        #region Wynik badania


        /// <summary>
        /// opis badania. Np. morfologia krwi obwodowej
        /// </summary>
        public string Badanie_wyniki { get; set; }

        public DateTime? Badanie_data_wyniku { get; set; }


        #region Skierowanie


        /// <summary>
        /// Consts.TakNie flag; the constructor sets Nie.
        /// </summary>
        [Column("badanie_skierowanie")]
        public string BadanieSkierowanie { get; set; }

        #endregion //Skierowanie
        #endregion //Wynik badania



        #region Skierowanie do poradni

        [Column("badanie_poradnia")]
        public string BadaniePoradnia { get; set; }

        #endregion


        #region Recepta Skierowanie(Uslugi Badania)

        /// <summary>
        /// Price list entry set by SetPrice; SetPrice(null) sets it to 0 rather than null.
        /// </summary>
        [Column("price_id")]
        public long? PriceId { get; set; }
        #endregion //Uslugi

        /// <summary>
        /// Lista przypisań plików do obiektu visit_detail
        /// </summary>
        [XmlIgnore]
        public List<Visit_Details_File> Visit_details_files { get; set; }

        #region Wywiad (choroby)

        /// <summary>
        /// Null after SetOpisyJson, when the row holds several categories in OpisJson.
        /// </summary>
        [Column("wywiad_typ_id")]
        public int? WywiadTypId { get; set; }

        /// <summary>
        /// Null when WywiadTypId is unset; an unlisted number gives an empty string.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string WywiadTypAsString
        {
            get
            {
                string result = null;
                if (WywiadTypId != null) result = Visit_Detail.PobierzNazweDlaTypuWywiadu((TypWywiadu)WywiadTypId);
                return result;
            }
        }

        /// <summary>
        /// The constructor sets 2 for new Wywiad entries.
        /// </summary>
        [Column("wywiad_priorytet")]
        public int? WywiadPriorytet { get; set; }

        #endregion

        #region Wyniki badań i plików

        /// <summary>
        /// Exact, case-sensitive match of the original file location against each linked
        /// FileToStore. Links without a loaded FileToStore are skipped, and a null or empty list
        /// gives false.
        /// </summary>
        public bool SprawdzObecnoscPliku(string nazwaPliku)
        {
            bool result = false;
            if (this.Visit_details_files != null && this.Visit_details_files.Count > 0)
            {
                foreach (Visit_Details_File vf in this.Visit_details_files)
                {
                    FileToStore fileToStore = vf.FileToStore;
                    if (fileToStore != null)
                    {
                        if (fileToStore.Lokalizacja_oryg == nazwaPliku)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Highest Lp among linked files; 0 when there are none or when every Lp is 0 or below.
        /// </summary>
        public int PobierzMaksLpPliku()
        {
            int result = 0;
            if (this.Visit_details_files != null && this.Visit_details_files.Count > 0)
            {
                foreach (Visit_Details_File vf in this.Visit_details_files)
                {
                    if (vf.Lp > result) result = vf.Lp;
                }
            }
            return result;
        }

        #endregion

        #region Procedury metody

        /// <summary>
        /// Ids of 0 or below change nothing at all; a positive id whose lookup returns null goes on
        /// to the reset branch of the other overload.
        /// </summary>
        public void SetPrice(long priceId, bool netto1 = false)
        {
            if (priceId > 0)
            {
                SetPrice(Price.Wyszukaj.Cena((int)priceId), netto1);
            }
        }

        /// <summary>
        /// Copies the name, unit price, unit, VAT id and VAT factor from the price. It then
        /// recomputes Netto as Cena_jednostkowa × Ilosc and runs the VAT and gross steps.
        /// </summary>
        public void SetPrice(Price price, bool netto1 = false)
        {
            if (price != null)
            {
                this.PriceId = price.Id;
                this.Nazwa = price.Nazwa;
                // netto1 selects the price's Netto1 instead of its regular net price.
                if (netto1) Cena_jednostkowa = price.Netto1;
                else Cena_jednostkowa = price.NettoBrutto.Netto;
                this.NettoBrutto.Jednostka_miary = price.NettoBrutto.Jednostka_miary;
                this.NettoBrutto.Vat_id = price.NettoBrutto.Vat_id;
                this.NettoBrutto.Przelicznik_vat = price.NettoBrutto.Przelicznik_vat;
                // A price with an ICD-9 code also sets the procedure code and appends it to the
                // name: Nazwa "Konsultacja" and code "A1" become "Konsultacja [A1]".
                if (!string.IsNullOrEmpty(price.Icd9))
                {
                    this.Procedura_icd9_kod = price.Icd9;
                    if (!string.IsNullOrEmpty(this.Nazwa)) this.Nazwa = this.Nazwa + " [" + price.Icd9 + "]";
                }
            }
            else
            {
                // Without a price the amounts and VAT data are reset, but Nazwa and
                // Procedura_icd9_kod keep their values.
                this.PriceId = 0;
                this.Cena_jednostkowa = 0;
                this.NettoBrutto.Jednostka_miary = "";
                this.NettoBrutto.Vat_id = "";
                this.NettoBrutto.Przelicznik_vat = 0;
            }
            // Same computation as ObliczNetto, using the quantity already set.
            this.NettoBrutto.Netto = this.Cena_jednostkowa * this.Ilosc;
            this.NettoBrutto.ObliczVat();
            this.NettoBrutto.ObliczBruttoZNetto();
        }

        #endregion


        #region Obiekt

        /// <summary>
        /// Not stored in the database or in XML.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public Object Objekt { get; set; }

        /// <summary>
        /// Cache for Lek; once set it is kept for the life of this object.
        /// </summary>
        private PrescriptionDetail _lek;

        /// <summary>
        /// Pozycja recepty wskazująca ten detal (lekarstwo, visit_detail_id); trzyma jego recepturę.
        /// Bez takiej pozycji nowa, jeszcze bez recepty.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public PrescriptionDetail Lek
        {
            get
            {
                if (_lek == null)
                {
                    // On first read this opens its own SurgeryDataModel. A saved detail (Id > 0)
                    // gets the first PrescriptionDetail whose VisitDetailId matches; otherwise it
                    // gets a new item pointing back at this detail. A detail saved after that
                    // first read keeps the new item.
                    long id = Id;
                    using (var model = new SurgeryDataModel())
                    {
                        _lek = (id > 0 ? model.PrescriptionDetails.FirstOrDefault(p => p.VisitDetailId == id) : null) ?? new PrescriptionDetail(null) { VisitDetail = this };
                    }
                }
                return _lek;
            }
        }

        /// <summary> Receptura leku ("T"/"N") i jej składniki: z pozycji recepty tego detalu (Lek). </summary>
        [NotMapped, XmlIgnore] public string LekReceptura { get => Lek.Receptura; set => Lek.Receptura = value; }
        /// <summary>
        /// Each of these reads or writes through Lek, so the first access to any of them may query
        /// the database.
        /// </summary>
        [NotMapped, XmlIgnore] public string LekRecepturaBasis { get => Lek.RecepturaBasis; set => Lek.RecepturaBasis = value; }
        [NotMapped, XmlIgnore] public string LekRecepturaRemedium { get => Lek.RecepturaRemedium; set => Lek.RecepturaRemedium = value; }
        [NotMapped, XmlIgnore] public string LekRecepturaCorrigens { get => Lek.RecepturaCorrigens; set => Lek.RecepturaCorrigens = value; }
        [NotMapped, XmlIgnore] public string LekRecepturaVehiculum { get => Lek.RecepturaVehiculum; set => Lek.RecepturaVehiculum = value; }

        /// <summary>
        /// Filled by SetDataSetValue or FillClientDataSet.
        /// </summary>
        [NotMapped]
        public ClientDataSetValue DataSetValue { get; set; }

        /// <summary>
        /// Saved details load their value by Id; unsaved ones get null, discarding any value
        /// already assigned.
        /// </summary>
        public ClientDataSetValue SetDataSetValue()
        {
            if (this.Id > 0) this.DataSetValue = ClientDataSetValue.Wyszukaj.ByVisitDetailId(this.Id);
            else this.DataSetValue = null;
            return this.DataSetValue;
        }

        /// <summary>
        /// The memo kind comes from the entry type. A given data set always replaces the current
        /// value with a new one for the visit's patient (0 when there is none), and this requires
        /// Visit to be set.
        /// </summary>
        public void FillClientDataSet(ClientDataSet clientDataSet = null)
        {
            string kind = MemoKind.VisitDetailType2MemoKindENum(this.Typ_Id);
            if (clientDataSet != null)
            {
                this.DataSetValue = ClientDataSetValue.NewClientDataSetValue(clientDataSet, this.Visit.PacjentId ?? 0, kind);
                this.DataSetValue.Kind = kind;
            }
            // For an unsaved detail with no value and no Opis yet, the first data set of that kind
            // marked as default is used; if none is marked, DataSetValue stays null.
            if (this.Id == 0)
            {
                if (this.DataSetValue == null && string.IsNullOrEmpty(this.Opis))
                {
                    List<ClientDataSet> cds = ClientDataSet.Wyszukaj.DataForMemoKind(kind);
                    foreach (ClientDataSet cd in cds)
                    {
                        if (cd.DefaultDataSetAsBool)
                        {
                            this.DataSetValue = ClientDataSetValue.NewClientDataSetValue(cd, this.Visit.PacjentId ?? 0, kind);
                            this.DataSetValue.Kind = kind;
                            break;
                        }
                    }
                }
            }
            else
            {
                // A saved detail with no value loads its stored one.
                if (this.DataSetValue == null) this.SetDataSetValue();
            }
        }


        #endregion


        #region Wyszukiwanie

        /// <summary>
        /// Each method opens and disposes its own SurgeryDataModel, so related data is requested up
        /// front with Include or explicit loading.
        /// </summary>
        public static class Wyszukaj
        {

            public static Visit_Detail VisitDetail(int visitDetailId)
            {
                Visit_Detail visit_Detail = null;
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Find looks up by key, and the Visit reference is loaded before the context
                    // closes; null comes back when no row has that id.
                    visit_Detail = model.Visit_Details.Find((long)visitDetailId);
                    if (visit_Detail != null) model.Entry(visit_Detail).Reference(vd => vd.Visit).Load();
                }

                return visit_Detail;
            }

            public static async Task<List<Visit_Detail>> BadaniaPodmiotoweAsync(int idPacjenta)
            {
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // All Wywiad rows of the patient with Visit and Pacjent included, tracked and
                    // returned in no set order.
                    List<Visit_Detail> badaniaPodmiotowe =
                        await model
                        .Visit_Details
                        .Include("Visit.Pacjent")
                        .Where(p => p.Visit.PacjentId == idPacjenta && p.Typ_IdValue == (int)Typ.Wywiad)
                        .ToListAsync();
                    return badaniaPodmiotowe;
                }
            }

            /// <summary>
            /// By default excludes Wywiad rows and leaves the order to the database; with false
            /// every type is returned, ordered by visit time and then Lp.
            /// </summary>
            public static async Task<List<Visit_Detail>> BadaniaAsync(int idPacjenta, bool bezBadanPodmiotowych = true)
            {

                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    List<Visit_Detail> returnList;
                    if (bezBadanPodmiotowych)
                    {
                        returnList = await model
                        .Visit_Details
                        .Include("Visit.Pacjent")
                        .AsNoTracking()
                        .Where(p => p.Visit.PacjentId == idPacjenta && p.Typ_IdValue != (int)Typ.Wywiad)
                        .ToListAsync();
                    }
                    else
                    {
                        returnList = await model
                        .Visit_Details
                        .Include("Visit.Pacjent")
                        .AsNoTracking()
                        .Where(p => p.Visit.PacjentId == idPacjenta)
                        .OrderBy(p => p.Visit.Data_godzina)
                        .ThenBy(p => p.Lp)
                        .ToListAsync();
                    }
                    // The patient's prescriptions, read with the same context, are appended after
                    // the query results as Visit_Detail objects from ToVisitDetail, so they sit
                    // outside the date ordering.
                    var pres = await Prescription.Wyszukaj.WgPacjentaAsync(idPacjenta, model);
                    foreach (Prescription p in pres)
                    {
                        returnList.Add(p.ToVisitDetail(true));
                    }
                    return returnList;
                }
            }

            public static List<Visit_Detail> Procedury(DateTime? odDaty, DateTime? doDaty)
            {
                List<Visit_Detail> result = new List<Visit_Detail>();
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // The end date becomes exclusive one day later, so the whole last day counts:
                    // doDaty 31 January keeps visits before 1 February. A missing start becomes 1
                    // January of year 1, and a missing end becomes 1 January 2111.
                    if (doDaty != null) doDaty = doDaty.Value.AddDays(1);
                    result = model.Visit_Details
                        .Include("Visit.Pacjent")
                        .Include("Icd9")
                        .Where(p => p.Procedura_icd9_kod != "" &&
                                    p.Visit.Data_godzina >= (odDaty ?? new DateTime(1, 1, 1)) &&
                                    p.Visit.Data_godzina < (doDaty ?? new DateTime(2111, 1, 1))
                    )
                    .OrderBy(p => p.Visit.Data_godzina)
                    .ToList();
                }
                return result;
            }

            /// <summary>
            /// Same as Procedury, for rows with an ICD-10 code and the Icd10 navigation included.
            /// </summary>
            public static List<Visit_Detail> Rozpoznania(DateTime? odDaty, DateTime? doDaty)
            {
                List<Visit_Detail> result = new List<Visit_Detail>();
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    if (doDaty != null) doDaty = doDaty.Value.AddDays(1);
                    result = model.Visit_Details
                        .Include("Visit.Pacjent")
                        .Include("Icd10")
                        .Where(p => p.Rozpoznanie_icd10_kod != "" &&
                                    p.Visit.Data_godzina >= (odDaty ?? new DateTime(1, 1, 1)) &&
                                    p.Visit.Data_godzina < (doDaty ?? new DateTime(2111, 1, 1))
                    )
                    .OrderBy(p => p.Visit.Data_godzina)
                    .ToList();
                }
                return result;
            }

            public static List<Visit_Detail> OdDatyDoDaty(DateTime odDaty, DateTime doDaty)
            {
                // default(DateTime), equal to DateTime.MinValue, means no end; any other end date
                // becomes exclusive one day later. DateTime.MaxValue as the end makes AddDays
                // throw.
                doDaty = doDaty == DateTime.MinValue ? DateTime.MaxValue : doDaty.AddDays(1);
                using (SurgeryDataModel model = new SurgeryDataModel())
                {
                    // Untracked read of every entry in the range, with Visit.Pacjent,
                    // Visit.Gabinet, Visit.DefaultPrice, Icd10 and Icd9 included, ordered by visit
                    // time and then Lp.
                    var result = model.Visit_Details
                        .Include("Visit.Pacjent")
                        .Include("Visit.Gabinet")
                        .Include("Visit.DefaultPrice")
                        .Include("Icd10")
                        .Include("Icd9")
                        .AsNoTracking()
                        .Where(v => v.Visit.Data_godzina >= odDaty && v.Visit.Data_godzina < doDaty)
                        .OrderBy(v => v.Visit.Data_godzina)
                        .ThenBy(v => v.Lp)
                        .ToList();
                    return result;
                }
            }

        }

        #endregion Wyszukiwanie


        /// <summary>
        /// Joins the name, then organ and side, then Opis, with "; " between them. With withIcd, a
        /// Rozpoznanie or Usluga name gets its code in front unless it already contains it, and
        /// Wywiad names are left out. Without withIcd the name is used unchanged for every type,
        /// and withNazwa false drops the name entirely.
        /// </summary>
        private string pobierzTekst(bool withIcd = true, bool withNazwa = true)
        {
            StringBuilder sb = new StringBuilder();
            string nazwa = string.Empty;
            if (!string.IsNullOrEmpty(Nazwa)) nazwa = Nazwa.Trim();
            if (withIcd)
            {
                if (!string.IsNullOrEmpty(nazwa))
                {
                    // For example, Rozpoznanie with Nazwa "Infekcja", code J06, no organ and Opis
                    // "ostra" gives "J06 Infekcja; ostra".
                    if (Typ_Id == Typ.Rozpoznanie && !string.IsNullOrEmpty(Rozpoznanie_icd10_kod) && !nazwa.Contains(Rozpoznanie_icd10_kod))
                        nazwa = Rozpoznanie_icd10_kod + " " + nazwa;
                    if (Typ_Id == Typ.Usluga && !string.IsNullOrEmpty(Procedura_icd9_kod) && !nazwa.Contains(Procedura_icd9_kod))
                        nazwa = Procedura_icd9_kod + " " + nazwa;
                    if (withNazwa && Typ_Id != Typ.Wywiad) sb.Append(nazwa);
                }
            }
            else if (withNazwa && !string.IsNullOrEmpty(nazwa)) sb.Append(nazwa);

            if (!string.IsNullOrEmpty(BadanieOrgan))
            {
                string organ = BadanieOrgan;
                // The separator is added only when something was written before.
                if (sb.Length > 0) organ = "; " + organ;
                string strona = null;
                // Only the Lewa and Prawa codes add a side, as in "; Serce: lewa strona";
                // OrganPojedynczy or any other value leaves the organ bare.
                if (BadanieOrganStrona == Consts.StronaOrganu.Lewa) strona = "lewa strona";
                if (BadanieOrganStrona == Consts.StronaOrganu.Prawa) strona = "prawa strona";
                if (!string.IsNullOrEmpty(strona)) organ = string.Format("{0}: {1}", organ, strona);
                sb.Append(organ);
            }

            if (!string.IsNullOrEmpty(Opis))
            {
                string opis = Opis.Trim();
                if (sb.Length > 0)
                {
                    // Text ending in a full stop gets a space instead of "; ".
                    if (sb.ToString().EndsWith(".")) sb.Append(" ");
                    else sb.Append("; ");
                }
                sb.Append(opis);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same as Tekst, with ICD codes and name.
        /// </summary>
        public override string ToString()
        {
            return this.pobierzTekst();
        }

        /// <summary>
        /// Null until ToPozycjaKartyPacjenta runs.
        /// </summary>
        [NotMapped]
        public PozycjaKartyPacjenta PozycjaKartyPacjenta
        {
            get
            {
                return _pozycjaKartyPacjenta;
            }
        }

        /// <summary>
        /// Returns the cached row unless none exists or wymusGenerowanie is true; later changes to
        /// this detail are not reflected until the row is regenerated.
        /// </summary>
        public PozycjaKartyPacjenta ToPozycjaKartyPacjenta(bool wymusGenerowanie = false)
        {
            if (wymusGenerowanie || _pozycjaKartyPacjenta == null)
            {
                string nazwa;
                // An entry without a name is shown under its type label.
                if (!string.IsNullOrEmpty(Nazwa)) nazwa = Nazwa;
                else nazwa = PobierzNazweDlaTypu(this.Typ_Id);
                string nrStatystycznyChoroby;
                string niezdolnoscDoPracyOdDo;
                // Only Rozpoznanie entries carry the ICD-10 code and a Zwolnienie range; the range
                // needs both dates and uses the current culture's short date format.
                if (this.Typ_Id == Visit_Detail.Typ.Rozpoznanie)
                {
                    nrStatystycznyChoroby = Rozpoznanie_icd10_kod;
                    if (_zwolnienie_od.HasValue && _zwolnienie_do.HasValue)
                    {
                        niezdolnoscDoPracyOdDo = _zwolnienie_od.Value.Date.ToShortDateString() + " - " + _zwolnienie_do.Value.Date.ToShortDateString();
                    }
                    else niezdolnoscDoPracyOdDo = null;
                }
                else
                {
                    nrStatystycznyChoroby = null;
                    niezdolnoscDoPracyOdDo = null;
                }
                // A missing Visit with a positive VisitId is loaded through the Visit setter,
                // which also sets VisitId to the loaded visit's Id.
                if (this.Visit == null && this.VisitId > 0)
                {
                    this.Visit = Visit.Wyszukaj.Wizyta(VisitId);
                }
                // Tresc is the full text with the name; TrescKarta is the same text without it.
                _pozycjaKartyPacjenta = new PozycjaKartyPacjenta()
                {
                    Id = this.Id,
                    Rodzaj = Typ_Id,
                    Nazwa = nazwa,
                    Tresc = this.Tekst,
                    TrescKarta = this.pobierzTekst(true, false),
                    NrStatystycznyChoroby = nrStatystycznyChoroby,
                    NiezdolnoscDoPracyOdDo = niezdolnoscDoPracyOdDo,
                    Kwota = NettoBrutto.Brutto,
                    WydrukDlaPacjenta = (WydrukDlaPacjenta == Consts.TakNie.Tak),
                    WizytaId = this.VisitId,
                    Wizyta = this.Visit
                };

                // Date, time and visit id come from the visit when it is available, overriding the
                // WizytaId set from VisitId above; the patient text also needs Pacjent to be
                // loaded.
                if (this.Visit != null)
                {
                    _pozycjaKartyPacjenta.Data = this.Visit.Data_godzina.Date;
                    _pozycjaKartyPacjenta.DataGodzina = this.Visit.Data_godzina;
                    _pozycjaKartyPacjenta.WizytaId = this.Visit.Id;
                    if (this.Visit.Pacjent != null)
                    {
                        _pozycjaKartyPacjenta.PacjentAsString = this.Visit.Pacjent.NazwiskoImiePesel;
                    }
                }
            }
            return _pozycjaKartyPacjenta;
        }


        /// <summary>
        /// Choices for BadanieOrganStrona; only Lewa and Prawa change the text built by
        /// pobierzTekst.
        /// </summary>
        public static List<KodNazwa> ListaStron()
        {
            return new List<KodNazwa>()
            {
                new KodNazwa(Consts.StronaOrganu.Lewa, "Lewa"),
                new KodNazwa(Consts.StronaOrganu.Prawa, "Prawa"),
                new KodNazwa(Consts.StronaOrganu.OrganPojedynczy, "Organ pojedynczy")
            };
        }

    }
}
