using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Nabywca, płatność, sumy i numeracja faktury (rachunku) oraz jej zapis razem ze stanem
    /// zafakturowania wizyt z jej pozycji.
    /// </summary>
    public partial class Invoice
    {
        [Column("patient_id")]
        public long? PacjentId { get; set; }

        [Column("patient_nazwa")]
        public string Nabywca { get; set; }

        [Column("patient_adres")]
        public string NabywcaAdres { get; set; }

        [Column("patient_nip")]
        public string NabywcaNip { get; set; }

        [Column("patient_pesel_long")]
        public string NabywcaPesel { get; set; }

        [Column("data_sprzedazy")]
        public DateTime? Data_sprzedazy { get; set; }

        [Column("rodzaj_platnosci")]
        public string Rodzaj_platnosci { get; set; }

        [Column("termin_platnosci")]
        public DateTime? Termin_platnosci { get; set; }

        [Column("netto")]
        public decimal Netto { get; set; }

        [Column("vat")]
        public decimal Vat { get; set; }

        [Column("wystawil")]
        public string Wystawil { get; set; }

        /// <summary>
        /// Nowa faktura: data wystawienia i sprzedaży dzisiejsza, numer wg formatu z parametrów,
        /// płatność gotówką, wystawiający z parametrów, nabywcą pacjent (gdy podany).
        /// </summary>
        public static Invoice Nowa(Patient pacjent)
        {
            var faktura = new Invoice
            {
                Data_sprzedazy = DateTime.Today,
                Termin_platnosci = DateTime.Today,
                Rodzaj_platnosci = Consts.RodzajePlatnosci.Gotowka,
                Wystawil = Parameter.Instance.Wystawil_fakture
            };
            faktura.Nr = NowyNumer(faktura.Data_wystawienia);
            faktura.UstawNabywce(pacjent);
            return faktura;
        }

        /// <summary>
        /// Nowa faktura za wizyty: nabywcą pacjent pierwszej wizyty, pozycjami usługi wizyt (ich
        /// szczegóły z kwotą).
        /// </summary>
        public static Invoice ZaWizyty(List<Visit> wizyty)
        {
            var faktura = Nowa(wizyty.Select(w => w.Pacjent).FirstOrDefault(p => p != null));
            foreach (Visit wizyta in wizyty)
            {
                foreach (Visit_Detail szczegol in wizyta.Visit_Details.Where(d => d.NettoBrutto != null && d.NettoBrutto.Brutto != 0).OrderBy(d => d.Lp))
                {
                    szczegol.Visit = wizyta;
                    new Invoice_Detail(faktura, szczegol);
                }
            }
            faktura.PrzeliczKwoty();
            return faktura;
        }

        public void UstawNabywce(Patient pacjent)
        {
            if (pacjent != null)
            {
                PacjentId = pacjent.Id;
                Nabywca = pacjent.ImieNazwisko;
                NabywcaAdres = pacjent.DaneAdresowe;
                NabywcaNip = pacjent.Nip;
                NabywcaPesel = pacjent.Pesel;
            }
        }

        /// <summary>
        /// VAT i brutto każdej pozycji z jej netto i stawki, sumy faktury z pozycji.
        /// </summary>
        public void PrzeliczKwoty()
        {
            foreach (Invoice_Detail pozycja in Invoice_Details)
            {
                pozycja.NettoBrutto.ObliczVat();
                pozycja.NettoBrutto.ObliczBruttoZNetto();
            }
            Netto = Invoice_Details.Sum(p => p.NettoBrutto.Netto);
            Vat = Invoice_Details.Sum(p => p.NettoBrutto.Vat);
            Brutto = Invoice_Details.Sum(p => p.NettoBrutto.Brutto);
        }

        /// <summary>
        /// Kolejny numer wg Format_faktury: &lt;nr&gt; to numer kolejny w roku (w miesiącu, gdy format
        /// ma MM), yyyy i MM to rok i miesiąc wystawienia, np. "&lt;nr&gt;/yyyy" daje "3/2024".
        /// </summary>
        public static string NowyNumer(DateTime dataWystawienia)
        {
            string format = Parameter.Instance.Format_faktury;
            DateTime od = format.Contains("MM") ? new DateTime(dataWystawienia.Year, dataWystawienia.Month, 1) : new DateTime(dataWystawienia.Year, 1, 1);
            DateTime doDaty = format.Contains("MM") ? od.AddMonths(1) : od.AddYears(1);
            int nr;
            using (var model = new SurgeryDataModel())
            {
                nr = model.Invoices.Count(i => i.Data_wystawienia >= od && i.Data_wystawienia < doDaty) + 1;
            }
            return format.Replace("<nr>", nr.ToString())
                .Replace("yyyy", dataWystawienia.Year.ToString("0000"))
                .Replace("MM", dataWystawienia.Month.ToString("00"));
        }

        /// <summary>
        /// Zapisuje fakturę z pozycjami (śledzoną przez model; usunięte pozycje usunięte z modelu) i
        /// uaktualnia kwotę do zafakturowania wizyt z jej pozycji.
        /// </summary>
        public void Zapisz(SurgeryDataModel model)
        {
            PrzeliczKwoty();
            if (Id == 0)
            {
                model.Invoices.Add(this);
            }
            // Wizyty pozycji zapisywanych i usuwanych (usunięte są już tylko w modelu).
            List<long> wizyty = model.ChangeTracker.Entries<Invoice_Detail>()
                .Where(e => e.Entity.VisitId.HasValue).Select(e => e.Entity.VisitId.Value).ToList();
            model.SaveChanges();
            AktualizujWizyty(wizyty);
        }

        /// <summary>
        /// Usuwa fakturę z pozycjami; jej wizyty wracają do zafakturowania.
        /// </summary>
        public static void Usun(long id)
        {
            List<long> wizyty;
            using (var model = new SurgeryDataModel())
            {
                Invoice faktura = Wyszukaj.Faktura(id, model);
                if (faktura == null)
                {
                    return;
                }
                wizyty = faktura.Invoice_Details.Where(p => p.VisitId.HasValue).Select(p => p.VisitId.Value).ToList();
                model.Invoice_Details.RemoveRange(faktura.Invoice_Details.ToList());
                model.Invoices.Remove(faktura);
                model.SaveChanges();
            }
            AktualizujWizyty(wizyty);
        }

        /// <summary> Kwoty wizyt, w tym do zafakturowania, wg zapisanych faktur. </summary>
        private static void AktualizujWizyty(IEnumerable<long> idWizyt)
        {
            using (var model = new SurgeryDataModel())
            {
                foreach (long id in idWizyt.Distinct().ToList())
                {
                    Visit wizyta = Visit.Wyszukaj.Wizyta(id, model);
                    if (wizyta != null)
                    {
                        wizyta.AktualizujKwoty();
                    }
                }
                model.SaveChanges();
            }
        }

        public static class Wyszukaj
        {
            /// <summary> Faktura z pozycjami; null, gdy jej brak. </summary>
            public static Invoice Faktura(long id, SurgeryDataModel model)
            {
                Invoice faktura = model.Invoices.Include("Invoice_Details").FirstOrDefault(i => i.Id == id);
                faktura?.Invoice_Details.Sort((a, b) => a.Lp.CompareTo(b.Lp));
                return faktura;
            }

            /// <summary> Faktury wystawione od dnia do dnia włącznie; DateTime.MinValue jako "do" - bez górnej granicy. </summary>
            public static List<Invoice> OdDatyDoDaty(DateTime odDaty, DateTime doDaty)
            {
                DateTime od = odDaty.Date;
                DateTime doDnia = doDaty == DateTime.MinValue || doDaty.Date == DateTime.MaxValue.Date ? DateTime.MaxValue : doDaty.Date.AddDays(1);
                using (var model = new SurgeryDataModel())
                {
                    return model.Invoices.AsNoTracking()
                        .Where(i => i.Data_wystawienia >= od && i.Data_wystawienia < doDnia)
                        .OrderBy(i => i.Data_wystawienia).ThenBy(i => i.Id)
                        .ToList();
                }
            }
        }
    }
}
