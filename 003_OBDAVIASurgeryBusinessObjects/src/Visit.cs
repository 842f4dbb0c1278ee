/*
 * Represents a patient visit mapped to the "visits" table through Entity Framework, with a
 * constructor that fills defaults for a new planned visit from the current doctor, the parameters
 * and the active places. Enum-typed properties wrap the raw integer columns, and other unmapped
 * properties derive display text from the loaded patient and price. Most helper methods open their
 * own short-lived SurgeryDataModel for queries, while Zapisz works in the caller's context: it
 * recomputes amounts, numbers the visit, attaches or adds the visit and its details, removes
 * dropped details, saves once and only then deletes the queued data-set values. The nested
 * Wyszukaj class holds the read queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using OBDAVIA.Surgery.BusinessObjects.Dict;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Wizyta pacjenta: termin, lekarz, gabinet, status, tryb przyjęcia, szczegóły (wywiad,
    /// badania, rozpoznania, usługi...) i kwoty liczone ze szczegółów.
    /// </summary>
    [Table("visits")]
    public class Visit : MainObject
    {
        /// <summary>
        /// Rodzaje wydruku karty wizyty dla pacjenta (ustawienie użytkownika).
        /// </summary>
        public enum RodzajeWydrukowKarty
        {
            /// <summary>
            /// Explicit numbers keep each option's value fixed even if the members are reordered.
            /// </summary>
            Standardowy = 0,
            Rozszerzony = 1
        }

        /// <summary>
        /// Entity Framework can materialize through this non-public parameterless constructor; it
        /// starts with an empty details list so Visit_Details is not null on a fresh object.
        /// </summary>
        protected Visit()
        {
            Visit_Details = new List<Visit_Detail>();
        }

        /// <summary>
        /// Nowa planowana wizyta bieżącego lekarza zaczynająca się teraz (pełna minuta), z długością
        /// wizyty lekarza; pacjent może być null. Gdy jest jeden aktywny gabinet, wizyta dostaje go.
        /// </summary>
        public Visit(Patient pacjent) : this()
        {
            var teraz = DateTime.Now;
            // Seconds and milliseconds are dropped, e.g. 10:37:45.123 becomes 10:37:00, so the
            // visit starts on a whole minute.
            Data_godzina = new DateTime(teraz.Year, teraz.Month, teraz.Day, teraz.Hour, teraz.Minute, 0);
            Status_id = Status.StatusIds.Planowana;
            Tryb_przyjecia = TrybyPrzyjec.BezSkierowania;
            Domowa = Consts.TakNie.Nie;
            Uid = NewGuid();
            // With no current doctor, LekarzId stays null and Ilosc_minut stays 0, which triggers
            // the fallback below.
            var lekarz = User.CurrentDoctor;
            if (lekarz != null)
            {
                LekarzId = lekarz.Id;
                Ilosc_minut = lekarz.ParametryUzytkownika.VisitDuration;
            }
            // Covers both a missing doctor and a doctor whose own visit length is zero or
            // negative.
            if (Ilosc_minut <= 0)
            {
                Ilosc_minut = Parameter.Instance.Ilosc_minut_wizyty;
            }
            // Must run after Ilosc_minut is settled, because the end is start plus minutes, e.g.
            // 10:37 with 20 minutes ends at 10:57.
            SetDataGodzinaDo();
            var gabinety = Place.FindAktywne(0);
            // Zero or several active places leave GabinetId null for the user to choose.
            if (gabinety.Count == 1)
            {
                GabinetId = gabinety[0].Id;
            }
            if (pacjent != null)
            {
                // Both the navigation property and the foreign key are set so they agree before
                // the visit is saved.
                Pacjent = pacjent;
                PacjentId = pacjent.Id;
            }
        }

        #region Dane mapowane

        [Column("data_godzina")]
        public DateTime Data_godzina { get; set; }

        [Column("data_godzina_do")]
        public DateTime? Data_godzina_do { get; set; }

        [Column("ilosc_minut")]
        public int Ilosc_minut { get; set; }

        /// <summary>
        /// Raw integer column behind the Status_id enum property.
        /// </summary>
        [Column("status_id")]
        public int Status_idValue { get; set; }

        /// <summary>
        /// Raw integer column behind the Tryb_przyjecia enum property.
        /// </summary>
        [Column("tryb_przyjecia")]
        public int Tryb_przyjeciaValue { get; set; }

        [Column("pacjent_id")]
        public long? PacjentId { get; set; }

        [ForeignKey("PacjentId")]
        public Patient Pacjent { get; set; }

        [Column("lekarz_id")]
        public long? LekarzId { get; set; }

        [Column("place_id")]
        public long? GabinetId { get; set; }

        [ForeignKey("GabinetId")]
        public Place Gabinet { get; set; }

        [Column("platnik_id")]
        public long? PlatnikId { get; set; }

        [Column("price_id")]
        public long? PriceId { get; set; }

        [ForeignKey("PriceId")]
        public Price DefaultPrice { get; set; }

        [Column("uwagi")]
        public string Uwagi { get; set; }

        [Column("komentarze")]
        public string Komentarze { get; set; }

        /// <summary> Wizyta domowa (T/N) i adres wizyty domowej. </summary>
        [Column("domowa")]
        public string Domowa { get; set; }

        [Column("dom_adres")]
        public string DomAdres { get; set; }

        [Column("netto")]
        public decimal Netto { get; set; }

        [Column("brutto")]
        public decimal Brutto { get; set; }

        [Column("zaplacono")]
        public decimal Zaplacono { get; set; }

        [Column("do_zaplaty")]
        public decimal Do_zaplaty { get; set; }

        [Column("do_zafakturowania")]
        public decimal Do_zafakturowania { get; set; }

        [Column("ewus_verification_code")]
        public int? EwusVerificationCode { get; set; }

        /// <summary>
        /// Stays null until Zapisz assigns the next number, and only when visit numbering is
        /// switched on.
        /// </summary>
        [Column("nr")]
        public int? Nr { get; set; }

        /// <summary>
        /// Set in the constructor and again in Zapisz if it is still empty.
        /// </summary>
        [Column("uid")]
        public string Uid { get; set; }

        [Column("czas_modyfikacji")]
        public DateTime? CzasModyfikacji { get; set; }

        /// <summary>
        /// Excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        public List<Visit_Detail> Visit_Details { get; set; }

        #endregion

        #region Dane wyliczane

        /// <summary> Dzień wizyty (bez godziny). </summary>
        [NotMapped]
        public DateTime Data
        {
            get { return Data_godzina.Date; }
        }

        [NotMapped]
        public Status.StatusIds Status_id
        {
            // Plain cast without validation, so an integer outside the enum gives an undefined
            // enum value.
            get { return (Status.StatusIds)Status_idValue; }
            set { Status_idValue = (int)value; }
        }

        /// <summary> Nazwa statusu wizyty, np. "Zakończona". </summary>
        [NotMapped]
        public string NazwaTypu
        {
            get { return Status.PodajStatus(Status_id); }
        }

        [NotMapped]
        public TrybyPrzyjec Tryb_przyjecia
        {
            get { return (TrybyPrzyjec)Tryb_przyjeciaValue; }
            set { Tryb_przyjeciaValue = (int)value; }
        }

        /// <summary>
        /// Dodatkowe dane pacjenta pokazywane przy wizycie: informacja VIP i uczulenia.
        /// </summary>
        [NotMapped]
        public string DaneDodatkowe
        {
            get
            {
                // Without a loaded patient the text is null; a patient with neither VIP info nor
                // allergies gives an empty string.
                if (Pacjent == null)
                {
                    return null;
                }
                var czesci = new List<string>();
                if (!string.IsNullOrEmpty(Pacjent.VipInfo)) czesci.Add(Pacjent.VipInfo);
                if (!string.IsNullOrEmpty(Pacjent.Uczulenia)) czesci.Add("Uczulenia: " + Pacjent.Uczulenia);
                // E.g. VIP info "X" and allergies "Y" give "X; Uczulenia: Y".
                return string.Join("; ", czesci);
            }
        }

        /// <summary> Adres wizyty domowej albo nazwa usługi domyślnej wizyty. </summary>
        [NotMapped]
        public string DomowaOrDefaultPrice
        {
            // Returns null when the visit is not a home visit and has no default price loaded.
            get { return Domowa == Consts.TakNie.Tak ? DomAdres : DefaultPrice?.Nazwa; }
        }

        /// <summary> Usunięte z wizyty wartości zestawów danych, usuwane przy zapisie wizyty. </summary>
        [NotMapped]
        [XmlIgnore]
        public List<ClientDataSetValue> DataSetValuesToDelete { get; set; }

        #endregion

        #region Metody

        public void SetDataGodzinaDo()
        {
            // Data_godzina_do is stored rather than computed, so this must be called after
            // changing the start or the length.
            Data_godzina_do = Data_godzina.AddMinutes(Ilosc_minut);
        }

        /// <summary> Wczytuje pacjenta wizyty, gdy jest podany tylko jego identyfikator. </summary>
        public void SetPatientIfNull()
        {
            // Reloads only when a positive id is set and the navigation property is missing or
            // points to a different patient.
            if ((PacjentId ?? 0) > 0 && (Pacjent == null || Pacjent.Id != PacjentId))
            {
                Pacjent = Patient.FindById(PacjentId.Value);
            }
        }

        /// <summary> Ustawia gabinet wizyty wg GabinetId. </summary>
        public void SetGabinet(SurgeryDataModel model)
        {
            // A null or zero GabinetId clears the place; an id not found in the model also gives
            // null.
            Gabinet = (GabinetId ?? 0) > 0 ? model.Places.FirstOrDefault(p => p.Id == GabinetId) : null;
        }

        /// <summary>
        /// Tryb przyjęcia nowej (niezapisanej) wizyty wg historii pacjenta: pierwsza wizyta pacjenta albo
        /// wizyta kontrolna, gdy pacjent miał już wcześniejszą wizytę. Tryby ze skierowaniem, nagły itp. zostają;
        /// zapisana wizyta zachowuje swój tryb (zmianę pacjenta przez użytkownika przelicza widok wizyty).
        /// </summary>
        public void SetTrybPrzyjecia()
        {
            // Id 0 means the visit has not been saved yet.
            if (Id == 0) UstawTrybPrzyjeciaDlaKolejnejWizyty();
        }

        /// <summary>
        /// Jak SetTrybPrzyjecia; zwraca true, gdy tryb przyjęcia się zmienił.
        /// </summary>
        public bool UstawTrybPrzyjeciaDlaKolejnejWizyty()
        {
            // The previous mode is kept to report whether it changed.
            var tryb = Tryb_przyjecia;
            // Only these three modes are recalculated, so the default BezSkierowania of a new
            // visit becomes first or control, while other modes stay as set.
            if ((PacjentId ?? 0) > 0 && (tryb == TrybyPrzyjec.BezSkierowania || tryb == TrybyPrzyjec.WPierwsza || tryb == TrybyPrzyjec.WKontrolna))
            {
                using (var model = new SurgeryDataModel())
                {
                    var start = Data_godzina;
                    // Counts only another non-cancelled visit of the same patient that starts
                    // strictly earlier; the visit itself is excluded by Id.
                    bool wczesniejsza = model.Visits.Any(v => v.PacjentId == PacjentId && v.Id != Id && v.Data_godzina < start
                                                              && v.Status_idValue != (int)Status.StatusIds.Anulowana);
                    Tryb_przyjecia = wczesniejsza ? TrybyPrzyjec.WKontrolna : TrybyPrzyjec.WPierwsza;
                }
            }
            // E.g. BezSkierowania replaced by WPierwsza returns true.
            return tryb != Tryb_przyjecia;
        }

        /// <summary>
        /// Adres wizyty domowej z kartoteki pacjenta (gdy wizyta jest domowa).
        /// </summary>
        public void UstawAdresDomowy(int pacjentId)
        {
            // Does nothing unless the visit is marked as a home visit; if the patient is not
            // found, DomAdres keeps its value.
            if (Domowa == Consts.TakNie.Tak && pacjentId > 0)
            {
                var pacjent = Patient.FindById(pacjentId);
                if (pacjent != null)
                {
                    DomAdres = pacjent.DaneAdresowe;
                }
            }
        }

        /// <summary>
        /// Kwoty wizyty ze szczegółów: netto i brutto to sumy pozycji, do zapłaty = brutto -
        /// zapłacono, do zafakturowania = brutto - kwoty już zafakturowane.
        /// </summary>
        public void AktualizujKwoty()
        {
            // Details without an amounts object are skipped, and a null list yields zero totals.
            var szczegoly = (Visit_Details ?? new List<Visit_Detail>()).Where(d => d.NettoBrutto != null).ToList();
            Netto = szczegoly.Sum(d => d.NettoBrutto.Netto);
            Brutto = szczegoly.Sum(d => d.NettoBrutto.Brutto);
            // Zaplacono is taken as stored, not recomputed here.
            Do_zaplaty = Brutto - Zaplacono;
            decimal zafakturowano = 0;
            // An unsaved visit cannot have invoice lines, so its whole gross amount remains to be
            // invoiced.
            if (Id > 0)
            {
                using (var model = new SurgeryDataModel())
                {
                    long id = Id;
                    // Casting to decimal? lets Sum over no rows return null instead of failing,
                    // which ?? turns into 0; e.g. Brutto 200 with 150 invoiced leaves 50.
                    zafakturowano = model.Invoice_Details.Where(i => i.VisitId == id).Select(i => (decimal?)i.NettoBrutto.Brutto).Sum() ?? 0;
                }
            }
            Do_zafakturowania = Brutto - zafakturowano;
        }

        /// <summary>
        /// Czy w terminie wizyty (albo w podanym początku) lekarz nie ma innej, nieodwołanej
        /// wizyty, która się z nim pokrywa.
        /// </summary>
        public bool CzyWWolnymTerminie(DateTime? dataGodzina = null)
        {
            var od = dataGodzina ?? Data_godzina;
            // A zero or negative length is treated as one minute so the checked interval is never
            // empty.
            var doGodziny = od.AddMinutes(Ilosc_minut > 0 ? Ilosc_minut : 1);
            using (var model = new SurgeryDataModel())
            {
                long id = Id;
                var lekarzId = LekarzId;
                // Two visits overlap when each starts before the other ends, so back-to-back
                // visits such as 10:00–10:30 and 10:30–11:00 do not conflict; a missing end counts
                // as ending at its start, and a null LekarzId checks against every doctor.
                return !model.Visits.Any(v => v.Id != id && v.Status_idValue != (int)Status.StatusIds.Anulowana
                                              && (lekarzId == null || v.LekarzId == lekarzId)
                                              && v.Data_godzina < doGodziny && (v.Data_godzina_do ?? v.Data_godzina) > od);
            }
        }

        /// <summary> Pliki wszystkich szczegółów wizyty. </summary>
        public List<Visit_Details_File> Pliki()
        {
            var result = new List<Visit_Details_File>();
            foreach (var detail in Visit_Details ?? new List<Visit_Detail>())
            {
                if (detail.Visit_details_files != null)
                {
                    foreach (var plik in detail.Visit_details_files)
                    {
                        // Sets the back-reference that AnulujOperacjeNaPlikach relies on to find
                        // each file's owning list.
                        plik.Visit_detail = detail;
                        result.Add(plik);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Porzuca niezapisane (bez Id) przypisania plików do szczegółów wizyty.
        /// </summary>
        public void AnulujOperacjeNaPlikach()
        {
            // Id 0 marks file links not yet saved; each is removed from its detail's own list
            // through the back-reference set in Pliki.
            foreach (var plik in Pliki().Where(p => p.Id == 0).ToList())
            {
                plik.Visit_detail.Visit_details_files.Remove(plik);
            }
        }

        public void AddVisitDetailToDeleted(ClientDataSetValue clientDataSetValue)
        {
            if (DataSetValuesToDelete == null)
            {
                // Created on first use; Zapisz resets it to null after deleting the queued values.
                DataSetValuesToDelete = new List<ClientDataSetValue>();
            }
            DataSetValuesToDelete.Add(clientDataSetValue);
        }

        /// <summary>
        /// Pozycje karty pacjenta z tej wizyty: szczegóły wizyty oraz recepty, skierowania i
        /// zwolnienia wystawione w wizycie.
        /// </summary>
        public List<PozycjaKartyPacjenta> GenerujPozycjeKartyPacjenta()
        {
            var result = new List<PozycjaKartyPacjenta>();
            List<Visit_Detail> szczegoly = Visit_Details;
            // Falls back to the database only when the in-memory list is empty and the visit is
            // already saved.
            if ((szczegoly == null || szczegoly.Count == 0) && Id > 0)
            {
                using (var model = new SurgeryDataModel())
                {
                    long id = Id;
                    szczegoly = model.Visit_Details.Where(d => d.VisitId == id).ToList();
                }
            }
            foreach (var detail in (szczegoly ?? new List<Visit_Detail>()).OrderBy(d => d.Lp))
            {
                // Each detail is linked to this visit before being converted.
                detail.Visit = this;
                result.Add(detail.ToPozycjaKartyPacjenta(true));
            }
            // Prescriptions, referrals and sick leaves exist only for saved visits, so they are
            // looked up by visit id only when Id is positive.
            if (Id > 0)
            {
                result.AddRange(Prescription.Wyszukaj.WgWizyty((int)Id).Select(p => p.ToPozycjaKartyPacjenta()));
                result.AddRange(Refferal.Wyszukaj.WgWizyty((int)Id).Select(r => r.ToPozycjaKartyPacjenta()));
                result.AddRange(SickLeave.Wyszukaj.WgWizyty((int)Id).Select(s => s.ToPozycjaKartyPacjenta()));
            }
            // Numbering runs over the combined list: details in Lp order first, then
            // prescriptions, referrals and sick leaves; items without a date get the visit day.
            int lp = 0;
            foreach (var pozycja in result)
            {
                pozycja.Lp = ++lp;
                pozycja.Data = pozycja.Data ?? Data;
            }
            return result;
        }

        /// <summary>
        /// Zapisuje wizytę ze szczegółami w kontekście 'model': nowa wizyta jest dodawana,
        /// szczegóły usunięte z listy usuwane z bazy, wartości zestawów danych zapisywane albo
        /// usuwane. Nadaje numer wizyty, gdy program numeruje wizyty.
        /// </summary>
        public bool Zapisz(SurgeryDataModel model)
        {
            if (Visit_Details == null)
            {
                Visit_Details = new List<Visit_Detail>();
            }
            // Amounts are recomputed before saving; AktualizujKwoty reads invoice totals in its
            // own context.
            AktualizujKwoty();
            CzasModyfikacji = DateTime.Now;
            if (string.IsNullOrEmpty(Uid))
            {
                Uid = NewGuid();
            }
            if (Nr == null && Parameter.Instance.ParametryDodatkowe.UzywajNumeruWizyty)
            {
                // Takes the highest stored number plus one; an empty table or all-null numbers
                // give 1, and a highest number of 41 gives 42.
                Nr = (model.Visits.Max(v => v.Nr) ?? 0) + 1;
            }

            var entry = model.Entry(this);
            // Only an untracked visit needs attaching; one already tracked by this context keeps
            // its state.
            if (entry.State == EntityState.Detached)
            {
                if (Id > 0)
                {
                    // A saved visit is attached and marked Modified so all its columns are
                    // written.
                    model.Visits.Attach(this);
                    model.Entry(this).State = EntityState.Modified;
                }
                else
                {
                    model.Visits.Add(this);
                }
            }

            // Rows in the database that are no longer in the list are deleted; new details with Id
            // 0 are not in that list but also not in the database yet.
            if (Id > 0)
            {
                long id = Id;
                var obecne = Visit_Details.Select(d => d.Id).Where(i => i > 0).ToList();
                foreach (var usuniety in model.Visit_Details.Where(d => d.VisitId == id && !obecne.Contains(d.Id)).ToList())
                {
                    model.Visit_Details.Remove(usuniety);
                }
            }
            int lp = 0;
            // Lp is renumbered 1..n in the existing Lp order, closing gaps, e.g. 1, 3, 7 become 1,
            // 2, 3.
            foreach (var detail in Visit_Details.OrderBy(d => d.Lp))
            {
                detail.Visit = this;
                detail.Lp = ++lp;
                // Guarantees every saved detail has an amounts object.
                if (detail.NettoBrutto == null)
                {
                    detail.NettoBrutto = new NettoBrutto();
                }
                // Details follow the same rule as the visit: saved ones are attached as Modified,
                // new ones are added.
                if (model.Entry(detail).State == EntityState.Detached)
                {
                    if (detail.Id > 0)
                    {
                        model.Visit_Details.Attach(detail);
                        model.Entry(detail).State = EntityState.Modified;
                    }
                    else
                    {
                        model.Visit_Details.Add(detail);
                    }
                }
                // A detail's data-set value is linked to the detail and attached or added in the
                // same way.
                var wartosc = detail.DataSetValue;
                if (wartosc != null)
                {
                    wartosc.VisitDetail = detail;
                    if (model.Entry(wartosc).State == EntityState.Detached)
                    {
                        if (wartosc.Id > 0)
                        {
                            model.ClientDataSetValues.Attach(wartosc);
                            model.Entry(wartosc).State = EntityState.Modified;
                        }
                        else
                        {
                            model.ClientDataSetValues.Add(wartosc);
                        }
                    }
                }
            }
            // Pacjent wczytany przez SetPatientIfNull w innym kontekście trafia do tego jako nowy: to zapisany
            // wiersz, więc wizyta wskazuje go bez kopii, a kopie porzucone po zmianie pacjenta odpadają.
            foreach (var kopia in model.ChangeTracker.Entries<Patient>().Where(p => p.State == EntityState.Added && p.Entity.Id > 0).ToList())
            {
                kopia.State = kopia.Entity == Pacjent ? EntityState.Unchanged : EntityState.Detached;
            }
            // A single SaveChanges commits the visit, its details, data-set values and deletions
            // together.
            model.SaveChanges();

            // Queued data-set values are deleted by Id only after the save succeeds, and the list
            // is cleared so a later save does not repeat the deletions.
            if (DataSetValuesToDelete != null)
            {
                foreach (var wartosc in DataSetValuesToDelete)
                {
                    ClientDataSetValue.Delete(wartosc.Id);
                }
                DataSetValuesToDelete = null;
            }
            // Returns true whenever it completes; failures surface as exceptions.
            return true;
        }

        /// <summary> Zapisuje czas modyfikacji wizyty o danym id (np. po zmianie jej recepty). </summary>
        public static void SetCzasModyfikacji(long visitId, DateTime? czasModyfikacji)
        {
            // A non-positive id or a missing visit leaves everything unchanged; the update runs in
            // its own context.
            if (visitId > 0)
            {
                using (var model = new SurgeryDataModel())
                {
                    var visit = model.Visits.FirstOrDefault(v => v.Id == visitId);
                    if (visit != null)
                    {
                        visit.CzasModyfikacji = czasModyfikacji;
                        model.SaveChanges();
                    }
                }
            }
        }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // The header line is always appended; the caller reads it only when the method returns
            // false.
            errorsList.AppendLine(string.Format("Nie można usunąć wizyty z dnia {0:g} ponieważ:", Data_godzina));
            bool result = true;
            // All checks run, so each blocking group of linked records adds its own reason line.
            if (detailsExists(model, "invoice_details", "visit_id"))
            {
                errorsList.AppendLine("Znaleziono pozycje faktur wystawionych do wizyty");
                result = false;
            }
            if (detailsExists(model, "prescriptions", "visit_id") || detailsExists(model, "refferals", "visit_id")
                || detailsExists(model, "leaves", "visit_id") || detailsExists(model, "documents", "visit_id"))
            {
                errorsList.AppendLine("Znaleziono recepty, skierowania, zwolnienia albo dokumenty wystawione w wizycie");
                result = false;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Read queries; each one either opens and disposes its own context or uses the one passed
        /// in.
        /// </summary>
        public static class Wyszukaj
        {
            /// <summary> Wizyta ze szczegółami, pacjentem i gabinetem; id 0 (i brak wizyty) daje null. </summary>
            public static Visit Wizyta(long id)
            {
                // The context is disposed on return, so the eager includes of the other overload
                // are what make the returned graph usable.
                using (var model = new SurgeryDataModel())
                {
                    return Wizyta(id, model);
                }
            }

            public static Visit Wizyta(long id, SurgeryDataModel model)
            {
                // Returns null for a non-positive id without querying.
                if (id <= 0)
                {
                    return null;
                }
                // Loads the patient, place, default price and the whole detail graph with codes
                // and stored files in one query.
                return model.Visits
                    .Include("Pacjent")
                    .Include("Gabinet")
                    .Include("DefaultPrice")
                    .Include("Visit_Details.Icd10")
                    .Include("Visit_Details.Icd9")
                    .Include("Visit_Details.Visit_details_files.FileToStore")
                    .FirstOrDefault(v => v.Id == id);
            }

            /// <summary>
            /// Wizyty od dnia do dnia włącznie (z pacjentem i gabinetem); DateTime.MinValue jako data
            /// "do" oznacza brak górnej granicy.
            /// </summary>
            public static List<Visit> OdDatyDoDaty(DateTime odDaty, DateTime doDaty)
            {
                var od = odDaty.Date;
                // A minimum date, or a date on the maximum day, means no upper bound; this also
                // avoids adding a day past DateTime.MaxValue, which would throw. Otherwise the
                // bound is the next midnight, so the whole "to" day is included.
                var doDnia = doDaty == DateTime.MinValue || doDaty.Date == DateTime.MaxValue.Date ? DateTime.MaxValue : doDaty.Date.AddDays(1);
                using (var model = new SurgeryDataModel())
                {
                    // AsNoTracking returns detached objects that this context will not track for
                    // later changes.
                    return model.Visits
                        .Include("Pacjent")
                        .Include("Gabinet")
                        .Include("DefaultPrice")
                        .AsNoTracking()
                        .Where(v => v.Data_godzina >= od && v.Data_godzina < doDnia)
                        .OrderBy(v => v.Data_godzina)
                        .ToList();
                }
            }

            /// <summary> Wizyty pacjenta w dniu 'dzien' (porównanie po dacie, bez godziny). </summary>
            public static List<Visit> DlaPacjentaWDniu(long? idPacjenta, DateTime dzien, SurgeryDataModel model)
            {
                var od = dzien.Date;
                var doDnia = od.AddDays(1);
                // Runs in the caller's context, so the returned visits are tracked there.
                return model.Visits.Where(v => v.PacjentId == idPacjenta && v.Data_godzina >= od && v.Data_godzina < doDnia).ToList();
            }

            /// <summary> Wizyty pacjenta wg daty; zeSzczegolami wczytuje też szczegóły wizyt. </summary>
            public static async Task<List<Visit>> DlaPacjentaAsync(int idPacjenta, bool zeSzczegolami)
            {
                using (var model = new SurgeryDataModel())
                {
                    // Untracked, since the context is disposed after the query.
                    IQueryable<Visit> wizyty = model.Visits.AsNoTracking();
                    if (zeSzczegolami)
                    {
                        wizyty = wizyty.Include("Visit_Details");
                    }
                    // Awaiting inside the using keeps the context alive until the query finishes.
                    return await wizyty.Where(v => v.PacjentId == idPacjenta).OrderBy(v => v.Data_godzina).ToListAsync();
                }
            }

            /// <summary> Nieodwołane wizyty trwające w chwili 'czas'. </summary>
            public static List<Visit> OCzasie(DateTime czas)
            {
                using (var model = new SurgeryDataModel())
                {
                    // Half-open interval: a visit starting exactly at 'czas' is included, one
                    // ending exactly then is not.
                    return model.Visits.Where(v => v.Status_idValue != (int)Status.StatusIds.Anulowana
                                                   && v.Data_godzina <= czas && (v.Data_godzina_do ?? v.Data_godzina) > czas).ToList();
                }
            }

            /// <summary>
            /// Dzisiejsze nieodwołane wizyty pacjentów z numerem PESEL jako nowe weryfikacje eWUŚ (po
            /// jednej na pacjenta).
            /// </summary>
            public static List<EwusVerification> GetEwusVerificationList()
            {
                var dzis = DateTime.Today;
                var jutro = dzis.AddDays(1);
                using (var model = new SurgeryDataModel())
                {
                    // Date, patient and status are filtered in the database; the PESEL check runs
                    // in memory on the loaded patients.
                    var wizyty = model.Visits.Include("Pacjent")
                        .Where(v => v.Data_godzina >= dzis && v.Data_godzina < jutro && v.PacjentId != null
                                    && v.Status_idValue != (int)Status.StatusIds.Anulowana)
                        .OrderBy(v => v.Data_godzina)
                        .ToList();
                    // Thanks to the earlier ordering, First keeps each patient's earliest visit
                    // today, e.g. with visits at 9:00 and 14:00 the 9:00 visit's id is used.
                    return wizyty.Where(v => v.Pacjent != null && !string.IsNullOrEmpty(v.Pacjent.Pesel))
                        .GroupBy(v => v.PacjentId)
                        .Select(g => g.First())
                        .Select(v => new EwusVerification
                        {
                            IdPacjenta = (int)v.PacjentId.Value,
                            PeselToVerify = v.Pacjent.Pesel,
                            VisitId = v.Id,
                            Date = dzis
                        })
                        .ToList();
                }
            }
        }
    }
}
