using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Kwoty netto, VAT i brutto pozycji z kodem i stawką VAT oraz jednostką miary; część
    /// wierszy cennika, szczegółów wizyty i pozycji faktury (kolumny netto, vat, brutto, vat_id,
    /// przelicznik_vat, jednostka_miary).
    /// </summary>
    [ComplexType]
    public class NettoBrutto
    {
        public NettoBrutto()
        {
        }

        public NettoBrutto(NettoBrutto nettoBrutto)
        {
            if (nettoBrutto != null)
            {
                Netto = nettoBrutto.Netto;
                Vat = nettoBrutto.Vat;
                Brutto = nettoBrutto.Brutto;
                Vat_id = nettoBrutto.Vat_id;
                Przelicznik_vat = nettoBrutto.Przelicznik_vat;
                Jednostka_miary = nettoBrutto.Jednostka_miary;
            }
        }

        [Column("netto")]
        public decimal Netto { get; set; }

        [Column("vat")]
        public decimal Vat { get; set; }

        [Column("brutto")]
        public decimal Brutto { get; set; }

        /// <summary> Kod stawki VAT (StawkaVat.Kod), np. "23%", "zw.". </summary>
        [Column("vat_id")]
        public string Vat_id { get; set; }

        /// <summary> Stawka VAT jako ułamek, np. 0,23. </summary>
        [Column("przelicznik_vat")]
        public decimal Przelicznik_vat { get; set; }

        [Column("jednostka_miary")]
        public string Jednostka_miary { get; set; }

        /// <summary>
        /// VAT od netto wg stawki z kodu Vat_id (znany kod ustawia też Przelicznik_vat), w
        /// zaokrągleniu do grosza.
        /// </summary>
        public void ObliczVat()
        {
            var stawka = StawkaVat.PobierzStawke(Vat_id);
            if (stawka != null)
            {
                Przelicznik_vat = stawka.Stawka;
            }
            Vat = Math.Round(Netto * Przelicznik_vat, 2, MidpointRounding.AwayFromZero);
        }

        public void ObliczBruttoZNetto()
        {
            Brutto = Netto + Vat;
        }
    }
}
