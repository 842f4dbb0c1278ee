namespace OBDAVIA.Surgery.Reports {
    partial class ReceptaWydruk2012 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceptaWydruk2012));
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrPanelDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Med1TableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.parameterLekarstwo1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterOdplatnosc1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Med2TableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterLekarstwo2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterOdplatnosc2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Med3TableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterLekarstwo3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterOdplatnosc3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Med4TableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterLekarstwo4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterOdplatnosc4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Med5TableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterLekarstwo5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterOdplatnosc5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabelOdplatnosc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPesel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPacjentDaneEdresowe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWiek = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabelLekarzDane = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSpTelefon = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSpDaneAdresowe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSpNazwa = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabelSpIdentyfiktor = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabelSpNrUmowy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDaneIPodpisLekarza = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDataRealizacjiOdDnia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelRP = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelUprawnienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelOddzialNfz = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPacjent = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSwiadczeniodawca = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelNr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWydrukWlasny = new DevExpress.XtraReports.UI.XRLabel();
            this.parameterProducentProgramu = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabelRecepta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSourceRecepty = new System.Windows.Forms.BindingSource(this.components);
            this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText5 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecepty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).BeginInit();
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
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // XrPanelDetail
            // 
            resources.ApplyResources(this.XrPanelDetail, "XrPanelDetail");
            this.XrPanelDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrPanelDetail.CanGrow = false;
            this.XrPanelDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabelOdplatnosc,
            this.xrLabelPesel,
            this.xrLabelPacjentDaneEdresowe,
            this.xrLabelWiek,
            this.XrLabelLekarzDane,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabelSpTelefon,
            this.xrLabelSpDaneAdresowe,
            this.xrLabelSpNazwa,
            this.XrLabelSpIdentyfiktor,
            this.XrLabelSpNrUmowy,
            this.xrLabelDaneIPodpisLekarza,
            this.xrLabelDataRealizacjiOdDnia,
            this.xrLabelDataWystawienia,
            this.xrLine7,
            this.xrLine6,
            this.xrLabelRP,
            this.xrLabelUprawnienia,
            this.xrLabelOddzialNfz,
            this.xrLine5,
            this.xrLabel6,
            this.xrLabelPacjent,
            this.xrLabelSwiadczeniodawca,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.xrLabelNr,
            this.xrLabelWydrukWlasny,
            this.xrBarCode1,
            this.xrLabelRecepta,
            this.xrLine4});
            this.XrPanelDetail.Name = "XrPanelDetail";
            this.XrPanelDetail.StylePriority.UseBorderColor = false;
            this.XrPanelDetail.StylePriority.UseBorders = false;
            // 
            // xrTable1
            // 
            resources.ApplyResources(this.xrTable1, "xrTable1");
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Med1TableCell,
            this.xrTableCell2});
            resources.ApplyResources(this.xrTableRow1, "xrTableRow1");
            this.xrTableRow1.Name = "xrTableRow1";
            // 
            // Med1TableCell
            // 
            this.Med1TableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1});
            resources.ApplyResources(this.Med1TableCell, "Med1TableCell");
            this.Med1TableCell.Multiline = true;
            this.Med1TableCell.Name = "Med1TableCell";
            // 
            // xrRichText1
            // 
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterLekarstwo1, "Html", "")});
            resources.ApplyResources(this.xrRichText1, "xrRichText1");
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.StylePriority.UseFont = false;
            // 
            // parameterLekarstwo1
            // 
            this.parameterLekarstwo1.Name = "parameterLekarstwo1";
            this.parameterLekarstwo1.Visible = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterOdplatnosc1, "Text", "")});
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 3, 0, 0, 254F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            // 
            // parameterOdplatnosc1
            // 
            this.parameterOdplatnosc1.Name = "parameterOdplatnosc1";
            this.parameterOdplatnosc1.Visible = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Med2TableCell,
            this.xrTableCell10});
            resources.ApplyResources(this.xrTableRow5, "xrTableRow5");
            this.xrTableRow5.Name = "xrTableRow5";
            // 
            // Med2TableCell
            // 
            this.Med2TableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText2});
            resources.ApplyResources(this.Med2TableCell, "Med2TableCell");
            this.Med2TableCell.Multiline = true;
            this.Med2TableCell.Name = "Med2TableCell";
            // 
            // parameterLekarstwo2
            // 
            this.parameterLekarstwo2.Name = "parameterLekarstwo2";
            this.parameterLekarstwo2.Visible = false;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterOdplatnosc2, "Text", "")});
            resources.ApplyResources(this.xrTableCell10, "xrTableCell10");
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 3, 0, 0, 254F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            // 
            // parameterOdplatnosc2
            // 
            this.parameterOdplatnosc2.Name = "parameterOdplatnosc2";
            this.parameterOdplatnosc2.Visible = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Med3TableCell,
            this.xrTableCell8});
            resources.ApplyResources(this.xrTableRow4, "xrTableRow4");
            this.xrTableRow4.Name = "xrTableRow4";
            // 
            // Med3TableCell
            // 
            this.Med3TableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText3});
            resources.ApplyResources(this.Med3TableCell, "Med3TableCell");
            this.Med3TableCell.Multiline = true;
            this.Med3TableCell.Name = "Med3TableCell";
            // 
            // parameterLekarstwo3
            // 
            this.parameterLekarstwo3.Name = "parameterLekarstwo3";
            this.parameterLekarstwo3.Visible = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterOdplatnosc3, "Text", "")});
            resources.ApplyResources(this.xrTableCell8, "xrTableCell8");
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 3, 0, 0, 254F);
            this.xrTableCell8.StylePriority.UsePadding = false;
            // 
            // parameterOdplatnosc3
            // 
            this.parameterOdplatnosc3.Name = "parameterOdplatnosc3";
            this.parameterOdplatnosc3.Visible = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Med4TableCell,
            this.xrTableCell6});
            resources.ApplyResources(this.xrTableRow3, "xrTableRow3");
            this.xrTableRow3.Name = "xrTableRow3";
            // 
            // Med4TableCell
            // 
            this.Med4TableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText4});
            resources.ApplyResources(this.Med4TableCell, "Med4TableCell");
            this.Med4TableCell.Multiline = true;
            this.Med4TableCell.Name = "Med4TableCell";
            // 
            // parameterLekarstwo4
            // 
            this.parameterLekarstwo4.Name = "parameterLekarstwo4";
            this.parameterLekarstwo4.Visible = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterOdplatnosc4, "Text", "")});
            resources.ApplyResources(this.xrTableCell6, "xrTableCell6");
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 3, 0, 0, 254F);
            this.xrTableCell6.StylePriority.UsePadding = false;
            // 
            // parameterOdplatnosc4
            // 
            this.parameterOdplatnosc4.Name = "parameterOdplatnosc4";
            this.parameterOdplatnosc4.Visible = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Med5TableCell,
            this.xrTableCell4});
            resources.ApplyResources(this.xrTableRow2, "xrTableRow2");
            this.xrTableRow2.Name = "xrTableRow2";
            // 
            // Med5TableCell
            // 
            this.Med5TableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText5});
            resources.ApplyResources(this.Med5TableCell, "Med5TableCell");
            this.Med5TableCell.Multiline = true;
            this.Med5TableCell.Name = "Med5TableCell";
            // 
            // parameterLekarstwo5
            // 
            this.parameterLekarstwo5.Name = "parameterLekarstwo5";
            this.parameterLekarstwo5.Visible = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterOdplatnosc5, "Text", "")});
            resources.ApplyResources(this.xrTableCell4, "xrTableCell4");
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 3, 0, 0, 254F);
            this.xrTableCell4.StylePriority.UsePadding = false;
            // 
            // parameterOdplatnosc5
            // 
            this.parameterOdplatnosc5.Name = "parameterOdplatnosc5";
            this.parameterOdplatnosc5.Visible = false;
            // 
            // xrLabelOdplatnosc
            // 
            this.xrLabelOdplatnosc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelOdplatnosc, "xrLabelOdplatnosc");
            this.xrLabelOdplatnosc.Name = "xrLabelOdplatnosc";
            this.xrLabelOdplatnosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelOdplatnosc.StylePriority.UseBorders = false;
            this.xrLabelOdplatnosc.StylePriority.UseFont = false;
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
            // XrLabelSpIdentyfiktor
            // 
            this.XrLabelSpIdentyfiktor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabelSpIdentyfiktor.CanGrow = false;
            this.XrLabelSpIdentyfiktor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpIdentyfikator", "Identyfikator: {0}")});
            resources.ApplyResources(this.XrLabelSpIdentyfiktor, "XrLabelSpIdentyfiktor");
            this.XrLabelSpIdentyfiktor.Name = "XrLabelSpIdentyfiktor";
            this.XrLabelSpIdentyfiktor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabelSpIdentyfiktor.StylePriority.UseBorders = false;
            this.XrLabelSpIdentyfiktor.StylePriority.UseFont = false;
            this.XrLabelSpIdentyfiktor.StylePriority.UseTextAlignment = false;
            this.XrLabelSpIdentyfiktor.WordWrap = false;
            // 
            // XrLabelSpNrUmowy
            // 
            this.XrLabelSpNrUmowy.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabelSpNrUmowy.CanGrow = false;
            this.XrLabelSpNrUmowy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SpNrUmowy", "Nr umowy: {0}")});
            resources.ApplyResources(this.XrLabelSpNrUmowy, "XrLabelSpNrUmowy");
            this.XrLabelSpNrUmowy.Name = "XrLabelSpNrUmowy";
            this.XrLabelSpNrUmowy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabelSpNrUmowy.StylePriority.UseBorders = false;
            this.XrLabelSpNrUmowy.StylePriority.UseFont = false;
            this.XrLabelSpNrUmowy.StylePriority.UseTextAlignment = false;
            this.XrLabelSpNrUmowy.WordWrap = false;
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
            // xrLabelUprawnienia
            // 
            this.xrLabelUprawnienia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabelUprawnienia, "xrLabelUprawnienia");
            this.xrLabelUprawnienia.Multiline = true;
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
            this.xrLabel6.StylePriority.UseTextAlignment = false;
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
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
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
            this.xrLabelWydrukWlasny.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterProducentProgramu, "Text", "")});
            resources.ApplyResources(this.xrLabelWydrukWlasny, "xrLabelWydrukWlasny");
            this.xrLabelWydrukWlasny.Name = "xrLabelWydrukWlasny";
            this.xrLabelWydrukWlasny.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelWydrukWlasny.StylePriority.UseBorders = false;
            this.xrLabelWydrukWlasny.StylePriority.UseBorderWidth = false;
            this.xrLabelWydrukWlasny.StylePriority.UseFont = false;
            // 
            // parameterProducentProgramu
            // 
            this.parameterProducentProgramu.Name = "parameterProducentProgramu";
            this.parameterProducentProgramu.Visible = false;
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
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetC;
            this.xrBarCode1.Symbology = code128Generator1;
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
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLine4, "xrLine4");
            this.xrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine4.LineWidth = 3;
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.StylePriority.UseBorders = false;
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
            this.bindingSourceRecepty.DataSource = typeof(BusinessObjects.Prescription);
            // 
            // xrRichText2
            // 
            this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterLekarstwo2, "Html", "")});
            resources.ApplyResources(this.xrRichText2, "xrRichText2");
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.StylePriority.UseFont = false;
            // 
            // xrRichText3
            // 
            this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterLekarstwo3, "Html", "")});
            resources.ApplyResources(this.xrRichText3, "xrRichText3");
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.StylePriority.UseFont = false;
            // 
            // xrRichText4
            // 
            this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterLekarstwo4, "Html", "")});
            resources.ApplyResources(this.xrRichText4, "xrRichText4");
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            this.xrRichText4.StylePriority.UseFont = false;
            // 
            // xrRichText5
            // 
            this.xrRichText5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterLekarstwo5, "Html", "")});
            resources.ApplyResources(this.xrRichText5, "xrRichText5");
            this.xrRichText5.Name = "xrRichText5";
            this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
            this.xrRichText5.StylePriority.UseFont = false;
            // 
            // ReceptaWydruk2012
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMarginBand});
            this.DataSource = this.bindingSourceRecepty;
            this.DesignerOptions.ShowPrintingWarnings = false;
            resources.ApplyResources(this, "$this");
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameterLekarstwo1,
            this.parameterLekarstwo5,
            this.parameterLekarstwo2,
            this.parameterLekarstwo3,
            this.parameterLekarstwo4,
            this.parameterOdplatnosc1,
            this.parameterOdplatnosc2,
            this.parameterOdplatnosc3,
            this.parameterOdplatnosc4,
            this.parameterOdplatnosc5,
            this.parameterProducentProgramu});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 3;
            this.Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecepty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private readonly System.Collections.Generic.List<BusinessObjects.Prescription> _listaRecept;

        private readonly bool _separacjaNazwyOdOpisu;

        public DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDaneIPodpisLekarza;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataRealizacjiOdDnia;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataWystawienia;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRP;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUprawnienia;
        private DevExpress.XtraReports.UI.XRLabel xrLabelOddzialNfz;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPacjent;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSwiadczeniodawca;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNr;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWydrukWlasny;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRecepta;
        private System.Windows.Forms.BindingSource bindingSourceRecepty;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpDaneAdresowe;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpNazwa;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpTelefon;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWiek;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPacjentDaneEdresowe;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPesel;
        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
        public DevExpress.XtraReports.UI.XRPanel XrPanelDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelOdplatnosc;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell Med1TableCell;
        private DevExpress.XtraReports.Parameters.Parameter parameterLekarstwo1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.Parameters.Parameter parameterOdplatnosc1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell Med2TableCell;
        private DevExpress.XtraReports.Parameters.Parameter parameterLekarstwo2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.Parameters.Parameter parameterOdplatnosc3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell Med3TableCell;
        private DevExpress.XtraReports.Parameters.Parameter parameterLekarstwo3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell Med4TableCell;
        private DevExpress.XtraReports.Parameters.Parameter parameterLekarstwo4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.Parameters.Parameter parameterOdplatnosc4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell Med5TableCell;
        private DevExpress.XtraReports.Parameters.Parameter parameterLekarstwo5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.Parameters.Parameter parameterOdplatnosc5;
        private DevExpress.XtraReports.Parameters.Parameter parameterOdplatnosc2;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        public DevExpress.XtraReports.UI.XRLabel XrLabelLekarzDane;
        private DevExpress.XtraReports.Parameters.Parameter parameterProducentProgramu;
        public DevExpress.XtraReports.UI.XRLabel XrLabelSpNrUmowy;
        public DevExpress.XtraReports.UI.XRLabel XrLabelSpIdentyfiktor;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
    }
}
