using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace OBDAVIA.Surgery.Views
{
    partial class PatientView
    {
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.WiekTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MiesiaceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WiekAsStringTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Nr_kartySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.Nr_karty_tekstTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AktywnyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Data_wprowadzeniaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Data_modyfikacjiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UprawnieniaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ChorobyPrzewlekleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NazwiskoImieTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ImieNazwiskoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NazwiskoImieOpisTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SelfTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InformacjaDodatkowaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RodzajTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NfzTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Kod_NFZTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlatnikTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UbezpieczonyWTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrupaKrwiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NrUbepieczeniaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DataUbezpieczeniaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DataObowiazywaniaUbezpieczeniaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IdSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.CanDeleteErrorTextEdit);
            this.dataLayoutControl1.DataSource = this.ViewBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNazwa,
            this.ItemForNazwisko,
            this.ItemForImie2,
            this.ItemForPlec,
            this.ItemForImie,
            this.ItemForImiona,
            this.ItemForOpis,
            this.ItemForKodPocztowy,
            this.ItemForMiejscowosc,
            this.ItemForUlica,
            this.ItemForNrDomu,
            this.ItemForNrLokalu,
            this.ItemForUlicaZNumerami,
            this.ItemForDaneAdresowe,
            this.ItemForKraj,
            this.ItemForNip,
            this.ItemForPesel,
            this.ItemForNr_dow_os,
            this.ItemForPracodawca_nip,
            this.ItemForPracodawca_nazwa,
            this.ItemForUwagi,
            this.ItemForTelefon,
            this.ItemForEmail,
            this.ItemForData_urodzenia,
            this.ItemForWiek,
            this.ItemForMiesiace,
            this.ItemForWiekAsString,
            this.ItemForNr_karty,
            this.ItemForNr_karty_tekst,
            this.ItemForAktywny,
            this.ItemForData_wprowadzenia,
            this.ItemForData_modyfikacji,
            this.ItemForUprawnienia,
            this.ItemForChorobyPrzewlekle,
            this.ItemForNazwiskoImie,
            this.ItemForImieNazwisko,
            this.ItemForNazwiskoImieOpis,
            this.ItemForSelf,
            this.ItemForInformacjaDodatkowa,
            this.ItemForRodzaj,
            this.ItemForNfz,
            this.ItemForKod_NFZ,
            this.ItemForPlatnik,
            this.ItemForUbezpieczonyW,
            this.ItemForGrupaKrwi,
            this.ItemForNrUbepieczenia,
            this.ItemForDataUbezpieczenia,
            this.ItemForDataObowiazywaniaUbezpieczenia,
            this.ItemForId,
            this.ItemForCanDeleteError});
            this.dataLayoutControl1.Images = this.imageCollection1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1280, 156, 512, 500);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(931, 592);
            this.dataLayoutControl1.TabIndex = 53;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // comboBoxEditStanowisko
            // 
            this.comboBoxEditStanowisko.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Stanowisko", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEditStanowisko.Location = new System.Drawing.Point(469, 548);
            this.comboBoxEditStanowisko.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEditStanowisko.MenuManager = this.barManager1;
            this.comboBoxEditStanowisko.Name = "comboBoxEditStanowisko";
            this.comboBoxEditStanowisko.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditStanowisko.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditStanowisko.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditStanowisko.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEditStanowisko.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.comboBoxEditStanowisko.Properties.NullValuePrompt = "[Zajmowane stanowisko]";
            this.comboBoxEditStanowisko.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboBoxEditStanowisko.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEditStanowisko_Properties_ButtonClick);
            this.comboBoxEditStanowisko.Size = new System.Drawing.Size(427, 22);
            this.comboBoxEditStanowisko.StyleController = this.dataLayoutControl1;
            this.comboBoxEditStanowisko.TabIndex = 74;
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
            this.bar2.BarAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bar2.BarAppearance.Pressed.Options.UseFont = true;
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
            this.barButtonItemOtworzDetal.Glyph = global::OBDAVIA.Surgery.Properties.Resources.openfile_16x16;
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
            this.barButtonItemWizyta.Glyph = global::OBDAVIA.Surgery.Properties.Resources.openfile_16x16;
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
            this.repositoryItemCheckEdit1.Caption = "Check";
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
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(739, 33);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(961, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 772);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(961, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 772);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(961, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 772);
            // 
            // comboBoxEditStopien
            // 
            this.comboBoxEditStopien.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Stopien", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEditStopien.Location = new System.Drawing.Point(94, 548);
            this.comboBoxEditStopien.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEditStopien.MenuManager = this.barManager1;
            this.comboBoxEditStopien.Name = "comboBoxEditStopien";
            this.comboBoxEditStopien.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditStopien.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditStopien.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditStopien.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEditStopien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.comboBoxEditStopien.Properties.NullValuePrompt = "[Np. stopień wojskowy]";
            this.comboBoxEditStopien.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboBoxEditStopien.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEditStopien_Properties_ButtonClick);
            this.comboBoxEditStopien.Size = new System.Drawing.Size(295, 22);
            this.comboBoxEditStopien.StyleController = this.dataLayoutControl1;
            this.comboBoxEditStopien.TabIndex = 73;
            // 
            // comboBoxEditJednostka
            // 
            this.comboBoxEditJednostka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Jednostka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEditJednostka.Location = new System.Drawing.Point(94, 522);
            this.comboBoxEditJednostka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEditJednostka.MenuManager = this.barManager1;
            this.comboBoxEditJednostka.Name = "comboBoxEditJednostka";
            this.comboBoxEditJednostka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditJednostka.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditJednostka.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxEditJednostka.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEditJednostka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.comboBoxEditJednostka.Properties.NullValuePrompt = "[Np. jednostka wojskowa ...]";
            this.comboBoxEditJednostka.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboBoxEditJednostka.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEditJednostka_Properties_ButtonClick);
            this.comboBoxEditJednostka.Size = new System.Drawing.Size(802, 22);
            this.comboBoxEditJednostka.StyleController = this.dataLayoutControl1;
            this.comboBoxEditJednostka.TabIndex = 70;
            // 
            // rodzajPeselLookUpEdit
            // 
            this.rodzajPeselLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "PeselRodzaj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rodzajPeselLookUpEdit.Location = new System.Drawing.Point(14, 86);
            this.rodzajPeselLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rodzajPeselLookUpEdit.MenuManager = this.barManager1;
            this.rodzajPeselLookUpEdit.Name = "rodzajPeselLookUpEdit";
            this.rodzajPeselLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rodzajPeselLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajPeselLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.rodzajPeselLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.rodzajPeselLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajPeselLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rodzajPeselLookUpEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPeselLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajPeselLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Name2")});
            this.rodzajPeselLookUpEdit.Properties.DataSource = this.rodzajePeselBindingSource;
            this.rodzajPeselLookUpEdit.Properties.DisplayMember = "Kod";
            this.rodzajPeselLookUpEdit.Properties.PopupWidth = 300;
            this.rodzajPeselLookUpEdit.Properties.ShowFooter = false;
            this.rodzajPeselLookUpEdit.Properties.ShowHeader = false;
            this.rodzajPeselLookUpEdit.Properties.ShowLines = false;
            this.rodzajPeselLookUpEdit.Properties.ValueMember = "Kod";
            this.rodzajPeselLookUpEdit.Size = new System.Drawing.Size(74, 20);
            this.rodzajPeselLookUpEdit.StyleController = this.dataLayoutControl1;
            this.rodzajPeselLookUpEdit.TabIndex = 72;
            this.rodzajPeselLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rodzajPeselLookUpEdit_EditValueChanging);
            // 
            // rodzajePeselBindingSource
            // 
            this.rodzajePeselBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.KodNazwa);
            // 
            // peselButtonEdit
            // 
            this.peselButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "PeselNumer", true));
            this.peselButtonEdit.EditValue = "";
            this.peselButtonEdit.Location = new System.Drawing.Point(92, 86);
            this.peselButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.peselButtonEdit.MenuManager = this.barManager1;
            this.peselButtonEdit.Name = "peselButtonEdit";
            this.peselButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Test eWuś", 58, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.peselButtonEdit.Properties.ValidateOnEnterKey = true;
            this.peselButtonEdit.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.peselTextEdit_Validating);
            this.peselButtonEdit.Size = new System.Drawing.Size(220, 22);
            this.peselButtonEdit.StyleController = this.dataLayoutControl1;
            this.peselButtonEdit.TabIndex = 71;
            this.peselButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.peselButtonEdit.Modified += new System.EventHandler(this.peselButtonEdit_Modified);
            this.peselButtonEdit.TextChanged += new System.EventHandler(this.peselTextEdit_TextChanged);
            this.peselButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.peselTextEdit_Validating);
            // 
            // vipLabelControl
            // 
            this.vipLabelControl.AllowHtmlString = true;
            this.vipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vipLabelControl.HtmlImages = this.imageCollection1;
            this.vipLabelControl.Location = new System.Drawing.Point(440, 60);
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
            this.vipComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "VipInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.vipComboBoxEdit.Location = new System.Drawing.Point(472, 60);
            this.vipComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vipComboBoxEdit.MenuManager = this.barManager1;
            this.vipComboBoxEdit.Name = "vipComboBoxEdit";
            this.vipComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.vipComboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vipComboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.vipComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 16, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.vipComboBoxEdit.Properties.NullValuePrompt = "[VIP info]";
            this.vipComboBoxEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.vipComboBoxEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit1_Properties_ButtonClick);
            this.vipComboBoxEdit.Size = new System.Drawing.Size(163, 22);
            this.vipComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.vipComboBoxEdit.TabIndex = 69;
            // 
            // uczuleniaMemoExEdit
            // 
            this.uczuleniaMemoExEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Uczulenia", true));
            this.uczuleniaMemoExEdit.EditValue = "";
            this.uczuleniaMemoExEdit.Location = new System.Drawing.Point(474, 427);
            this.uczuleniaMemoExEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uczuleniaMemoExEdit.MenuManager = this.barManager1;
            this.uczuleniaMemoExEdit.Name = "uczuleniaMemoExEdit";
            this.uczuleniaMemoExEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uczuleniaMemoExEdit.Properties.Appearance.Options.UseFont = true;
            this.uczuleniaMemoExEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uczuleniaMemoExEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uczuleniaMemoExEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.uczuleniaMemoExEdit.Properties.NullValuePrompt = "<Wprowadź uczulenia>";
            this.uczuleniaMemoExEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.uczuleniaMemoExEdit.Properties.ReadOnly = true;
            this.uczuleniaMemoExEdit.Properties.ShowIcon = false;
            this.uczuleniaMemoExEdit.Size = new System.Drawing.Size(300, 22);
            this.uczuleniaMemoExEdit.StyleController = this.dataLayoutControl1;
            this.uczuleniaMemoExEdit.TabIndex = 68;
            this.uczuleniaMemoExEdit.Modified += new System.EventHandler(this.dateEdit1_Modified);
            this.uczuleniaMemoExEdit.Resize += new System.EventHandler(this.uwagiMemoExEdit_Resize);
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Opiekun2Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.searchLookUpEdit1.Location = new System.Drawing.Point(462, 396);
            this.searchLookUpEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.searchLookUpEdit1.MenuManager = this.barManager1;
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchLookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            toolTipItem4.Text = "Wybór opiekuna";
            superToolTip4.Items.Add(toolTipItem4);
            toolTipItem5.Text = "Nowy opiekun";
            superToolTip5.Items.Add(toolTipItem5);
            toolTipItem6.Text = "Usuń opiekuna dla bieżącego pacjenta";
            superToolTip6.Items.Add(toolTipItem6);
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, superToolTip4, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, superToolTip5, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Odśwież", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, superToolTip6, true)});
            this.searchLookUpEdit1.Properties.DataSource = this.patienListBindingSource;
            this.searchLookUpEdit1.Properties.DisplayMember = "Nazwa";
            this.searchLookUpEdit1.Properties.NullText = "";
            this.searchLookUpEdit1.Properties.NullValuePrompt = "[Opiekun nie został jeszcze wybrany]";
            this.searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchLookUpEdit1.Properties.ValidateOnEnterKey = true;
            this.searchLookUpEdit1.Properties.ValueMember = "Id";
            this.searchLookUpEdit1.Properties.View = this.gridView1;
            this.searchLookUpEdit1.Size = new System.Drawing.Size(423, 22);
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
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            this.klientSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Opiekun1Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.klientSearchLookUpEdit.Location = new System.Drawing.Point(462, 396);
            this.klientSearchLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.klientSearchLookUpEdit.MenuManager = this.barManager1;
            this.klientSearchLookUpEdit.Name = "klientSearchLookUpEdit";
            this.klientSearchLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.klientSearchLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.klientSearchLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, superToolTip7, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("klientSearchLookUpEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, superToolTip8, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Odśwież", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, superToolTip9, true)});
            this.klientSearchLookUpEdit.Properties.DataSource = this.patienListBindingSource;
            this.klientSearchLookUpEdit.Properties.DisplayMember = "Nazwa";
            this.klientSearchLookUpEdit.Properties.NullText = "";
            this.klientSearchLookUpEdit.Properties.NullValuePrompt = "[Opiekun nie został jeszcze wybrany]";
            this.klientSearchLookUpEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.klientSearchLookUpEdit.Properties.ValidateOnEnterKey = true;
        }
    }
}
