namespace OBDAVIA.Surgery
{
    partial class RefferalForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefferalForm));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.settingsDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.daneLekarzaNaWydrukuBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.wprowadzajTekstZRozpoznaniaBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.skierowanieDomyslneBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.skierowanieDomyslneRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rodzajeSkierowanBindingSource = new System.Windows.Forms.BindingSource();
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.proszeOBadaniaBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.proszeOBadaniaRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.skierowanieNaWykonanieBadaniaBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonWybierzPacjenta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWydruk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skierowanieDomyslneRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeSkierowanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proszeOBadaniaRepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 456);
            this.panelControl2.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonExit);
            this.panelControl1.Controls.Add(this.settingsDropDownButton);
            this.panelControl1.Controls.Add(this.simpleButtonWybierzPacjenta);
            this.panelControl1.Controls.Add(this.simpleButtonZapisz);
            this.panelControl1.Controls.Add(this.simpleButtonAnuluj);
            this.panelControl1.Controls.Add(this.simpleButtonWydruk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 456);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 33);
            this.panelControl1.TabIndex = 2;
            // 
            // settingsDropDownButton
            // 
            this.settingsDropDownButton.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.settingsDropDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.settingsDropDownButton.DropDownControl = this.popupMenu1;
            this.settingsDropDownButton.Image = global::OBDAVIA.Surgery.Properties.Resources.Settings_16x16Gray;
            this.settingsDropDownButton.Location = new System.Drawing.Point(756, 6);
            this.settingsDropDownButton.Name = "settingsDropDownButton";
            this.settingsDropDownButton.Size = new System.Drawing.Size(23, 23);
            this.settingsDropDownButton.TabIndex = 5;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.daneLekarzaNaWydrukuBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wprowadzajTekstZRozpoznaniaBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.skierowanieDomyslneBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.nrKartyPacjentaNaSkierowaniuInnymCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.proszeOBadaniaBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.skierowanieNaWykonanieBadaniaBarEditItem)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuCaption = "Opcje skierowań";
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.ShowCaption = true;
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // daneLekarzaNaWydrukuBarCheckItem
            // 
            this.daneLekarzaNaWydrukuBarCheckItem.Caption = "Dane lekarza na wydruku";
            this.daneLekarzaNaWydrukuBarCheckItem.CloseSubMenuOnClick = false;
            this.daneLekarzaNaWydrukuBarCheckItem.Id = 0;
            this.daneLekarzaNaWydrukuBarCheckItem.Name = "daneLekarzaNaWydrukuBarCheckItem";
            this.daneLekarzaNaWydrukuBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.daneLekarzaNaWydrukuBarCheckItem_CheckedChanged);
            // 
            // wprowadzajTekstZRozpoznaniaBarCheckItem
            // 
            this.wprowadzajTekstZRozpoznaniaBarCheckItem.Caption = "Wprowadzaj tekst z rozpozania";
            this.wprowadzajTekstZRozpoznaniaBarCheckItem.CloseSubMenuOnClick = false;
            this.wprowadzajTekstZRozpoznaniaBarCheckItem.Id = 2;
            this.wprowadzajTekstZRozpoznaniaBarCheckItem.Name = "wprowadzajTekstZRozpoznaniaBarCheckItem";
            this.wprowadzajTekstZRozpoznaniaBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.wprowadzajTekstZRozpoznaniaBarCheckItem_CheckedChanged);
            // 
            // skierowanieDomyslneBarEditItem
            // 
            this.skierowanieDomyslneBarEditItem.Caption = "Typ skier. domyślnego";
            this.skierowanieDomyslneBarEditItem.Edit = this.skierowanieDomyslneRepositoryItemLookUpEdit;
            this.skierowanieDomyslneBarEditItem.Id = 3;
            this.skierowanieDomyslneBarEditItem.Name = "skierowanieDomyslneBarEditItem";
            this.skierowanieDomyslneBarEditItem.Width = 150;
            this.skierowanieDomyslneBarEditItem.EditValueChanged += new System.EventHandler(this.skierowanieDomyslneBarEditItem_EditValueChanged);
            // 
            // skierowanieDomyslneRepositoryItemLookUpEdit
            // 
            this.skierowanieDomyslneRepositoryItemLookUpEdit.AutoHeight = false;
            this.skierowanieDomyslneRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.skierowanieDomyslneRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Rodzaj skierowania")});
            this.skierowanieDomyslneRepositoryItemLookUpEdit.DataSource = this.rodzajeSkierowanBindingSource;
            this.skierowanieDomyslneRepositoryItemLookUpEdit.DisplayMember = "Nazwa";
            this.skierowanieDomyslneRepositoryItemLookUpEdit.Name = "skierowanieDomyslneRepositoryItemLookUpEdit";
            this.skierowanieDomyslneRepositoryItemLookUpEdit.NullText = "";
            this.skierowanieDomyslneRepositoryItemLookUpEdit.NullValuePrompt = "<Brak wyboru>";
            this.skierowanieDomyslneRepositoryItemLookUpEdit.NullValuePromptShowForEmptyValue = true;
            this.skierowanieDomyslneRepositoryItemLookUpEdit.ShowHeader = false;
            this.skierowanieDomyslneRepositoryItemLookUpEdit.ShowLines = false;
            this.skierowanieDomyslneRepositoryItemLookUpEdit.ValueMember = "Kod";
            this.skierowanieDomyslneRepositoryItemLookUpEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skierowanieDomyslneRepositoryItemLookUpEdit_KeyDown);
            // 
            // rodzajeSkierowanBindingSource
            // 
            this.rodzajeSkierowanBindingSource.DataSource = typeof(BusinessObjects.KodNazwa);
            // 
            // nrKartyPacjentaNaSkierowaniuInnymCheckItem
            // 
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem.Caption = "Nr karty pacjenta na skierowaniu \"Innym\"";
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem.CloseSubMenuOnClick = false;
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem.Id = 4;
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem.Name = "nrKartyPacjentaNaSkierowaniuInnymCheckItem";
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.nrKartyPacjentaNaSkierowaniuInnymCheckItem_CheckedChanged);
            // 
            // proszeOBadaniaBarEditItem
            // 
            this.proszeOBadaniaBarEditItem.Caption = "Zastąp \"Proszę o badania\"";
            this.proszeOBadaniaBarEditItem.Edit = this.proszeOBadaniaRepositoryItemTextEdit;
            this.proszeOBadaniaBarEditItem.Id = 5;
            this.proszeOBadaniaBarEditItem.Name = "proszeOBadaniaBarEditItem";
            this.proszeOBadaniaBarEditItem.EditValueChanged += new System.EventHandler(this.proszeOBadaniaBarEditItem_EditValueChanged);
            // 
            // proszeOBadaniaRepositoryItemTextEdit
            // 
            this.proszeOBadaniaRepositoryItemTextEdit.AutoHeight = false;
            this.proszeOBadaniaRepositoryItemTextEdit.Name = "proszeOBadaniaRepositoryItemTextEdit";
            this.proszeOBadaniaRepositoryItemTextEdit.NullValuePrompt = "<Proszę o badania>";
            this.proszeOBadaniaRepositoryItemTextEdit.NullValuePromptShowForEmptyValue = true;
            // 
            // skierowanieNaWykonanieBadaniaBarEditItem
            // 
            this.skierowanieNaWykonanieBadaniaBarEditItem.Caption = "Zastąp \"Skierowanie na...\"";
            this.skierowanieNaWykonanieBadaniaBarEditItem.Edit = this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit;
            this.skierowanieNaWykonanieBadaniaBarEditItem.Id = 6;
            this.skierowanieNaWykonanieBadaniaBarEditItem.Name = "skierowanieNaWykonanieBadaniaBarEditItem";
            this.skierowanieNaWykonanieBadaniaBarEditItem.EditValueChanged += new System.EventHandler(this.skierowanieNaWykonanieBadaniaBarEditItem_EditValueChanged);
            // 
            // skierowanieNaWykonanieBadaniaRepositoryItemTextEdit
            // 
            this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit.AutoHeight = false;
            this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit.Name = "skierowanieNaWykonanieBadaniaRepositoryItemTextEdit";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.daneLekarzaNaWydrukuBarCheckItem,
            this.wprowadzajTekstZRozpoznaniaBarCheckItem,
            this.skierowanieDomyslneBarEditItem,
            this.nrKartyPacjentaNaSkierowaniuInnymCheckItem,
            this.proszeOBadaniaBarEditItem,
            this.skierowanieNaWykonanieBadaniaBarEditItem});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.skierowanieDomyslneRepositoryItemLookUpEdit,
            this.proszeOBadaniaRepositoryItemTextEdit,
            this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // simpleButtonWybierzPacjenta
            // 
            this.simpleButtonWybierzPacjenta.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonWybierzPacjenta.Appearance.Options.UseFont = true;
            this.simpleButtonWybierzPacjenta.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonWybierzPacjenta.Image")));
            this.simpleButtonWybierzPacjenta.Location = new System.Drawing.Point(93, 5);
            this.simpleButtonWybierzPacjenta.Name = "simpleButtonWybierzPacjenta";
            this.simpleButtonWybierzPacjenta.Size = new System.Drawing.Size(131, 23);
            this.simpleButtonWybierzPacjenta.TabIndex = 1;
            this.simpleButtonWybierzPacjenta.Text = "Wybierz pacjenta";
            this.simpleButtonWybierzPacjenta.Click += new System.EventHandler(this.simpleButtonWybierzPacjenta_Click);
            // 
            // simpleButtonZapisz
            // 
            this.simpleButtonZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonZapisz.Appearance.Options.UseFont = true;
            this.simpleButtonZapisz.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZapisz.Image")));
            this.simpleButtonZapisz.Location = new System.Drawing.Point(478, 6);
            this.simpleButtonZapisz.Name = "simpleButtonZapisz";
            this.simpleButtonZapisz.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZapisz.TabIndex = 2;
            this.simpleButtonZapisz.Text = "Zapisz";
            this.simpleButtonZapisz.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAnuluj
            // 
            this.simpleButtonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAnuluj.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAnuluj.Appearance.Options.UseFont = true;
            this.simpleButtonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAnuluj.Image")));
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(559, 6);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAnuluj.TabIndex = 3;
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.simpleButtonAnuluj.Click += new System.EventHandler(this.simpleButtonAnuluj_Click);
            // 
            // simpleButtonWydruk
            // 
            this.simpleButtonWydruk.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonWydruk.Appearance.Options.UseFont = true;
            this.simpleButtonWydruk.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonWydruk.Image")));
            this.simpleButtonWydruk.Location = new System.Drawing.Point(12, 5);
            this.simpleButtonWydruk.Name = "simpleButtonWydruk";
            this.simpleButtonWydruk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonWydruk.TabIndex = 0;
            this.simpleButtonWydruk.Text = "Wydruk";
            this.simpleButtonWydruk.Click += new System.EventHandler(this.simpleButtonWydruk_Click);
            // 
            // simpleButtonExit
            // 
            this.simpleButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonExit.Appearance.Options.UseFont = true;
            this.simpleButtonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonExit.Image")));
            this.simpleButtonExit.Location = new System.Drawing.Point(675, 6);
            this.simpleButtonExit.Name = "simpleButtonExit";
            this.simpleButtonExit.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonExit.TabIndex = 4;
            this.simpleButtonExit.Text = "Zamknij";
            // 
            // RefferalForm
            // 
            this.AcceptButton = this.simpleButtonZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(784, 489);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "RefferalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Skierowanie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RefferalForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RefferalForm_FormClosed);
            this.LocationChanged += new System.EventHandler(this.RefferalForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.RefferalForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RefferalForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skierowanieDomyslneRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeSkierowanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proszeOBadaniaRepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skierowanieNaWykonanieBadaniaRepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZapisz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnuluj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWydruk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWybierzPacjenta;
        private DevExpress.XtraEditors.DropDownButton settingsDropDownButton;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarCheckItem daneLekarzaNaWydrukuBarCheckItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem wprowadzajTekstZRozpoznaniaBarCheckItem;
        private DevExpress.XtraBars.BarEditItem skierowanieDomyslneBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit skierowanieDomyslneRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource rodzajeSkierowanBindingSource;
        private DevExpress.XtraBars.BarCheckItem nrKartyPacjentaNaSkierowaniuInnymCheckItem;
        private DevExpress.XtraBars.BarEditItem proszeOBadaniaBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit proszeOBadaniaRepositoryItemTextEdit;
        private DevExpress.XtraBars.BarEditItem skierowanieNaWykonanieBadaniaBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit skierowanieNaWykonanieBadaniaRepositoryItemTextEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExit;


    }
}
