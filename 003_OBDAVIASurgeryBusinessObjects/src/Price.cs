/*
 * Maps rows of the prices table as an entity deriving from MainObject and supplies its lookups.
 * One constructor fills defaults for a new standalone price, while the other only links the new
 * price to a parent price and a Place by their ids. The canDelete override refuses deletion while
 * visit_details or invoice_details rows reference the price through price_id, writing reasons into
 * the caller's StringBuilder. FindDomyslny picks the flagged default or the single active price.
 */
using System.Text;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable once CheckNamespace

namespace OBDAVIA.Surgery.BusinessObjects
{
    [Table("prices")]
    public class Price : MainObject
    {
        protected Price() { }
        /// <summary>
        /// New prices start active, not default and not Domowa, with a zero Przelicznik_vat, unit
        /// "Szt." and the Pkwiu read from Parameter.Instance.
        /// </summary>
        public Price(string stawkaVat)
        {
            NettoBrutto = new NettoBrutto
            {
                Vat_id = stawkaVat,
                Przelicznik_vat = 0,
                Jednostka_miary = "Szt."
            };

            Aktywna = Consts.TakNie.Tak;
            Domyslna = Consts.TakNie.Nie;
            Pkwiu = BusinessObjects.Parameter.Instance.Domyslny_pkwiu;
            Domowa = Consts.TakNie.Nie;
        }

        /// <summary>
        /// Only the link ids are set; a null argument leaves its id null, and none of the other
        /// constructor's defaults are applied.
        /// </summary>
        public Price(Price cenaNadrzedna, Place gabinet)
        {
            if (cenaNadrzedna != null)
            {
                CenaId = cenaNadrzedna.Id;
            }

            if (gabinet != null)
            {
                GabinetId = gabinet.Id;
            }
        }

        [Required(ErrorMessage = "Nazwa musi być podana!")]
        public string Nazwa { get; set; }
        [Column("place_id")]
        public long? GabinetId { get; set; }
        public string Pkwiu { get; set; }
        [Column("price_id")]
        public long? CenaId { get; set; }
        [Column("netto1")]
        public decimal Netto1 { get; set; }
        public NettoBrutto NettoBrutto { get; set; }
        public string Aktywna { get; set; }
        public string Domyslna { get; set; }
        public string Domowa { get; set; }
        [Column("icd9_kod")]
        public string Icd9 { get; set; }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // The header line is appended before any check, so it lands in errorsList even when
            // deletion is allowed. Both checks run so every reason is listed, and true is returned
            // only when neither table references the price.
            errorsList.AppendLine($"Nie można usunąć usługi '{Nazwa}' ponieważ:");

            bool znaleziono = detailsExists(model, "visit_details", "price_id");
            if (znaleziono)
            {
                errorsList.AppendLine("Znaleziono detale wizyty, do których przypisano wybraną usługę");
            }
            bool znalezionoFakturaDetails = detailsExists(model, "invoice_details", "price_id");
            if (znalezionoFakturaDetails)
            {
                errorsList.AppendLine("Znaleziono pozycje faktury, do których przypisano wybraną usługę");
            }
           
            return !znaleziono && !znalezionoFakturaDetails;
        }
        public override string ToString()
        {
            return Nazwa;
        }
        public static Price FindDomyslny()
        {
            using (var model = new SurgeryDataModel())
            {
                // If several active prices are flagged default, the query has no ordering, so
                // which one is returned is not fixed.
                var domyslna = model.Prices.FirstOrDefault(p => p.Aktywna == Consts.TakNie.Tak && p.Domyslna == Consts.TakNie.Tak);
                if (domyslna == null)
                {
                    // Fallback: with no flagged default, the only active price is used; zero or
                    // two active prices give null.
                    var lista = Wyszukaj.Aktywne(model);
                    if (lista != null && lista.Count == 1)
                    {
                        domyslna = lista.First();
                    }
                }
                return domyslna;
            }
        }
        // ReSharper disable once ClassNeverInstantiated.Global
        public static class Wyszukaj
        {
            public static Price Cena(int idCeny, SurgeryDataModel model)
            {
                return model.Prices.FirstOrDefault(p => p.Id == idCeny);
            }

            /// <summary>
            /// Overloads without a model open and dispose their own context, so returned entities
            /// are detached; the model overloads keep them tracked in the caller's context.
            /// </summary>
            public static Price Cena(int idCeny)
            {
                using (var model = new SurgeryDataModel())
                {
                    return Cena(idCeny, model);
                }
            }

            public static List<Price> Wszystkie()
            {
                using (var model = new SurgeryDataModel())
                {
                    return Wszystkie(model);
                }
            }

            public static List<Price> Wszystkie(SurgeryDataModel model)
            {
                // All rows are loaded first, then sorted by Nazwa in memory.
                return model.Prices.ToList().OrderBy(p => p.Nazwa).ToList();
            }

            public static List<Price> Aktywne()
            {
                using (var model = new SurgeryDataModel())
                {
                    return Aktywne(model);
                }
            }

            public static List<Price> Aktywne(SurgeryDataModel model)
            {
                // Filtering runs in the database; the sort by Nazwa runs in memory and only when
                // there is more than one row.
                var lista = model.Prices.Where(p => p.Aktywna == Consts.TakNie.Tak).ToList();
                if (lista?.Count > 1)
                {
                    lista = lista.OrderBy(p => p.Nazwa).ToList();
                }
                return lista;
            }
        }
    }
}
