namespace OBDAVIA.Surgery.Controls
{
    partial class PatientControl
    {
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForNazwa, ItemForNazwisko, ItemForImie2, ItemForPlec, ItemForImie, ItemForImiona, ItemForOpis, ItemForKodPocztowy, ItemForMiejscowosc, ItemForUlica, ItemForNrDomu, ItemForNrLokalu, ItemForUlicaZNumerami, ItemForDaneAdresowe, ItemForKraj, ItemForNip, ItemForPesel, ItemForNr_dow_os, ItemForPracodawca_nip, ItemForPracodawca_nazwa, ItemForUwagi, ItemForTelefon, ItemForEmail, ItemForData_urodzenia, ItemForWiek, ItemForMiesiace, ItemForWiekAsString, ItemForNr_karty, ItemForNr_karty_tekst, ItemForAktywny, ItemForData_wprowadzenia, ItemForData_modyfikacji, ItemForUprawnienia, ItemForChorobyPrzewlekle, ItemForNazwiskoImie, ItemForImieNazwisko, ItemForNazwiskoImieOpis, ItemForSelf, ItemForInformacjaDodatkowa, ItemForRodzaj, ItemForNfz, ItemForKod_NFZ, ItemForPlatnik, ItemForUbezpieczonyW, ItemForGrupaKrwi, ItemForNrUbepieczenia, ItemForDataUbezpieczenia, ItemForDataObowiazywaniaUbezpieczenia, ItemForId, ItemForCanDeleteError });
            this.dataLayoutControl1.Images = this.imageCollection1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1027, 278, 512, 500);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(893, 796);
            this.dataLayoutControl1.TabIndex = 53;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pesel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEdit1.Location = new System.Drawing.Point(110, 127);
            this.buttonEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonEdit1.MenuManager = this.barManager1;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Test eWuś", 58, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEdit1.Properties.ValidateOnEnterKey = true;
            this.buttonEdit1.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.nipTextEdit_Properties_Validating);
            this.buttonEdit1.Size = new System.Drawing.Size(202, 22);
            this.buttonEdit1.StyleController = this.dataLayoutControl1;
            this.buttonEdit1.TabIndex = 71;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.TextChanged += new System.EventHandler(this.peselTextEdit_TextChanged);
            this.buttonEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.peselTextEdit_Validating);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemWizyta,
            this.barButtonItemOtworzDetal,
            this.barEditItemWgDat,
            this.barEditItemOd,
            this.barEditItemDo});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bar2.BarAppearance.Hovered.Options.UseFont = true;
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(519, 290);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOtworzDetal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWizyta),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemWgDat, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemDo)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItemOtworzDetal
            // 
            this.barButtonItemOtworzDetal.Caption = "Otwórz";
            this.barButtonItemOtworzDetal.Glyph = global::OBDAVIA.Surgery.Properties.Resources.Open_16x16Gray;
            this.barButtonItemOtworzDetal.Id = 1;
            this.barButtonItemOtworzDetal.Name = "barButtonItemOtworzDetal";
            this.barButtonItemOtworzDetal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = "Otwarcie wybranego detalu";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemOtworzDetal.SuperTip = superToolTip1;
            this.barButtonItemOtworzDetal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItemWizyta
            // 
            this.barButtonItemWizyta.Caption = "Wizyta";
            this.barButtonItemWizyta.Glyph = global::OBDAVIA.Surgery.Properties.Resources.Open_16x16Gray;
            this.barButtonItemWizyta.Id = 0;
            this.barButtonItemWizyta.Name = "barButtonItemWizyta";
            this.barButtonItemWizyta.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem2.Text = "Otwarcie wizyty dla wybranego detalu";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemWizyta.SuperTip = superToolTip2;
            this.barButtonItemWizyta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barEditItemWgDat
            // 
            this.barEditItemWgDat.Caption = "Wg dat";
            this.barEditItemWgDat.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemWgDat.EditValue = false;
            this.barEditItemWgDat.Id = 2;
            this.barEditItemWgDat.Name = "barEditItemWgDat";
            this.barEditItemWgDat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemWgDat.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.FullFocusRect = true;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // barEditItemOd
            // 
            this.barEditItemOd.Caption = "Od";
            this.barEditItemOd.Edit = this.repositoryItemDateEdit1;
            this.barEditItemOd.Enabled = false;
            this.barEditItemOd.Id = 4;
            this.barEditItemOd.Name = "barEditItemOd";
            this.barEditItemOd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemOd.Width = 80;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.ValidateOnEnterKey = true;
            this.repositoryItemDateEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemDateEdit1_EditValueChanged);
            // 
            // barEditItemDo
            // 
            this.barEditItemDo.Caption = "Do";
            this.barEditItemDo.Edit = this.repositoryItemDateEdit2;
            this.barEditItemDo.Enabled = false;
            this.barEditItemDo.Id = 5;
            this.barEditItemDo.Name = "barEditItemDo";
            this.barEditItemDo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemDo.Width = 80;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemDateEdit2_EditValueChanged);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 21);
            this.standaloneBarDockControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(704, 33);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(899, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 897);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(899, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 897);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(899, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 897);
            // 
            // vipLabelControl
            // 
            this.vipLabelControl.AllowHtmlString = true;
            this.vipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vipLabelControl.HtmlImages = this.imageCollection1;
            this.vipLabelControl.Location = new System.Drawing.Point(460, 101);
            this.vipLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vipLabelControl.Name = "vipLabelControl";
            this.vipLabelControl.Size = new System.Drawing.Size(24, 22);
            this.vipLabelControl.StyleController = this.dataLayoutControl1;
            toolTipItem3.Text = "Kliknij aby zmienić stan właściwości VIP pacjenta";
            superToolTip3.Items.Add(toolTipItem3);
            this.vipLabelControl.SuperTip = superToolTip3;
            this.vipLabelControl.TabIndex = 70;
            this.vipLabelControl.Text = "<image=FavoriteYello24.png>";
            this.vipLabelControl.Click += new System.EventHandler(this.vipImageSimpleLabelItem_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "FavoriteGray24.png");
            this.imageCollection1.Images.SetKeyName(1, "FavoriteYello24.png");
            this.imageCollection1.Images.SetKeyName(2, "DateGray24.png");
            // 
            // vipComboBoxEdit
            // 
            this.vipComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "VipInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.vipComboBoxEdit.Location = new System.Drawing.Point(496, 101);
            this.vipComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vipComboBoxEdit.MenuManager = this.barManager1;
            this.vipComboBoxEdit.Name = "vipComboBoxEdit";
            this.vipComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.vipComboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipComboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.vipComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.vipComboBoxEdit.Properties.NullValuePrompt = "[VIP info]";
            this.vipComboBoxEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.vipComboBoxEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit1_Properties_ButtonClick);
            this.vipComboBoxEdit.Size = new System.Drawing.Size(192, 22);
            this.vipComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.vipComboBoxEdit.TabIndex = 69;
            // 
            // uczuleniaMemoExEdit
            // 
            this.uczuleniaMemoExEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Uczulenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uczuleniaMemoExEdit.EditValue = "";
            this.uczuleniaMemoExEdit.Location = new System.Drawing.Point(499, 622);
            this.uczuleniaMemoExEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uczuleniaMemoExEdit.MenuManager = this.barManager1;
            this.uczuleniaMemoExEdit.Name = "uczuleniaMemoExEdit";
            this.uczuleniaMemoExEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uczuleniaMemoExEdit.Properties.Appearance.Options.UseFont = true;
            this.uczuleniaMemoExEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uczuleniaMemoExEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uczuleniaMemoExEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.uczuleniaMemoExEdit.Properties.NullValuePrompt = "<Wprowadź uczulenia>";
            this.uczuleniaMemoExEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.uczuleniaMemoExEdit.Properties.ReadOnly = true;
            this.uczuleniaMemoExEdit.Properties.ShowIcon = false;
            this.uczuleniaMemoExEdit.Size = new System.Drawing.Size(376, 22);
            this.uczuleniaMemoExEdit.StyleController = this.dataLayoutControl1;
            this.uczuleniaMemoExEdit.TabIndex = 68;
            this.uczuleniaMemoExEdit.Modified += new System.EventHandler(this.dateEdit1_Modified);
            this.uczuleniaMemoExEdit.Resize += new System.EventHandler(this.uwagiMemoExEdit_Resize);
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opiekun2Id", true));
            this.searchLookUpEdit1.Location = new System.Drawing.Point(499, 550);
            this.searchLookUpEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.searchLookUpEdit1.MenuManager = this.barManager1;
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            toolTipItem4.Text = "Wybór opiekuna";
            superToolTip4.Items.Add(toolTipItem4);
            toolTipItem5.Text = "Nowy opiekun";
            superToolTip5.Items.Add(toolTipItem5);
            toolTipItem6.Text = "Usuń opiekuna dla bieżącego pacjenta";
            superToolTip6.Items.Add(toolTipItem6);
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, superToolTip4, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, superToolTip5, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Odśwież", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, superToolTip6, true)});
            this.searchLookUpEdit1.Properties.DataSource = this.patienListBindingSource;
            this.searchLookUpEdit1.Properties.DisplayMember = "Nazwa";
            this.searchLookUpEdit1.Properties.NullText = "";
            this.searchLookUpEdit1.Properties.NullValuePrompt = "[Opiekun nie został jeszcze wybrany]";
            this.searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchLookUpEdit1.Properties.ValidateOnEnterKey = true;
            this.searchLookUpEdit1.Properties.ValueMember = "Id";
            this.searchLookUpEdit1.Properties.View = this.gridView1;
            this.searchLookUpEdit1.Size = new System.Drawing.Size(376, 22);
            this.searchLookUpEdit1.StyleController = this.dataLayoutControl1;
            this.searchLookUpEdit1.TabIndex = 66;
            this.searchLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchLookUpEdit1_ButtonClick);
            this.searchLookUpEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchLookUpEdit1_KeyUp);
            // 
            // patienListBindingSource
            // 
            this.patienListBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Patient);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Pesel";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Nip";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "DaneAdresowe";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 150;
            // 
            // klientSearchLookUpEdit
            // 
            this.klientSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opiekun1Id", true));
            this.klientSearchLookUpEdit.Location = new System.Drawing.Point(499, 550);
            this.klientSearchLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.klientSearchLookUpEdit.MenuManager = this.barManager1;
            this.klientSearchLookUpEdit.Name = "klientSearchLookUpEdit";
            this.klientSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.klientSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.klientSearchLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.klientSearchLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.klientSearchLookUpEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ControlDark;
            this.klientSearchLookUpEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            toolTipItem7.Text = "Wybór opiekuna";
            superToolTip7.Items.Add(toolTipItem7);
            toolTipItem8.Text = "Nowy opiekun";
            superToolTip8.Items.Add(toolTipItem8);
            toolTipItem9.Text = "Usuń opiekuna dla bieżącego pacjenta";
            superToolTip9.Items.Add(toolTipItem9);
            this.klientSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, superToolTip7, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, superToolTip8, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Odśwież", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, superToolTip9, true)});
            this.klientSearchLookUpEdit.Properties.DataSource = this.patienListBindingSource;
            this.klientSearchLookUpEdit.Properties.DisplayMember = "Nazwa";
            this.klientSearchLookUpEdit.Properties.NullText = "";
            this.klientSearchLookUpEdit.Properties.NullValuePrompt = "[Opiekun nie został jeszcze wybrany]";
            this.klientSearchLookUpEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.klientSearchLookUpEdit.Properties.ValidateOnEnterKey = true;
            this.klientSearchLookUpEdit.Properties.ValueMember = "Id";
            this.klientSearchLookUpEdit.Properties.View = this.searchLookUpEdit1View;
            this.klientSearchLookUpEdit.Size = new System.Drawing.Size(376, 22);
            this.klientSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.klientSearchLookUpEdit.TabIndex = 65;
            this.klientSearchLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.klientSearchLookUpEdit_ButtonClick);
            this.klientSearchLookUpEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.klientSearchLookUpEdit_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,
            this.colPesel,
            this.colNip,
            this.colDaneAdresowe});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            this.searchLookUpEdit1View.OptionsFind.ShowCloseButton = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 0;
            this.colNazwa1.Width = 150;
            // 
            // colPesel
            // 
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Name = "colPesel";
            this.colPesel.Visible = true;
            this.colPesel.VisibleIndex = 1;
            // 
            // colNip
            // 
            this.colNip.FieldName = "Nip";
            this.colNip.Name = "colNip";
            this.colNip.Visible = true;
            this.colNip.VisibleIndex = 2;
            // 
            // colDaneAdresowe
            // 
            this.colDaneAdresowe.FieldName = "DaneAdresowe";
            this.colDaneAdresowe.Name = "colDaneAdresowe";
            this.colDaneAdresowe.Visible = true;
            this.colDaneAdresowe.VisibleIndex = 3;
            this.colDaneAdresowe.Width = 150;
            // 
            // lookUpEditKodPokrewienstwa2
            // 
            this.lookUpEditKodPokrewienstwa2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opiekun2KodPokrewienstwa", true));
            this.lookUpEditKodPokrewienstwa2.Location = new System.Drawing.Point(111, 550);
            this.lookUpEditKodPokrewienstwa2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditKodPokrewienstwa2.Name = "lookUpEditKodPokrewienstwa2";
            this.lookUpEditKodPokrewienstwa2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditKodPokrewienstwa2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditKodPokrewienstwa2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.lookUpEditKodPokrewienstwa2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod_Nazwa", "Kod pokrew.")});
            this.lookUpEditKodPokrewienstwa2.Properties.DataSource = this.kodPokrewienstwaListBindingSource;
            this.lookUpEditKodPokrewienstwa2.Properties.DisplayMember = "Nazwa";
            this.lookUpEditKodPokrewienstwa2.Properties.NullText = "";
            this.lookUpEditKodPokrewienstwa2.Properties.NullValuePrompt = "[Brak wartości]";
            this.lookUpEditKodPokrewienstwa2.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEditKodPokrewienstwa2.Properties.ShowFooter = false;
            this.lookUpEditKodPokrewienstwa2.Properties.ShowHeader = false;
            this.lookUpEditKodPokrewienstwa2.Properties.ShowLines = false;
            this.lookUpEditKodPokrewienstwa2.Properties.ValidateOnEnterKey = true;
            this.lookUpEditKodPokrewienstwa2.Properties.ValueMember = "Kod";
            this.lookUpEditKodPokrewienstwa2.Size = new System.Drawing.Size(299, 22);
            this.lookUpEditKodPokrewienstwa2.StyleController = this.dataLayoutControl1;
            toolTipItem10.Text = "Kod pokrewieństwa";
            superToolTip10.Items.Add(toolTipItem10);
            this.lookUpEditKodPokrewienstwa2.SuperTip = superToolTip10;
            this.lookUpEditKodPokrewienstwa2.TabIndex = 22;
            this.lookUpEditKodPokrewienstwa2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEditKodPokrewienstwa2_KeyUp);
            // 
            // kodPokrewienstwaListBindingSource
            // 
            this.kodPokrewienstwaListBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.KodNazwa);
            // 
            // lookUpEditKodPokrewienstwa1
            // 
            this.lookUpEditKodPokrewienstwa1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opiekun1KodPokrewienstwa", true));
            this.lookUpEditKodPokrewienstwa1.Location = new System.Drawing.Point(111, 550);
            this.lookUpEditKodPokrewienstwa1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditKodPokrewienstwa1.Name = "lookUpEditKodPokrewienstwa1";
            this.lookUpEditKodPokrewienstwa1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditKodPokrewienstwa1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditKodPokrewienstwa1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.lookUpEditKodPokrewienstwa1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod_Nazwa", "Kod pokrew.")});
            this.lookUpEditKodPokrewienstwa1.Properties.DataSource = this.kodPokrewienstwaListBindingSource;
            this.lookUpEditKodPokrewienstwa1.Properties.DisplayMember = "Nazwa";
            this.lookUpEditKodPokrewienstwa1.Properties.NullText = "";
            this.lookUpEditKodPokrewienstwa1.Properties.NullValuePrompt = "[Brak wartości]";
            this.lookUpEditKodPokrewienstwa1.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEditKodPokrewienstwa1.Properties.ShowFooter = false;
            this.lookUpEditKodPokrewienstwa1.Properties.ShowHeader = false;
            this.lookUpEditKodPokrewienstwa1.Properties.ShowLines = false;
            this.lookUpEditKodPokrewienstwa1.Properties.ValidateOnEnterKey = true;
            this.lookUpEditKodPokrewienstwa1.Properties.ValueMember = "Kod";
            this.lookUpEditKodPokrewienstwa1.Size = new System.Drawing.Size(299, 22);
            this.lookUpEditKodPokrewienstwa1.StyleController = this.dataLayoutControl1;
            toolTipItem11.Text = "Kod pokrewieństwa";
            superToolTip11.Items.Add(toolTipItem11);
            this.lookUpEditKodPokrewienstwa1.SuperTip = superToolTip11;
            this.lookUpEditKodPokrewienstwa1.TabIndex = 21;
            this.lookUpEditKodPokrewienstwa1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEditKodPokrewienstwa1_KeyUp);
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pracodawca_nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit16.Location = new System.Drawing.Point(342, 453);
            this.textEdit16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit16.Properties.Appearance.Options.UseFont = true;
            this.textEdit16.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit16.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit16.Properties.NullValuePrompt = "[Nazwa zakładu pracy]";
            this.textEdit16.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit16.Size = new System.Drawing.Size(536, 22);
            this.textEdit16.StyleController = this.dataLayoutControl1;
            toolTipItem12.Text = "Nazwa zakładu pracy";
            superToolTip12.Items.Add(toolTipItem12);
            this.textEdit16.SuperTip = superToolTip12;
            this.textEdit16.TabIndex = 52;
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "GrupaKrwi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit14.Location = new System.Drawing.Point(499, 648);
            this.textEdit14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit14.Properties.Appearance.Options.UseFont = true;
            this.textEdit14.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit14.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit14.Size = new System.Drawing.Size(376, 22);
            this.textEdit14.StyleController = this.dataLayoutControl1;
            this.textEdit14.TabIndex = 6;
            // 
            // nipZakladuPracytextEdit
            // 
            this.nipZakladuPracytextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pracodawca_nip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nipZakladuPracytextEdit.Location = new System.Drawing.Point(112, 453);
            this.nipZakladuPracytextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nipZakladuPracytextEdit.Name = "nipZakladuPracytextEdit";
            this.nipZakladuPracytextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipZakladuPracytextEdit.Properties.Appearance.Options.UseFont = true;
            this.nipZakladuPracytextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nipZakladuPracytextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipZakladuPracytextEdit.Properties.MaxLength = 13;
            this.nipZakladuPracytextEdit.Size = new System.Drawing.Size(132, 22);
            this.nipZakladuPracytextEdit.StyleController = this.dataLayoutControl1;
            toolTipItem13.Text = "NIP zakładu pracy";
            superToolTip13.Items.Add(toolTipItem13);
            this.nipZakladuPracytextEdit.SuperTip = superToolTip13;
            this.nipZakladuPracytextEdit.TabIndex = 50;
            this.nipZakladuPracytextEdit.TextChanged += new System.EventHandler(this.nipZakladuPracytextEdit_TextChanged);
            this.nipZakladuPracytextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.nipZakladuPracytextEdit_Validating);
            // 
            // aktywnyCheckEdit
            // 
            this.aktywnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Aktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.aktywnyCheckEdit.EditValue = "N";
            this.aktywnyCheckEdit.Location = new System.Drawing.Point(784, 101);
            this.aktywnyCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aktywnyCheckEdit.Name = "aktywnyCheckEdit";
            this.aktywnyCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.aktywnyCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aktywnyCheckEdit.Properties.Caption = "Aktywny";
            this.aktywnyCheckEdit.Properties.ValueChecked = "T";
            this.aktywnyCheckEdit.Properties.ValueUnchecked = "N";
            this.aktywnyCheckEdit.Size = new System.Drawing.Size(96, 20);
            this.aktywnyCheckEdit.StyleController = this.dataLayoutControl1;
        }
    }
}
