using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Reports
{
    /// <summary>
    /// Wydruk skierowania: w nagłówku świadczeniodawca, data wystawienia i tytuł, w treści wiersze
    /// "etykieta: treść" (pacjent, rozpoznanie, badania, cel...), w stopce lekarz. Uwzględnia ustawienia
    /// wydruku skierowań bieżącego lekarza: dane lekarza na wydruku, numer karty pacjenta i własne etykiety
    /// skierowań "Innych".
    /// </summary>
    public class SkierowanieWydruk : XtraReport
    {
        public const string TytulDomyslny = "Skierowanie";
        public const string TytulInnegoDomyslny = "Skierowanie na wykonanie badania";
        public const string ProszeOBadaniaDomyslne = "Proszę o badania";

        /// <summary> Jeden wiersz treści skierowania. </summary>
        public class Pozycja
        {
            public string Etykieta { get; set; }
            public string Tresc { get; set; }
        }

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelSwiadczeniodawca;
        private XRLabel xrLabelData;
        private XRLabel xrLabelTytul;
        private XRLabel xrLabelNazwaSkierowania;
        private XRLabel xrLabelEtykieta;
        private XRLabel xrLabelTresc;
        private XRLabel xrLabelLekarz;

        public SkierowanieWydruk(Refferal skierowanie)
        {
            InitializeComponent();

            var parametry = Parameter.Instance;
            xrLabelSwiadczeniodawca.Text = polacz(Environment.NewLine, parametry.UzNazwa, parametry.UzAdres,
                polacz(" ", parametry.UzKodPocztowy, parametry.UzMiasto));
            xrLabelData.Text = skierowanie.Data.HasValue ? "Data wystawienia: " + skierowanie.Data.Value.ToShortDateString() : "";

            bool inne = skierowanie.Typ == Consts.RodzajeSkierowan.Inne;
            if (inne)
            {
                xrLabelTytul.Text = skierowanie.GetEtykietaSkierowanieNaBadania(TytulInnegoDomyslny);
                xrLabelNazwaSkierowania.Text = skierowanie.NazwaSkierowania;
            }
            else
            {
                xrLabelTytul.Text = TytulDomyslny;
                xrLabelNazwaSkierowania.Text = polacz(" - ", skierowanie.TypPelnaNazwa, skierowanie.Rodzaj, skierowanie.Poradnia);
            }

            if (User.CurrentDoctor.ParametryUzytkownika.SkierowanieDaneLekarzaNaWydruku)
            {
                xrLabelLekarz.Text = skierowanie.Lekarz;
            }

            DataSource = Pozycje(skierowanie);
        }

        /// <summary>
        /// Wiersze treści; puste pola są pomijane. Numer karty pacjenta jest drukowany tylko na skierowaniu
        /// "Innym" i tylko gdy lekarz to zaznaczył.
        /// </summary>
        public static List<Pozycja> Pozycje(Refferal skierowanie)
        {
            bool inne = skierowanie.Typ == Consts.RodzajeSkierowan.Inne;
            var lista = new List<Pozycja>();
            dodaj(lista, "Pacjent", skierowanie.PacjentNazwa);
            dodaj(lista, "PESEL", skierowanie.PacjentPesel);
            dodaj(lista, "Adres", skierowanie.PacjentDaneAdresowe);
            dodaj(lista, "Telefon", skierowanie.PacjentTelefon);
            if (inne && User.CurrentDoctor.ParametryUzytkownika.SkierowanieInnePokazujNrKartyPacjenta && skierowanie.PacjentId > 0)
            {
                var pacjent = skierowanie.Pacjent ?? Patient.FindById(skierowanie.PacjentId);
                if (pacjent != null)
                {
                    dodaj(lista, "Nr karty", pacjent.Nr_karty_tekst);
                }
            }
            dodaj(lista, "Rozpoznanie", polacz(" ", skierowanie.Rozpoznanie,
                String.IsNullOrEmpty(skierowanie.Icd10) ? null : "(ICD-10: " + skierowanie.Icd10 + ")"));
            dodaj(lista, "Badania wykonane", skierowanie.BadaniaWykonane);
            dodaj(lista, inne ? skierowanie.GetEtykietaProszeOBadanie(ProszeOBadaniaDomyslne) : "Cel skierowania", skierowanie.Cel);
            dodaj(lista, "Termin porady", skierowanie.TerminPorady.HasValue ? skierowanie.TerminPorady.Value.ToShortDateString() : null);
            return lista;
        }

        private static void dodaj(List<Pozycja> lista, string etykieta, string tresc)
        {
            if (!String.IsNullOrEmpty(tresc))
            {
                lista.Add(new Pozycja { Etykieta = etykieta + ":", Tresc = tresc });
            }
        }

        private static string polacz(string separator, params string[] czesci)
        {
            return String.Join(separator, Array.FindAll(czesci, c => !String.IsNullOrEmpty(c)));
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabelSwiadczeniodawca = new XRLabel();
            this.xrLabelData = new XRLabel();
            this.xrLabelTytul = new XRLabel();
            this.xrLabelNazwaSkierowania = new XRLabel();
            this.xrLabelEtykieta = new XRLabel();
            this.xrLabelTresc = new XRLabel();
            this.xrLabelLekarz = new XRLabel();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] { this.xrLabelSwiadczeniodawca, this.xrLabelData, this.xrLabelTytul, this.xrLabelNazwaSkierowania });
            this.TopMargin.HeightF = 300F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrLabelSwiadczeniodawca
            // 
            this.xrLabelSwiadczeniodawca.LocationFloat = new PointFloat(0F, 30F);
            this.xrLabelSwiadczeniodawca.Multiline = true;
            this.xrLabelSwiadczeniodawca.Name = "xrLabelSwiadczeniodawca";
            this.xrLabelSwiadczeniodawca.SizeF = new SizeF(400F, 80F);
            // 
            // xrLabelData
            // 
            this.xrLabelData.LocationFloat = new PointFloat(450F, 30F);
            this.xrLabelData.Name = "xrLabelData";
            this.xrLabelData.SizeF = new SizeF(277F, 20F);
            this.xrLabelData.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabelTytul
            // 
            this.xrLabelTytul.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.xrLabelTytul.LocationFloat = new PointFloat(0F, 160F);
            this.xrLabelTytul.Name = "xrLabelTytul";
            this.xrLabelTytul.SizeF = new SizeF(727F, 35F);
            this.xrLabelTytul.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabelNazwaSkierowania
            // 
            this.xrLabelNazwaSkierowania.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.xrLabelNazwaSkierowania.LocationFloat = new PointFloat(0F, 200F);
            this.xrLabelNazwaSkierowania.Name = "xrLabelNazwaSkierowania";
            this.xrLabelNazwaSkierowania.SizeF = new SizeF(727F, 25F);
            this.xrLabelNazwaSkierowania.TextAlignment = TextAlignment.TopCenter;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabelEtykieta, this.xrLabelTresc });
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            // 
            // xrLabelEtykieta
            // 
            this.xrLabelEtykieta.DataBindings.Add(new XRBinding("Text", null, "Etykieta"));
            this.xrLabelEtykieta.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.xrLabelEtykieta.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabelEtykieta.Name = "xrLabelEtykieta";
            this.xrLabelEtykieta.SizeF = new SizeF(180F, 25F);
            // 
            // xrLabelTresc
            // 
            this.xrLabelTresc.DataBindings.Add(new XRBinding("Text", null, "Tresc"));
            this.xrLabelTresc.LocationFloat = new PointFloat(185F, 0F);
            this.xrLabelTresc.Multiline = true;
            this.xrLabelTresc.Name = "xrLabelTresc";
            this.xrLabelTresc.SizeF = new SizeF(542F, 25F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabelLekarz });
            this.BottomMargin.HeightF = 150F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabelLekarz
            // 
            this.xrLabelLekarz.LocationFloat = new PointFloat(400F, 20F);
            this.xrLabelLekarz.Name = "xrLabelLekarz";
            this.xrLabelLekarz.SizeF = new SizeF(327F, 40F);
            this.xrLabelLekarz.TextAlignment = TextAlignment.TopCenter;
            // 
            // SkierowanieWydruk
            // 
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 300, 150);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }
    }
}
