using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Reports
{
    /// <summary>
    /// Wydruk karty pacjenta: w nagłówku świadczeniodawca, tytuł, dane pacjenta i (gdy jest) wizyty,
    /// w treści pozycje karty. Układ standardowy drukuje pozycje jednej wizyty jako "rodzaj: treść",
    /// nowy (zDatami) dodaje każdej pozycji datę, bo pozycje mogą pochodzić z wielu wizyt.
    /// </summary>
    public class KartaPacjentaWydruk : XtraReport
    {
        /// <summary> Jeden wiersz treści karty. </summary>
        public class Wiersz
        {
            public string Data { get; set; }
            public string Etykieta { get; set; }
            public string Tresc { get; set; }
        }

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelSwiadczeniodawca;
        private XRLabel xrLabelTytul;
        private XRLabel xrLabelPacjent;
        private XRLabel xrLabelWizyta;
        private XRLabel xrLabelData;
        private XRLabel xrLabelEtykieta;
        private XRLabel xrLabelTresc;
        private XRLabel xrLabelLekarz;

        /// <param name="wizyta">wizyta karty; null, gdy pozycje są z wielu wizyt (pacjent z pierwszej pozycji, a przy wielu pacjentach każdy nad swoimi pozycjami)</param>
        /// <param name="pozycje">pozycje karty</param>
        /// <param name="zDatami">nowy układ: data przy każdej pozycji</param>
        public KartaPacjentaWydruk(Visit wizyta, List<PozycjaKartyPacjenta> pozycje, bool zDatami)
        {
            InitializeComponent();

            var parametry = Parameter.Instance;
            xrLabelSwiadczeniodawca.Text = polacz(Environment.NewLine, parametry.UzNazwa, parametry.UzAdres,
                polacz(" ", parametry.UzKodPocztowy, parametry.UzMiasto));
            xrLabelTytul.Text = "Karta pacjenta";

            // Pozycje wielu pacjentów (np. wszystkie badania z listy) drukowane są pod swoimi pacjentami.
            var grupy = pozycje.GroupBy(p => p.Wizyta?.PacjentId).ToList();
            if (wizyta == null && grupy.Count > 1)
            {
                DataSource = grupy.SelectMany(g =>
                {
                    var dane = danePacjenta(null, g);
                    return new[] { new Wiersz { Etykieta = dane[0], Tresc = dane[1] } }.Concat(Wiersze(g.ToList(), zDatami));
                }).ToList();
            }
            else
            {
                xrLabelPacjent.Text = polacz(Environment.NewLine, danePacjenta(wizyta, pozycje));
                DataSource = Wiersze(pozycje, zDatami);
            }
            if (wizyta != null)
            {
                xrLabelWizyta.Text = polacz(", ", "Wizyta: " + wizyta.Data_godzina.ToString("g"), wizyta.Gabinet?.Nazwa);
            }
            var lekarz = User.CurrentDoctor;
            if (lekarz != null)
            {
                xrLabelLekarz.Text = polacz(" ", lekarz.Tytul, lekarz.Imie, lekarz.Nazwisko);
            }

            if (!zDatami)
            {
                xrLabelData.Visible = false;
                xrLabelEtykieta.LocationFloat = new PointFloat(0F, 0F);
            }
        }

        /// <summary> "Pacjent: nazwisko imię" i (gdy są) PESEL z adresem, z wizyty albo z pierwszej pozycji z wizytą. </summary>
        private static string[] danePacjenta(Visit wizyta, IEnumerable<PozycjaKartyPacjenta> pozycje)
        {
            Visit wizytaPacjenta = wizyta ?? pozycje.Select(p => p.Wizyta).FirstOrDefault(w => w != null);
            Patient pacjent = null;
            if (wizytaPacjenta != null)
            {
                wizytaPacjenta.SetPatientIfNull();
                pacjent = wizytaPacjenta.Pacjent;
            }
            return pacjent != null
                ? new[] { "Pacjent: " + pacjent.NazwiskoImie, polacz(Environment.NewLine, pacjent.Pesel != null ? "PESEL: " + pacjent.Pesel : null, pacjent.DaneAdresowe) }
                : new[] { "Pacjent: " + pozycje.Select(p => p.PacjentAsString).FirstOrDefault(p => !String.IsNullOrEmpty(p)), null };
        }

        /// <summary> Wiersze wydruku w kolejności pozycji; data tylko w układzie z datami. </summary>
        public static List<Wiersz> Wiersze(List<PozycjaKartyPacjenta> pozycje, bool zDatami)
        {
            return pozycje.Select(p => new Wiersz
            {
                Data = zDatami ? (p.DataGodzina ?? p.Data ?? p.Wizyta?.Data_godzina)?.ToString("d") : null,
                // nazwa pozycji zaczynająca się od jej rodzaju ("Skierowanie: POS") nie powtarza go
                Etykieta = p.NazwaKarta != null && p.NazwaKarta.StartsWith(p.RodzajToString) ? p.NazwaKarta : polacz(": ", p.RodzajToString, p.NazwaKarta),
                Tresc = String.IsNullOrEmpty(p.TrescKarta) ? p.Tresc : p.TrescKarta
            }).ToList();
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
            this.xrLabelTytul = new XRLabel();
            this.xrLabelPacjent = new XRLabel();
            this.xrLabelWizyta = new XRLabel();
            this.xrLabelData = new XRLabel();
            this.xrLabelEtykieta = new XRLabel();
            this.xrLabelTresc = new XRLabel();
            this.xrLabelLekarz = new XRLabel();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] { this.xrLabelSwiadczeniodawca, this.xrLabelTytul, this.xrLabelPacjent, this.xrLabelWizyta });
            this.TopMargin.HeightF = 280F;
            this.TopMargin.Name = "TopMargin";
            this.xrLabelSwiadczeniodawca.LocationFloat = new PointFloat(0F, 30F);
            this.xrLabelSwiadczeniodawca.Multiline = true;
            this.xrLabelSwiadczeniodawca.Name = "xrLabelSwiadczeniodawca";
            this.xrLabelSwiadczeniodawca.SizeF = new SizeF(400F, 70F);
            this.xrLabelTytul.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.xrLabelTytul.LocationFloat = new PointFloat(0F, 110F);
            this.xrLabelTytul.Name = "xrLabelTytul";
            this.xrLabelTytul.SizeF = new SizeF(727F, 35F);
            this.xrLabelTytul.TextAlignment = TextAlignment.TopCenter;
            this.xrLabelPacjent.LocationFloat = new PointFloat(0F, 160F);
            this.xrLabelPacjent.Multiline = true;
            this.xrLabelPacjent.Name = "xrLabelPacjent";
            this.xrLabelPacjent.SizeF = new SizeF(727F, 60F);
            this.xrLabelWizyta.LocationFloat = new PointFloat(0F, 225F);
            this.xrLabelWizyta.Name = "xrLabelWizyta";
            this.xrLabelWizyta.SizeF = new SizeF(727F, 25F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabelData, this.xrLabelEtykieta, this.xrLabelTresc });
            this.Detail.HeightF = 45F;
            this.Detail.Name = "Detail";
            this.xrLabelData.DataBindings.Add(new XRBinding("Text", null, "Data"));
            this.xrLabelData.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabelData.Name = "xrLabelData";
            this.xrLabelData.SizeF = new SizeF(90F, 20F);
            this.xrLabelEtykieta.DataBindings.Add(new XRBinding("Text", null, "Etykieta"));
            this.xrLabelEtykieta.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.xrLabelEtykieta.LocationFloat = new PointFloat(95F, 0F);
            this.xrLabelEtykieta.Name = "xrLabelEtykieta";
            this.xrLabelEtykieta.SizeF = new SizeF(632F, 20F);
            this.xrLabelTresc.DataBindings.Add(new XRBinding("Text", null, "Tresc"));
            this.xrLabelTresc.LocationFloat = new PointFloat(95F, 20F);
            this.xrLabelTresc.Multiline = true;
            this.xrLabelTresc.Name = "xrLabelTresc";
            this.xrLabelTresc.SizeF = new SizeF(632F, 22F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabelLekarz });
            this.BottomMargin.HeightF = 120F;
            this.BottomMargin.Name = "BottomMargin";
            this.xrLabelLekarz.LocationFloat = new PointFloat(400F, 20F);
            this.xrLabelLekarz.Name = "xrLabelLekarz";
            this.xrLabelLekarz.SizeF = new SizeF(327F, 40F);
            this.xrLabelLekarz.TextAlignment = TextAlignment.TopCenter;
            // 
            // KartaPacjentaWydruk
            // 
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 280, 120);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }
    }
}
