namespace OBDAVIA.Surgery.Controls
{
    partial class PatientList
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.patientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridViewPatients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData_urodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridWiekAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKraj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_karty_tekst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrUbepieczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUbezpieczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_dow_os = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPracodawca_nip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPracodawca_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWiek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData_wprowadzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData_modyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwiskoImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImieNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwiskoImieOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacjaDodatkowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod_NFZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.vipImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.colVipInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vipImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(826, 31);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Visible = false;
            // 
            // patientBindingSource
            // 
            this.patientBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Patient);
            this.patientBindingSource.DataSourceChanged += new System.EventHandler(this.patientBindingSource_DataSourceChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.patientBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.GridViewPatients;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(826, 417);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPatients});
            // 
            // GridViewPatients
            // 
            this.GridViewPatients.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.FilterPanel.Options.UseFont = true;
            this.GridViewPatients.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.FooterPanel.Options.UseFont = true;
            this.GridViewPatients.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.GroupPanel.Options.UseFont = true;
            this.GridViewPatients.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.GroupRow.Options.UseFont = true;
            this.GridViewPatients.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.HeaderPanel.Options.UseFont = true;
            this.GridViewPatients.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GridViewPatients.Appearance.Row.Options.UseFont = true;
            this.GridViewPatients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colVip,
            this.colNazwa,
            this.colNazwisko,
            this.colImie,
            this.colImie2,
            this.colOpis,
            this.colPesel,
            this.colData_urodzenia,
            this.colVipInfo,
            this.gridWiekAsString,
            this.colTelefon,
            this.colKodPocztowy,
            this.colMiejscowosc,
            this.colUlica,
            this.colKraj,
            this.colNr_karty_tekst,
            this.colNrUbepieczenia,
            this.colDataUbezpieczenia,
            this.colNip,
            this.colNr_dow_os,
            this.colPracodawca_nip,
            this.colPracodawca_nazwa,
            this.colUwagi,
            this.colEmail,
            this.colWiek,
            this.colAktywny,
            this.colData_wprowadzenia,
            this.colData_modyfikacji,
            this.colNazwiskoImie,
            this.colImieNazwisko,
            this.colNazwiskoImieOpis,
            this.colInformacjaDodatkowa,
            this.colRodzaj,
            this.colKod_NFZ});
            this.GridViewPatients.GridControl = this.gridControl1;
            this.GridViewPatients.Name = "GridViewPatients";
            this.GridViewPatients.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPatients.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPatients.OptionsBehavior.AllowIncrementalSearch = true;
            this.GridViewPatients.OptionsBehavior.Editable = false;
            this.GridViewPatients.OptionsDetail.EnableMasterViewMode = false;
            this.GridViewPatients.OptionsFind.FindDelay = 100;
            this.GridViewPatients.OptionsFind.ShowCloseButton = false;
            this.GridViewPatients.OptionsPrint.AutoWidth = false;
            this.GridViewPatients.OptionsView.ColumnAutoWidth = false;
            this.GridViewPatients.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPatients.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowShowHide = false;
            // 
            // colVip
            // 
            this.colVip.Caption = " ";
            this.colVip.FieldName = "VipAsBool";
            this.colVip.Name = "colVip";
            this.colVip.OptionsColumn.AllowEdit = false;
            this.colVip.OptionsColumn.AllowFocus = false;
            this.colVip.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVip.OptionsColumn.AllowIncrementalSearch = false;
            this.colVip.OptionsColumn.AllowMove = false;
            this.colVip.OptionsColumn.AllowSize = false;
            this.colVip.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVip.OptionsColumn.FixedWidth = true;
            this.colVip.OptionsColumn.ReadOnly = true;
            this.colVip.OptionsColumn.ShowCaption = false;
            this.colVip.OptionsColumn.ShowInCustomizationForm = false;
            this.colVip.OptionsColumn.ShowInExpressionEditor = false;
            this.colVip.OptionsColumn.TabStop = false;
            this.colVip.Visible = true;
            this.colVip.VisibleIndex = 0;
            this.colVip.Width = 24;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 200;
            // 
            // colNazwisko
            // 
            this.colNazwisko.FieldName = "Nazwisko";
            this.colNazwisko.Name = "colNazwisko";
            // 
            // colImie
            // 
            this.colImie.FieldName = "Imie";
            this.colImie.Name = "colImie";
            // 
            // colImie2
            // 
            this.colImie2.FieldName = "Imie2";
            this.colImie2.Name = "colImie2";
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Width = 20;
            // 
            // colPesel
            // 
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Name = "colPesel";
            this.colPesel.OptionsColumn.FixedWidth = true;
            this.colPesel.Visible = true;
            this.colPesel.VisibleIndex = 2;
            this.colPesel.Width = 95;
            // 
            // colData_urodzenia
            // 
            this.colData_urodzenia.Caption = "Data ur.";
            this.colData_urodzenia.FieldName = "Data_urodzenia";
            this.colData_urodzenia.Name = "colData_urodzenia";
            this.colData_urodzenia.Visible = true;
            this.colData_urodzenia.VisibleIndex = 3;
            this.colData_urodzenia.Width = 80;
            // 
            // gridWiekAsString
            // 
            this.gridWiekAsString.Caption = "Wiek";
            this.gridWiekAsString.FieldName = "WiekAsString";
            this.gridWiekAsString.Name = "gridWiekAsString";
            this.gridWiekAsString.OptionsColumn.FixedWidth = true;
            this.gridWiekAsString.Visible = true;
            this.gridWiekAsString.VisibleIndex = 4;
            this.gridWiekAsString.Width = 80;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.FixedWidth = true;
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 6;
            this.colTelefon.Width = 100;
            // 
            // colKodPocztowy
            // 
            this.colKodPocztowy.Caption = "Kod poczt.";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.OptionsColumn.FixedWidth = true;
            this.colKodPocztowy.Visible = true;
            this.colKodPocztowy.VisibleIndex = 7;
            this.colKodPocztowy.Width = 70;
            // 
            // colMiejscowosc
            // 
            this.colMiejscowosc.Caption = "Miasto";
            this.colMiejscowosc.FieldName = "Miejscowosc";
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colMiejscowosc.OptionsColumn.FixedWidth = true;
            this.colMiejscowosc.Visible = true;
            this.colMiejscowosc.VisibleIndex = 8;
            this.colMiejscowosc.Width = 90;
            // 
            // colUlica
            // 
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.OptionsColumn.FixedWidth = true;
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 9;
            this.colUlica.Width = 120;
            // 
            // colKraj
            // 
            this.colKraj.Caption = "Kraj";
            this.colKraj.FieldName = "Kraj";
            this.colKraj.Name = "colKraj";
            this.colKraj.OptionsColumn.FixedWidth = true;
            this.colKraj.Visible = true;
            this.colKraj.VisibleIndex = 10;
            this.colKraj.Width = 60;
            // 
            // colNr_karty_tekst
            // 
            this.colNr_karty_tekst.Caption = "Nr karty";
            this.colNr_karty_tekst.FieldName = "Nr_karty_tekst";
            this.colNr_karty_tekst.Name = "colNr_karty_tekst";
            this.colNr_karty_tekst.OptionsColumn.FixedWidth = true;
            this.colNr_karty_tekst.Visible = true;
            this.colNr_karty_tekst.VisibleIndex = 11;
            this.colNr_karty_tekst.Width = 70;
            // 
            // colNrUbepieczenia
            // 
            this.colNrUbepieczenia.Caption = "Nr ubezpieczenia";
            this.colNrUbepieczenia.FieldName = "NrUbepieczenia";
            this.colNrUbepieczenia.Name = "colNrUbepieczenia";
            this.colNrUbepieczenia.OptionsColumn.FixedWidth = true;
            this.colNrUbepieczenia.Visible = true;
            this.colNrUbepieczenia.VisibleIndex = 12;
            this.colNrUbepieczenia.Width = 110;
            // 
            // colDataUbezpieczenia
            // 
            this.colDataUbezpieczenia.Caption = "Data ubezp.";
            this.colDataUbezpieczenia.FieldName = "DataUbezpieczenia";
            this.colDataUbezpieczenia.Name = "colDataUbezpieczenia";
            this.colDataUbezpieczenia.OptionsColumn.FixedWidth = true;
            this.colDataUbezpieczenia.Visible = true;
            this.colDataUbezpieczenia.VisibleIndex = 13;
            this.colDataUbezpieczenia.Width = 85;
            // 
            // colNip
            // 
            this.colNip.Caption = "NIP";
            this.colNip.FieldName = "Nip";
            this.colNip.Name = "colNip";
            this.colNip.OptionsColumn.FixedWidth = true;
            this.colNip.Width = 80;
            // 
            // colNr_dow_os
            // 
            this.colNr_dow_os.FieldName = "Nr_dow_os";
            this.colNr_dow_os.Name = "colNr_dow_os";
            this.colNr_dow_os.Width = 20;
            // 
            // colPracodawca_nip
            // 
            this.colPracodawca_nip.FieldName = "Pracodawca_nip";
            this.colPracodawca_nip.Name = "colPracodawca_nip";
            this.colPracodawca_nip.Width = 20;
            // 
            // colPracodawca_nazwa
            // 
            this.colPracodawca_nazwa.FieldName = "Pracodawca_nazwa";
            this.colPracodawca_nazwa.Name = "colPracodawca_nazwa";
            this.colPracodawca_nazwa.Width = 20;
            // 
            // colUwagi
            // 
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.Width = 20;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.FixedWidth = true;
            this.colEmail.Width = 80;
            // 
            // colWiek
            // 
            this.colWiek.FieldName = "Wiek";
            this.colWiek.Name = "colWiek";
            this.colWiek.OptionsColumn.ReadOnly = true;
            this.colWiek.Width = 20;
            // 
            // colAktywny
            // 
            this.colAktywny.FieldName = "Aktywny";
            this.colAktywny.Name = "colAktywny";
            this.colAktywny.Width = 20;
            // 
            // colData_wprowadzenia
            // 
            this.colData_wprowadzenia.FieldName = "Data_wprowadzenia";
            this.colData_wprowadzenia.Name = "colData_wprowadzenia";
            this.colData_wprowadzenia.Width = 20;
            // 
            // colData_modyfikacji
            // 
            this.colData_modyfikacji.FieldName = "Data_modyfikacji";
            this.colData_modyfikacji.Name = "colData_modyfikacji";
            this.colData_modyfikacji.Width = 20;
            // 
            // colNazwiskoImie
            // 
            this.colNazwiskoImie.FieldName = "NazwiskoImie";
            this.colNazwiskoImie.Name = "colNazwiskoImie";
            this.colNazwiskoImie.OptionsColumn.ReadOnly = true;
            this.colNazwiskoImie.Width = 20;
            // 
            // colImieNazwisko
            // 
            this.colImieNazwisko.FieldName = "ImieNazwisko";
            this.colImieNazwisko.Name = "colImieNazwisko";
            this.colImieNazwisko.OptionsColumn.ReadOnly = true;
            this.colImieNazwisko.Width = 20;
            // 
            // colNazwiskoImieOpis
            // 
            this.colNazwiskoImieOpis.FieldName = "NazwiskoImieOpis";
            this.colNazwiskoImieOpis.Name = "colNazwiskoImieOpis";
            this.colNazwiskoImieOpis.OptionsColumn.ReadOnly = true;
            this.colNazwiskoImieOpis.Width = 20;
            // 
            // colInformacjaDodatkowa
            // 
            this.colInformacjaDodatkowa.FieldName = "InformacjaDodatkowa";
            this.colInformacjaDodatkowa.Name = "colInformacjaDodatkowa";
            this.colInformacjaDodatkowa.OptionsColumn.AllowShowHide = false;
            this.colInformacjaDodatkowa.OptionsColumn.ReadOnly = true;
            this.colInformacjaDodatkowa.Width = 20;
            // 
            // colRodzaj
            // 
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.OptionsColumn.AllowShowHide = false;
            this.colRodzaj.Width = 20;
            // 
            // colKod_NFZ
            // 
            this.colKod_NFZ.FieldName = "Kod_NFZ";
            this.colKod_NFZ.Name = "colKod_NFZ";
            this.colKod_NFZ.OptionsColumn.AllowShowHide = false;
            this.colKod_NFZ.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            // 
            // vipImageCollection
            // 
            this.vipImageCollection.ImageSize = new System.Drawing.Size(24, 24);
            this.vipImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("vipImageCollection.ImageStream")));
            this.vipImageCollection.Images.SetKeyName(0, "FavoriteGray24.png");
            this.vipImageCollection.Images.SetKeyName(1, "FavoriteYello24.png");
            // 
            // colVipInfo
            // 
            this.colVipInfo.Caption = "Vip - Info";
            this.colVipInfo.FieldName = "VipInfo";
            this.colVipInfo.Name = "colVipInfo";
            this.colVipInfo.Visible = true;
            this.colVipInfo.VisibleIndex = 5;
            this.colVipInfo.Width = 80;
            // 
            // PatientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "PatientList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(826, 448);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPatients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vipImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource patientBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colImie;
        private DevExpress.XtraGrid.Columns.GridColumn colImie2;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colKraj;
        private DevExpress.XtraGrid.Columns.GridColumn colNip;
        private DevExpress.XtraGrid.Columns.GridColumn colPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colNr_dow_os;
        private DevExpress.XtraGrid.Columns.GridColumn colPracodawca_nip;
        private DevExpress.XtraGrid.Columns.GridColumn colPracodawca_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colData_urodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colWiek;
        private DevExpress.XtraGrid.Columns.GridColumn colNr_karty_tekst;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywny;
        private DevExpress.XtraGrid.Columns.GridColumn colData_wprowadzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colData_modyfikacji;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoImie;
        private DevExpress.XtraGrid.Columns.GridColumn colImieNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoImieOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacjaDodatkowa;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn colKod_NFZ;
        public DevExpress.XtraGrid.Views.Grid.GridView GridViewPatients;
        private DevExpress.XtraGrid.Columns.GridColumn colNrUbepieczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUbezpieczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridWiekAsString;
        private DevExpress.Utils.ImageCollection vipImageCollection;
        private DevExpress.XtraGrid.Columns.GridColumn colVip;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipInfo;
    }
}
