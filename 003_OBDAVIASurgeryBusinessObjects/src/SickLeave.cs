/*
 * Holds one sick-leave certificate as a row of the leaves table. The Visit constructor fills a new
 * leave from the visit's patient record and the current doctor, and Entity Framework fills loaded
 * leaves through the protected constructor. Patient and doctor data are copied into the leave's
 * own columns, so later changes to the patient record do not reach an existing leave. Unmapped
 * properties turn the dates and the A–E flags into a day count, a code string and a title, which
 * ToVisitDetail and ToPozycjaKartyPacjenta reuse to show the leave as a visit detail or as a
 * patient card entry. Each nested Wyszukaj query opens and disposes its own SurgeryDataModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Zaświadczenie lekarskie o czasowej niezdolności do pracy (zwolnienie ZUS) z danymi
    /// ubezpieczonego (Ub*), płatnika i lekarza, wystawione w wizycie.
    /// </summary>
    [Table("leaves")]
    public class SickLeave : MainObject
    {
        /// <summary>
        /// Entity Framework can build loaded rows through this non-public constructor. It sets no
        /// defaults, so every value comes from the database.
        /// </summary>
        protected SickLeave()
        {
        }

        /// <summary>
        /// Nowe zwolnienie z dzisiejszą datą dla wizyty i jej pacjenta (dane ubezpieczonego z
        /// kartoteki), wystawione przez bieżącego lekarza.
        /// </summary>
        public SickLeave(Visit wizyta)
        {
            // Data and DataOd both start at today's midnight. DataDo stays null, so IloscDni is
            // null until an end date is set.
            Data = DateTime.Today;
            DataOd = DateTime.Today;
            Uid = NewGuid();
            // Every code flag and Przewlekla starts as Nie, so Kody is an empty string for a new
            // leave.
            KodA = KodB = KodC = KodD = KodE = Consts.TakNie.Nie;
            Przewlekla = Consts.TakNie.Nie;
            Patient pacjent = null;
            // A visit that is not yet saved (Id 0 or less) leaves VisitId null, and then
            // Wyszukaj.WgWizyty never finds this leave.
            if (wizyta != null && wizyta.Id > 0)
            {
                VisitId = wizyta.Id;
            }
            if (wizyta != null && (wizyta.PacjentId ?? 0) > 0)
            {
                // The visit's loaded Pacjent is used when present; otherwise the patient is read
                // by id. With no positive PacjentId, all the insured fields stay null.
                pacjent = wizyta.Pacjent ?? Patient.FindById(wizyta.PacjentId.Value);
            }
            if (pacjent != null)
            {
                // These values are copied once, here. UbAdres takes only the street; the house and
                // flat numbers go into their own fields.
                UbId = pacjent.Id;
                UbPesel = pacjent.Pesel;
                UbNazwisko = pacjent.Nazwisko;
                UbImie = pacjent.Imie;
                UbAdres = pacjent.Ulica;
                UbNrDomu = pacjent.NrDomu;
                UbNrLokalu = pacjent.NrLokalu;
                UbKodPocztowy = pacjent.KodPocztowy;
                UbMiasto = pacjent.Miejscowosc;
                UbDataUrodzenia = pacjent.Data_urodzenia;
                UbezpieczonyW = pacjent.UbezpieczonyW;
                // The payer's NIP is taken from the patient's employer NIP.
                PlatnikNip = pacjent.Pracodawca_nip;
            }
            // With no current doctor, the three doctor fields stay null.
            var lekarz = User.CurrentDoctor;
            if (lekarz != null)
            {
                LekarzImie = lekarz.Imie;
                LekarzNazwisko = lekarz.Nazwisko;
                LekarzIdentyfikator = lekarz.Npwz;
            }
        }

        [Column("uid")]
        public string Uid { get; set; }

        [Column("czas_modyfikacji")]
        public DateTime? CzasModyfikacji { get; set; }

        [Column("visit_id")]
        public long? VisitId { get; set; }

        [Column("data")]
        public DateTime? Data { get; set; }

        [Column("nr")]
        public string Nr { get; set; }

        [Column("data_od")]
        public DateTime? DataOd { get; set; }

        [Column("data_do")]
        public DateTime? DataDo { get; set; }

        [Column("przewlekla")]
        public string Przewlekla { get; set; }

        [Column("nr_stat_choroby")]
        public string NrStatChoroby { get; set; }

        [Column("ubezpieczony_w")]
        public string UbezpieczonyW { get; set; }

        [Column("rodzaj_dok_toz")]
        public string RodzajDokToz { get; set; }

        [Column("wskazania")]
        public string Wskazania { get; set; }

        [Column("wskazania_lekarskie")]
        public string WskazaniaLekarskie { get; set; }

        [Column("kod_pokrewienstwa")]
        public string KodPokrewienstwa { get; set; }

        [Column("data_ur_os_pod_op")]
        public DateTime? DataUrOsPodOp { get; set; }

        [Column("nip_zoz")]
        public string NipZoz { get; set; }

        [Column("platnik_nip")]
        public string PlatnikNip { get; set; }

        [Column("ub_id")]
        public long? UbId { get; set; }

        [Column("ub_pesel_long")]
        public string UbPesel { get; set; }

        [Column("ub_nazwisko")]
        public string UbNazwisko { get; set; }

        [Column("ub_imie")]
        public string UbImie { get; set; }

        [Column("ub_kod_pocztowy")]
        public string UbKodPocztowy { get; set; }

        [Column("ub_miasto")]
        public string UbMiasto { get; set; }

        [Column("ub_adres")]
        public string UbAdres { get; set; }

        [Column("ub_nr_domu")]
        public string UbNrDomu { get; set; }

        [Column("ub_nr_lokalu")]
        public string UbNrLokalu { get; set; }

        [Column("ub_inny_nr")]
        public string UbInnyNr { get; set; }

        [Column("ub_nip_dok_toz")]
        public string UbNipDokToz { get; set; }

        [Column("ub_data_urodzenia")]
        public DateTime? UbDataUrodzenia { get; set; }

        /// <summary> Liczba dni pobytu w szpitalu. </summary>
        [Column("pobyt_w_szpitalu")]
        public int? PobytWSzpitalu { get; set; }

        [Column("kod_a")]
        public string KodA { get; set; }

        [Column("kod_b")]
        public string KodB { get; set; }

        [Column("kod_c")]
        public string KodC { get; set; }

        [Column("kod_d")]
        public string KodD { get; set; }

        [Column("kod_e")]
        public string KodE { get; set; }

        [Column("lekarz_imie")]
        public string LekarzImie { get; set; }

        [Column("lekarz_nazwisko")]
        public string LekarzNazwisko { get; set; }

        [Column("lekarz_identyfikator")]
        public string LekarzIdentyfikator { get; set; }

        /// <summary> Liczba dni zwolnienia, łącznie z pierwszym i ostatnim. </summary>
        [NotMapped]
        public int? IloscDni
        {
            get
            {
                // Both ends are needed, or the result is null. The time of day is dropped first,
                // so only calendar days count.
                if (DataOd.HasValue && DataDo.HasValue)
                {
                    return Visit_Detail.IloscDniZwolnienia(DataOd.Value.Date, DataDo.Value.Date);
                }
                return null;
            }
        }

        /// <summary> Kody literowe (A-E) zaznaczone na zwolnieniu, np. "AC". </summary>
        [NotMapped]
        public string Kody
        {
            get
            {
                var sb = new StringBuilder();
                // The letters always come in A to E order. A flag holding anything other than Tak,
                // null included, adds nothing.
                if (KodA == Consts.TakNie.Tak) sb.Append("A");
                if (KodB == Consts.TakNie.Tak) sb.Append("B");
                if (KodC == Consts.TakNie.Tak) sb.Append("C");
                if (KodD == Consts.TakNie.Tak) sb.Append("D");
                if (KodE == Consts.TakNie.Tak) sb.Append("E");
                return sb.ToString();
            }
        }

        [NotMapped]
        public string NazwaZwolnienia
        {
            get
            {
                string nazwa = Visit_Detail.PobierzNazweDlaTypu(Visit_Detail.Typ.Zwolnienie);
                // The dates are appended when at least one is set. A missing date prints as empty
                // text, so a leave with only DataOd reads as the type name, a colon, the short
                // date, and a trailing dash.
                if (DataOd.HasValue || DataDo.HasValue)
                {
                    nazwa = string.Format("{0}: {1:d} - {2:d}", nazwa, DataOd, DataDo);
                }
                return nazwa;
            }
        }

        [NotMapped]
        [XmlIgnore]
        public string UbNazwiskoImie
        {
            // Blank parts are skipped, so a missing first name gives just the surname with no
            // trailing space. XmlIgnore keeps this computed value out of XML serialization.
            get { return string.Join(" ", new[] { UbNazwisko, UbImie }.Where(s => !string.IsNullOrEmpty(s))); }
        }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // Deleting a leave is never refused, and nothing is written to errorsList.
            return true;
        }

        public Visit_Detail ToVisitDetail()
        {
            // NrStatChoroby fills both Opis and the ICD-10 code, and Objekt points back at this
            // leave.
            var vd = new Visit_Detail(Visit_Detail.Typ.Zwolnienie)
            {
                Data = Data,
                Nazwa = NazwaZwolnienia,
                Opis = NrStatChoroby,
                Rozpoznanie_icd10_kod = NrStatChoroby,
                Objekt = this
            };
            vd.Zwolnienie_od = DataOd;
            vd.Zwolnienie_do = DataDo;
            // The visit is looked up by VisitId, or by 0 when the leave has no visit.
            vd.Visit = Visit.Wyszukaj.Wizyta(VisitId ?? 0);
            return vd;
        }

        public PozycjaKartyPacjenta ToPozycjaKartyPacjenta()
        {
            var p = new PozycjaKartyPacjenta()
            {
                MainObject = this,
                Id = Id,
                Nazwa = Visit_Detail.PobierzNazweDlaTypu(Visit_Detail.Typ.Zwolnienie),
                Rodzaj = Visit_Detail.Typ.Zwolnienie,
                Tresc = NazwaZwolnienia,
                NrStatystycznyChoroby = NrStatChoroby,
                Data = Data,
                WizytaId = VisitId
            };
            // The from–to text is set only when both dates exist, and each date is written as a
            // short date in the current culture.
            if (DataOd.HasValue && DataDo.HasValue)
            {
                p.NiezdolnoscDoPracyOdDo = DataOd.Value.Date.ToShortDateString() + " - " + DataDo.Value.Date.ToShortDateString();
            }
            return p;
        }

        public static class Listy
        {
            /// <summary> Kody stopnia pokrewieństwa z osobą pod opieką. </summary>
            public static List<KodNazwa> KodyPokrewienstwa()
            {
                // A new list is built on every call, so a caller may change it without affecting
                // other callers.
                return new List<KodNazwa>
                {
                    new KodNazwa("1", "Dziecko"),
                    new KodNazwa("2", "Małżonek"),
                    new KodNazwa("3", "Rodzic"),
                    new KodNazwa("4", "Inna osoba")
                };
            }
        }

        public static class Wyszukaj
        {
            public static List<SickLeave> WgWizyty(int idWizyty)
            {
                // The query runs to a list before the model is disposed at the end of the using
                // block. Leaves whose VisitId is null never match.
                using (var model = new SurgeryDataModel())
                {
                    return model.SickLeaves.Where(s => s.VisitId == idWizyty).OrderBy(s => s.Data).ToList();
                }
            }

            public static async Task<List<SickLeave>> WgPacjentaAsync(int pacjentId)
            {
                using (var model = new SurgeryDataModel())
                {
                    // The await sits inside the using block, so the model stays open until the
                    // list is loaded.
                    return await model.SickLeaves.Where(s => s.UbId == pacjentId).OrderBy(s => s.Data).ToListAsync();
                }
            }

            /// <summary> Zwolnienia wystawione w dniach od - do włącznie; null to brak granicy. </summary>
            public static List<SickLeave> WgDaty(DateTime? odDaty, DateTime? doDaty)
            {
                // A missing start falls back to DateTime.MinValue, so no leave is cut off at the
                // lower end.
                var od = (odDaty ?? DateTime.MinValue).Date;
                // The upper bound is the exclusive midnight after doDaty's day. For example, an
                // end of 14:30 on a day becomes 00:00 the next day, so a leave dated 18:00 on that
                // day still matches. A null or MinValue end means no upper bound.
                var doDnia = doDaty.HasValue && doDaty.Value != DateTime.MinValue ? doDaty.Value.Date.AddDays(1) : DateTime.MaxValue;
                using (var model = new SurgeryDataModel())
                {
                    // Leaves with a null Data fail both comparisons and never match.
                    return model.SickLeaves.Where(s => s.Data >= od && s.Data < doDnia).OrderBy(s => s.Data).ToList();
                }
            }
        }
    }
}
