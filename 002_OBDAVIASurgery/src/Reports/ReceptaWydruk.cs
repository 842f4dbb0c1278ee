/*
 * Builds a printable prescription report in which each Prescription bound through
 * bindingSourceRecepty fills one copy of the detail panel, placed across the page's columns and
 * then down. Either constructor sets the data source first and then the provider-block visibility.
 * The id-based constructor loads each prescription from a SurgeryDataModel and keeps only those
 * that have details. HideBeforePrint hides the border, lines, barcode and most labels, leaving the
 * bound patient, date and detail fields, plus the provider block if it is requested.
 */
namespace OBDAVIA.Surgery.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using OBDAVIA.Surgery.BusinessObjects;
    using DevExpress.XtraPrinting.BarCode;
    using System.ComponentModel;

    public class ReceptaWydruk : DevExpress.XtraReports.UI.XtraReport
    {
        private readonly List<Prescription> _listaRecept;
        /// <summary>
        /// Binds the given list as it is, without filtering, so prescriptions without details still
        /// print.
        /// </summary>
        public ReceptaWydruk(List<Prescription> listaRecept, bool nadrukujSwiadczeniodawce)
        {
            InitializeComponent();
            _listaRecept = listaRecept;
            bindingSourceRecepty.DataSource = listaRecept;
            ustawNadrukSwiadczeniodawcy(nadrukujSwiadczeniodawce);
        }
        /// <summary>
        /// With a null or empty id list, neither the data source nor the provider visibility is
        /// set, so the binding source keeps the typeof(Prescription) schema from
        /// InitializeComponent.
        /// </summary>
        public ReceptaWydruk(List<long> listaIdRecept, bool nadrukujSwiadczeniodawce)
        {
            InitializeComponent();
            _listaRecept = new List<Prescription>();
            if (listaIdRecept != null && listaIdRecept.Count > 0)
            {
                using (var data = new SurgeryDataModel())
                {
                    foreach (var idprescription in listaIdRecept)
                    {
                        // The prescription is read with its details, which are counted while the
                        // context is still open, before it is disposed at the end of the using block.
                        var prescription = Prescription.Wyszukaj.Recepta((int)idprescription, data);
                        // A prescription that is not found or has no detail rows is skipped, so
                        // three ids with one empty prescription give two printed entries.
                        if (prescription != null && prescription.PrescriptionDetails.Count > 0)
                        {
                            _listaRecept.Add(prescription);
                        }
                    }
                }
                bindingSourceRecepty.DataSource = _listaRecept;
                ustawNadrukSwiadczeniodawcy(nadrukujSwiadczeniodawce);
            }
        }
        /// <summary>
        /// Shows or hides the provider labels, whose text comes from the Sp* properties, some
        /// through format strings such as "Nr umowy: {0}".
        /// </summary>
        private void ustawNadrukSwiadczeniodawcy(bool nadrukujSwiadczeniodawce)
        {
            xrLabelSpNrUmowy.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpNazwa.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpDaneAdresowe.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpIdentyfiktor.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
        }
        /// <summary>
        /// Sets the provider labels again, so the value passed here replaces the one given to the
        /// constructor.
        /// </summary>
        public void HideBeforePrint(bool nadrukujSwiadczeniodawce)
        {
            XrPanelDetail.BorderColor = Color.Transparent;
            xrLabelRecepta.Visible = false;
            xrLabelSwiadczeniodawca.Visible = false;
            xrLabelNr.Visible = false;
            xrLabelPesel.Visible = false;
            xrLabelPacjent.Visible = false;
            xrLabelOddzialNfz.Visible = false;
            xrLabelUprawnienia.Visible = false;
            xrLabelChPrzewlekle.Visible = false;
            xrLabelRP.Visible = false;
            xrBarCode1.Visible = false;
            xrLabelDataWystawienia.Visible = false;
            xrLabelDaneIPodpisLekarza.Visible = false;
            xrLabelDataRealizacjiOdDnia.Visible = false;
            xrLabelWydrukWlasny.Visible = false;
            XrLabelLekarzDane.Visible = false;
            xrLabelSpNrUmowy.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpNazwa.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpDaneAdresowe.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpIdentyfiktor.Visible = nadrukujSwiadczeniodawce;
            xrLabelSpTelefon.Visible = nadrukujSwiadczeniodawce;
            xrLine1.Visible = false;
            xrLine2.Visible = false;
            xrLine3.Visible = false;
            xrLine4.Visible = false;
            xrLine5.Visible = false;
            xrLine6.Visible = false;
            xrLine7.Visible = false;
            xrLine8.Visible = false;
        }
        #region Designer generated code

        /// <summary>
        /// Owns bindingSourceRecepty, which is created with this container, and is disposed
        /// together with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XRLabel xrLabelDaneIPodpisLekarza;
        private XRLabel xrLabelDataRealizacjiOdDnia;
        private XRLabel xrLabelDataWystawienia;
        private XRLine xrLine8;
        private XRLine xrLine7;
        private XRLine xrLine6;
        private XRLabel xrLabelRP;
        private XRLabel xrLabelChPrzewlekle;
        private XRLabel xrLabelUprawnienia;
        private XRLabel xrLabelOddzialNfz;
        private XRLine xrLine5;
        private XRLine xrLine4;
        private XRLabel xrLabel6;
        private XRLabel xrLabelPacjent;
        private XRLabel xrLabelSwiadczeniodawca;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabelNr;
        private XRLabel xrLabelWydrukWlasny;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabelRecepta;
        private BindingSource bindingSourceRecepty;
        private XRLabel xrLabelSpDaneAdresowe;
        private XRLabel xrLabelSpNazwa;
        private XRLabel xrLabelSpIdentyfiktor;
        private XRLabel xrLabelSpNrUmowy;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabelSpTelefon;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRRichText xrRichText1;
        private XRLabel xrLabelWiek;
        private XRLabel xrLabelPacjentDaneEdresowe;
        private XRLabel xrLabelPesel;
        public TopMarginBand TopMarginBand1;
        public DetailBand Detail;
        public BottomMarginBand BottomMarginBand;
        public XRPanel XrPanelDetail;
        public XRLabel XrLabelLekarzDane;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and positions are loaded from resources by ApplyResources, and paddings are given
        /// at 254 dpi. The barcode shows the prescription number Nr as Interleaved 2 of 5, with no
        /// checksum and a wide-to-narrow ratio of 3. The detail band uses columns 902 wide with 25
        /// spacing, filled across then down. DetailCountOnEmptyDataSource 3 prints three detail
        /// copies when there is no data.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceptaWydruk));
            DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator interleaved2of5Generator1 = new DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            XrPanelDetail = new DevExpress.XtraReports.UI.XRPanel();
            xrLabelPesel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelPacjentDaneEdresowe = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWiek = new DevExpress.XtraReports.UI.XRLabel();
            XrLabelLekarzDane = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpTelefon = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpDaneAdresowe = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpNazwa = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpIdentyfiktor = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpNrUmowy = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelDaneIPodpisLekarza = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelDataRealizacjiOdDnia = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelDataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLabelRP = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelChPrzewlekle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelUprawnienia = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelOddzialNfz = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelPacjent = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSwiadczeniodawca = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabelNr = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWydrukWlasny = new DevExpress.XtraReports.UI.XRLabel();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            xrLabelRecepta = new DevExpress.XtraReports.UI.XRLabel();
            TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            bindingSourceRecepty = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceRecepty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrPanelDetail});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.MultiColumn.ColumnSpacing = 25F;
            this.Detail.MultiColumn.ColumnWidth = 902F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // XrPanelDetail
            // 
            resources.ApplyResources(this.XrPanelDetail, "XrPanelDetail");
            this.XrPanelDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrPanelDetail.CanGrow = false;
            this.XrPanelDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPesel,
            this.xrLabelPacjentDaneEdresowe,
            this.xrLabelWiek,
            this.XrLabelLekarzDane,
            this.xrRichText1,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabelSpTelefon,
            this.xrLabelSpDaneAdresowe,
            this.xrLabelSpNazwa,
            this.xrLabelSpIdentyfiktor,
            this.xrLabelSpNrUmowy,
            this.xrLabelDaneIPodpisLekarza,
            this.xrLabelDataRealizacjiOdDnia,
            this.xrLabelDataWystawienia,
            this.xrLine8,
            this.xrLine7,
            this.xrLine6,
            this.xrLabelRP,
            this.xrLabelChPrzewlekle,
            this.xrLabelUprawnienia,
            this.xrLabelOddzialNfz,
            this.xrLine5,
            this.xrLine4,
            this.xrLabel6,
            this.xrLabelPacjent,
            this.xrLabelSwiadczeniodawca,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.xrLabelNr,
            this.xrLabelWydrukWlasny,
            this.xrBarCode1,
            this.xrLabelRecepta});
            this.XrPanelDetail.Name = "XrPanelDetail";
            this.XrPanelDetail.StylePriority.UseBorderColor = false;
            this.XrPanelDetail.StylePriority.UseBorders = false;
            // 
            // xrLabelPesel
            // 
            this.xrLabelPesel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelPesel.CanGrow = false;
            resources.ApplyResources(this.xrLabelPesel, "xrLabelPesel");
            this.xrLabelPesel.Name = "xrLabelPesel";
            this.xrLabelPesel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPesel.StylePriority.UseBorders = false;
            this.xrLabelPesel.StylePriority.UseFont = false;
            this.xrLabelPesel.WordWrap = false;
            // 
            // xrLabelPacjentDaneEdresowe
            // 
            this.xrLabelPacjentDaneEdresowe.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelPacjentDaneEdresowe.CanGrow = false;
            this.xrLabelPacjentDaneEdresowe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PacjentDaneAdresowe")});
            resources.ApplyResources(this.xrLabelPacjentDaneEdresowe, "xrLabelPacjentDaneEdresowe");
            this.xrLabelPacjentDaneEdresowe.Multiline = true;
            this.xrLabelPacjentDaneEdresowe.Name = "xrLabelPacjentDaneEdresowe";
            this.xrLabelPacjentDaneEdresowe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPacjentDaneEdresowe.StylePriority.UseBorders = false;
            this.xrLabelPacjentDaneEdresowe.StylePriority.UseFont = false;
            // 
            // xrLabelWiek
            // 
            this.xrLabelWiek.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelWiek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "WiekNaRecepte")});
            resources.ApplyResources(this.xrLabelWiek, "xrLabelWiek");
            this.xrLabelWiek.Name = "xrLabelWiek";
            this.xrLabelWiek.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelWiek.StylePriority.UseBorders = false;
            this.xrLabelWiek.StylePriority.UseFont = false;
            this.xrLabelWiek.StylePriority.UseTextAlignment = false;
            // 
            // XrLabelLekarzDane
            // 
            this.XrLabelLekarzDane.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabelLekarzDane.CanGrow = false;
            this.XrLabelLekarzDane.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LekarzDane")});
            resources.ApplyResources(this.XrLabelLekarzDane, "XrLabelLekarzDane");
            this.XrLabelLekarzDane.Name = "XrLabelLekarzDane";
            this.XrLabelLekarzDane.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabelLekarzDane.StylePriority.UseBorders = false;
            this.XrLabelLekarzDane.StylePriority.UseFont = false;
            this.XrLabelLekarzDane.StylePriority.UseTextAlignment = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichText1.CanGrow = false;
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Html", null, "DetailsAsHtml")});
            resources.ApplyResources(this.xrRichText1, "xrRichText1");
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.StylePriority.UseBorders = false;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.CanGrow = false;
            this.xrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRealizacji", "{0:yyyy-MM-dd}")});
            resources.ApplyResources(this.xrLabel24, "xrLabel24");
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.WordWrap = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.CanGrow = false;
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data", "{0:yyyy-MM-dd}")});
            resources.ApplyResources(this.xrLabel23, "xrLabel23");
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.WordWrap = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PacjentNazwa")});
            resources.ApplyResources(this.xrLabel22, "xrLabel22");
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.CanGrow = false;
            this.xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChorobyPrzewlekle")});
            resources.ApplyResources(this.xrLabel21, "xrLabel21");
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Uprawnienia")});
            resources.ApplyResources(this.xrLabel20, "xrLabel20");
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nfz")});
            resources.ApplyResources(this.xrLabel19, "xrLabel19");
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelSpTelefon
            // 
            this.xrLabelSpTelefon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelSpTelefon.CanGrow = false;
            this.xrLabelSpTelefon.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpTelefon", "Telefon: {0}")});
            resources.ApplyResources(this.xrLabelSpTelefon, "xrLabelSpTelefon");
            this.xrLabelSpTelefon.Name = "xrLabelSpTelefon";
            this.xrLabelSpTelefon.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSpTelefon.StylePriority.UseBorders = false;
            this.xrLabelSpTelefon.StylePriority.UseFont = false;
            this.xrLabelSpTelefon.StylePriority.UseTextAlignment = false;
            this.xrLabelSpTelefon.WordWrap = false;
            // 
            // xrLabelSpDaneAdresowe
            // 
            this.xrLabelSpDaneAdresowe.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelSpDaneAdresowe.CanGrow = false;
            this.xrLabelSpDaneAdresowe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpDaneAdresowe")});
            resources.ApplyResources(this.xrLabelSpDaneAdresowe, "xrLabelSpDaneAdresowe");
            this.xrLabelSpDaneAdresowe.Name = "xrLabelSpDaneAdresowe";
            this.xrLabelSpDaneAdresowe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSpDaneAdresowe.StylePriority.UseBorders = false;
            this.xrLabelSpDaneAdresowe.StylePriority.UseFont = false;
            this.xrLabelSpDaneAdresowe.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelSpNazwa
            // 
            this.xrLabelSpNazwa.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelSpNazwa.CanGrow = false;
            this.xrLabelSpNazwa.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpNazwa")});
            resources.ApplyResources(this.xrLabelSpNazwa, "xrLabelSpNazwa");
            this.xrLabelSpNazwa.Name = "xrLabelSpNazwa";
            this.xrLabelSpNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSpNazwa.StylePriority.UseBorders = false;
            this.xrLabelSpNazwa.StylePriority.UseFont = false;
            this.xrLabelSpNazwa.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelSpIdentyfiktor
            // 
            this.xrLabelSpIdentyfiktor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelSpIdentyfiktor.CanGrow = false;
            this.xrLabelSpIdentyfiktor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpIdentyfikator", "Identyfikator: {0}")});
            resources.ApplyResources(this.xrLabelSpIdentyfiktor, "xrLabelSpIdentyfiktor");
            this.xrLabelSpIdentyfiktor.Name = "xrLabelSpIdentyfiktor";
            this.xrLabelSpIdentyfiktor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSpIdentyfiktor.StylePriority.UseBorders = false;
            this.xrLabelSpIdentyfiktor.StylePriority.UseFont = false;
            this.xrLabelSpIdentyfiktor.StylePriority.UseTextAlignment = false;
            this.xrLabelSpIdentyfiktor.WordWrap = false;
            // 
            // xrLabelSpNrUmowy
            // 
            this.xrLabelSpNrUmowy.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelSpNrUmowy.CanGrow = false;
            this.xrLabelSpNrUmowy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpNrUmowy", "Nr umowy: {0}")});
            resources.ApplyResources(this.xrLabelSpNrUmowy, "xrLabelSpNrUmowy");
            this.xrLabelSpNrUmowy.Name = "xrLabelSpNrUmowy";
            this.xrLabelSpNrUmowy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSpNrUmowy.StylePriority.UseBorders = false;
            this.xrLabelSpNrUmowy.StylePriority.UseFont = false;
            this.xrLabelSpNrUmowy.StylePriority.UseTextAlignment = false;
            this.xrLabelSpNrUmowy.WordWrap = false;
            // 
            // xrLabelDaneIPodpisLekarza
            // 
            this.xrLabelDaneIPodpisLekarza.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelDaneIPodpisLekarza, "xrLabelDaneIPodpisLekarza");
            this.xrLabelDaneIPodpisLekarza.Name = "xrLabelDaneIPodpisLekarza";
            this.xrLabelDaneIPodpisLekarza.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDaneIPodpisLekarza.StylePriority.UseBorders = false;
            this.xrLabelDaneIPodpisLekarza.StylePriority.UseFont = false;
            this.xrLabelDaneIPodpisLekarza.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelDataRealizacjiOdDnia
            // 
            this.xrLabelDataRealizacjiOdDnia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelDataRealizacjiOdDnia, "xrLabelDataRealizacjiOdDnia");
            this.xrLabelDataRealizacjiOdDnia.Name = "xrLabelDataRealizacjiOdDnia";
            this.xrLabelDataRealizacjiOdDnia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDataRealizacjiOdDnia.StylePriority.UseBorders = false;
            this.xrLabelDataRealizacjiOdDnia.StylePriority.UseFont = false;
            this.xrLabelDataRealizacjiOdDnia.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelDataWystawienia
            // 
            this.xrLabelDataWystawienia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelDataWystawienia, "xrLabelDataWystawienia");
            this.xrLabelDataWystawienia.Name = "xrLabelDataWystawienia";
            this.xrLabelDataWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDataWystawienia.StylePriority.UseBorders = false;
            this.xrLabelDataWystawienia.StylePriority.UseFont = false;
            this.xrLabelDataWystawienia.StylePriority.UseTextAlignment = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine8, "xrLine8");
            this.xrLine8.LineWidth = 3;
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.StylePriority.UseBorders = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine7, "xrLine7");
            this.xrLine7.LineWidth = 3;
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine6, "xrLine6");
            this.xrLine6.LineWidth = 3;
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.StylePriority.UseBorders = false;
            // 
            // xrLabelRP
            // 
            this.xrLabelRP.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelRP, "xrLabelRP");
            this.xrLabelRP.Name = "xrLabelRP";
            this.xrLabelRP.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRP.StylePriority.UseBorders = false;
            this.xrLabelRP.StylePriority.UseFont = false;
            // 
            // xrLabelChPrzewlekle
            // 
            this.xrLabelChPrzewlekle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelChPrzewlekle, "xrLabelChPrzewlekle");
            this.xrLabelChPrzewlekle.Name = "xrLabelChPrzewlekle";
            this.xrLabelChPrzewlekle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelChPrzewlekle.StylePriority.UseBorders = false;
            this.xrLabelChPrzewlekle.StylePriority.UseFont = false;
            // 
            // xrLabelUprawnienia
            // 
            this.xrLabelUprawnienia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelUprawnienia, "xrLabelUprawnienia");
            this.xrLabelUprawnienia.Name = "xrLabelUprawnienia";
            this.xrLabelUprawnienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelUprawnienia.StylePriority.UseBorders = false;
            this.xrLabelUprawnienia.StylePriority.UseFont = false;
            // 
            // xrLabelOddzialNfz
            // 
            this.xrLabelOddzialNfz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelOddzialNfz, "xrLabelOddzialNfz");
            this.xrLabelOddzialNfz.Name = "xrLabelOddzialNfz";
            this.xrLabelOddzialNfz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelOddzialNfz.StylePriority.UseBorders = false;
            this.xrLabelOddzialNfz.StylePriority.UseFont = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine5, "xrLine5");
            this.xrLine5.LineWidth = 3;
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.StylePriority.UseBorders = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine4, "xrLine4");
            this.xrLine4.LineWidth = 3;
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PacjentPesel")});
            resources.ApplyResources(this.xrLabel6, "xrLabel6");
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.WordWrap = false;
            // 
            // xrLabelPacjent
            // 
            this.xrLabelPacjent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelPacjent, "xrLabelPacjent");
            this.xrLabelPacjent.Name = "xrLabelPacjent";
            this.xrLabelPacjent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPacjent.StylePriority.UseBorders = false;
            this.xrLabelPacjent.StylePriority.UseFont = false;
            // 
            // xrLabelSwiadczeniodawca
            // 
            this.xrLabelSwiadczeniodawca.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelSwiadczeniodawca, "xrLabelSwiadczeniodawca");
            this.xrLabelSwiadczeniodawca.Name = "xrLabelSwiadczeniodawca";
            this.xrLabelSwiadczeniodawca.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSwiadczeniodawca.StylePriority.UseBorders = false;
            this.xrLabelSwiadczeniodawca.StylePriority.UseFont = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine3, "xrLine3");
            this.xrLine3.LineWidth = 3;
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.LineWidth = 3;
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // xrLabelNr
            // 
            this.xrLabelNr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNr.CanGrow = false;
            this.xrLabelNr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nr")});
            resources.ApplyResources(this.xrLabelNr, "xrLabelNr");
            this.xrLabelNr.Name = "xrLabelNr";
            this.xrLabelNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNr.StylePriority.UseBorders = false;
            this.xrLabelNr.StylePriority.UseFont = false;
            this.xrLabelNr.WordWrap = false;
            // 
            // xrLabelWydrukWlasny
            // 
            this.xrLabelWydrukWlasny.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelWydrukWlasny.BorderWidth = 0F;
            resources.ApplyResources(this.xrLabelWydrukWlasny, "xrLabelWydrukWlasny");
            this.xrLabelWydrukWlasny.Name = "xrLabelWydrukWlasny";
            this.xrLabelWydrukWlasny.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelWydrukWlasny.StylePriority.UseBorders = false;
            this.xrLabelWydrukWlasny.StylePriority.UseBorderWidth = false;
            this.xrLabelWydrukWlasny.StylePriority.UseFont = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrBarCode1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nr")});
            resources.ApplyResources(this.xrBarCode1, "xrBarCode1");
            this.xrBarCode1.Module = 5F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.xrBarCode1.StylePriority.UseBorders = false;
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            interleaved2of5Generator1.CalcCheckSum = false;
            interleaved2of5Generator1.WideNarrowRatio = 3F;
            this.xrBarCode1.Symbology = interleaved2of5Generator1;
            // 
            // xrLabelRecepta
            // 
            this.xrLabelRecepta.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelRecepta, "xrLabelRecepta");
            this.xrLabelRecepta.Name = "xrLabelRecepta";
            this.xrLabelRecepta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRecepta.StylePriority.UseBorders = false;
            this.xrLabelRecepta.StylePriority.UseFont = false;
            // 
            // TopMarginBand1
            // 
            resources.ApplyResources(this.TopMarginBand1, "TopMarginBand1");
            this.TopMarginBand1.Name = "TopMarginBand1";
            // 
            // BottomMarginBand
            // 
            resources.ApplyResources(this.BottomMarginBand, "BottomMarginBand");
            this.BottomMarginBand.Name = "BottomMarginBand";
            // 
            // bindingSourceRecepty
            // 
            bindingSourceRecepty.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Prescription);
            // 
            // ReceptaWydruk
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMarginBand});
            this.DataSource = bindingSourceRecepty;
            this.DesignerOptions.ShowPrintingWarnings = false;
            resources.ApplyResources(this, "$this");
            this.Margins = new System.Drawing.Printing.Margins(50, 786, 51, 7);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 3;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceRecepty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
