namespace OBDAVIA.Surgery.Views
{
    public partial class PatientView : BaseView
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.klientSearchLookUpEdit.Properties.ValueMember = "Id";
            this.klientSearchLookUpEdit.Properties.View = this.searchLookUpEdit1View;
            this.klientSearchLookUpEdit.Size = new System.Drawing.Size(423, 22);
            this.klientSearchLookUpEdit.StyleController = this.dataLayoutControl1;
            this.klientSearchLookUpEdit.TabIndex = 65;
            this.klientSearchLookUpEdit.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.klientSearchLookUpEdit_ButtonClick);
            this.klientSearchLookUpEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.klientSearchLookUpEdit_KeyUp);
            // 
            // searchLookUpEdit1View
            //
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,this.colPesel,this.colNip,this.colDaneAdresowe});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            this.lookUpEditKodPokrewienstwa2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue",
                this.ViewBindingSource,
                "Opiekun2KodPokrewienstwa", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditKodPokrewienstwa2.Location = new System.Drawing.Point(85, 396);
            this.lookUpEditKodPokrewienstwa2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditKodPokrewienstwa2.Name = "lookUpEditKodPokrewienstwa2";
            this.lookUpEditKodPokrewienstwa2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEditKodPokrewienstwa2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEditKodPokrewienstwa2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            this.lookUpEditKodPokrewienstwa2.Size = new System.Drawing.Size(297, 22);
            this.lookUpEditKodPokrewienstwa2.StyleController = this.dataLayoutControl1;
            toolTipItem1.Text = "Kod pokrewieństwa";
            superToolTip1.Items.Add(toolTipItem1);
            this.lookUpEditKodPokrewienstwa2.SuperTip = superToolTip1;
            this.lookUpEditKodPokrewienstwa2.TabIndex = 22;
            this.lookUpEditKodPokrewienstwa2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEditKodPokrewienstwa2_KeyUp);
            // 
            // kodPokrewienstwaListBindingSource
            //
            this.kodPokrewienstwaListBindingSource.DataSource = typeof (BusinessObjects.KodNazwa);
            // 
            // lookUpEditKodPokrewienstwa1
            // 
            this.lookUpEditKodPokrewienstwa1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue",
                this.ViewBindingSource,
                "Opiekun1KodPokrewienstwa", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditKodPokrewienstwa1.Location = new System.Drawing.Point(85, 396);
            this.lookUpEditKodPokrewienstwa1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditKodPokrewienstwa1.Name = "lookUpEditKodPokrewienstwa1";
            this.lookUpEditKodPokrewienstwa1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEditKodPokrewienstwa1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEditKodPokrewienstwa1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditKodPokrewienstwa1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            this.lookUpEditKodPokrewienstwa1.Size = new System.Drawing.Size(297, 22);
            this.lookUpEditKodPokrewienstwa1.StyleController = this.dataLayoutControl1;
            toolTipItem3.Text = "Kod pokrewieństwa";
            superToolTip3.Items.Add(toolTipItem3);
            this.lookUpEditKodPokrewienstwa1.SuperTip = superToolTip3;
            this.lookUpEditKodPokrewienstwa1.TabIndex = 21;
            this.lookUpEditKodPokrewienstwa1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEditKodPokrewienstwa1_KeyUp);
            // 
            // textEdit16
            //
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Pracodawca_nazwa", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit16.Location = new System.Drawing.Point(324, 330);
            this.textEdit16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit16.Properties.Appearance.Options.UseFont = true;
            this.textEdit16.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit16.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit16.Properties.NullValuePrompt = "[Nazwa zakładu pracy]";
            this.textEdit16.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit16.Size = new System.Drawing.Size(450, 22);
            this.textEdit16.StyleController = this.dataLayoutControl1;
            toolTipItem4.Text = "Nazwa zakładu pracy";
            superToolTip4.Items.Add(toolTipItem4);
            this.textEdit16.SuperTip = superToolTip4;
            this.textEdit16.TabIndex = 52;
            // 
            // textEdit14
            //
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "GrupaKrwi", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit14.Location = new System.Drawing.Point(474, 453);
            this.textEdit14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit14.Properties.Appearance.Options.UseFont = true;
            this.textEdit14.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit14.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit14.Size = new System.Drawing.Size(300, 22);
            this.textEdit14.StyleController = this.dataLayoutControl1;
            this.textEdit14.TabIndex = 6;
            // 
            // nipZakladuPracytextEdit
            //
            this.nipZakladuPracytextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue",
                this.ViewBindingSource, "Pracodawca_nip", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nipZakladuPracytextEdit.Location = new System.Drawing.Point(94, 330);
            this.nipZakladuPracytextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nipZakladuPracytextEdit.Name = "nipZakladuPracytextEdit";
            this.nipZakladuPracytextEdit.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.nipZakladuPracytextEdit.Properties.Appearance.Options.UseFont = true;
            this.nipZakladuPracytextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nipZakladuPracytextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipZakladuPracytextEdit.Properties.MaxLength = 13;
            this.nipZakladuPracytextEdit.Properties.NullValuePrompt = "[NIP zakładu pracy]";
            this.nipZakladuPracytextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.nipZakladuPracytextEdit.Size = new System.Drawing.Size(150, 22);
            this.nipZakladuPracytextEdit.StyleController = this.dataLayoutControl1;
            toolTipItem5.Text = "NIP zakładu pracy";
            superToolTip5.Items.Add(toolTipItem5);
            this.nipZakladuPracytextEdit.SuperTip = superToolTip5;
            this.nipZakladuPracytextEdit.TabIndex = 50;
            this.nipZakladuPracytextEdit.TextChanged += new System.EventHandler(this.nipZakladuPracytextEdit_TextChanged);
            this.nipZakladuPracytextEdit.Validating +=
                new System.ComponentModel.CancelEventHandler(this.nipZakladuPracytextEdit_Validating);
            // 
            // aktywnyCheckEdit
            //
            this.aktywnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Aktywny", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.aktywnyCheckEdit.EditValue = "N";
            this.aktywnyCheckEdit.Location = new System.Drawing.Point(639, 60);
            this.aktywnyCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aktywnyCheckEdit.Name = "aktywnyCheckEdit";
            this.aktywnyCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.aktywnyCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aktywnyCheckEdit.Properties.Caption = "Aktywny";
            this.aktywnyCheckEdit.Properties.ValueChecked = "T";
            this.aktywnyCheckEdit.Properties.ValueUnchecked = "N";
            this.aktywnyCheckEdit.Size = new System.Drawing.Size(143, 20);
            this.aktywnyCheckEdit.StyleController = this.dataLayoutControl1;
            toolTipTitleItem1.Text = "Określenie aktywności klienta";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Nieaktywny klient nie pojawi się w trakcie wyszukiwania klientów z listy";
            superToolTip13.Items.Add(toolTipTitleItem1);
            superToolTip13.Items.Add(toolTipItem13);
            this.aktywnyCheckEdit.SuperTip = superToolTip13;
            this.aktywnyCheckEdit.TabIndex = 7;
            // 
            // textEdit12
            //
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Email", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit12.Location = new System.Drawing.Point(462, 245);
            this.textEdit12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit12.Properties.Appearance.Options.UseFont = true;
            this.textEdit12.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit12.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit12.Size = new System.Drawing.Size(426, 22);
            this.textEdit12.StyleController = this.dataLayoutControl1;
            this.textEdit12.TabIndex = 12;
            // 
            // textEdit11
            //
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "NrLokalu", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit11.Location = new System.Drawing.Point(353, 153);
            this.textEdit11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit11.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit11.Properties.NullValuePrompt = "Nr lolaku";
            this.textEdit11.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit11.Size = new System.Drawing.Size(41, 22);
            this.textEdit11.StyleController = this.dataLayoutControl1;
            this.textEdit11.TabIndex = 4;
            // 
            // uwagiMemoExEdit
            //
            this.uwagiMemoExEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Uwagi", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uwagiMemoExEdit.Location = new System.Drawing.Point(94, 427);
            this.uwagiMemoExEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uwagiMemoExEdit.Name = "uwagiMemoExEdit";
            this.uwagiMemoExEdit.Properties.Appearance.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.uwagiMemoExEdit.Properties.Appearance.Options.UseFont = true;
            this.uwagiMemoExEdit.Properties.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.uwagiMemoExEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uwagiMemoExEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.uwagiMemoExEdit.Properties.NullValuePrompt = "<Wprowadź tekst uwag>";
            this.uwagiMemoExEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.uwagiMemoExEdit.Properties.PopupFormSize = new System.Drawing.Size(450, 0);
            this.uwagiMemoExEdit.Properties.ShowIcon = false;
            this.uwagiMemoExEdit.Size = new System.Drawing.Size(300, 22);
            this.uwagiMemoExEdit.StyleController = this.dataLayoutControl1;
            this.uwagiMemoExEdit.TabIndex = 5;
            this.uwagiMemoExEdit.Modified += new System.EventHandler(this.dateEdit1_Modified);
            this.uwagiMemoExEdit.Resize += new System.EventHandler(uwagiMemoExEdit_Resize);
            // 
            // dateEditDataUbezpieczenia
            //
            this.dateEditDataUbezpieczenia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue",
                this.ViewBindingSource, "DataUbezpieczenia", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditDataUbezpieczenia.EditValue = null;
            this.dateEditDataUbezpieczenia.Location = new System.Drawing.Point(642, 217);
            this.dateEditDataUbezpieczenia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditDataUbezpieczenia.Name = "dateEditDataUbezpieczenia";
            this.dateEditDataUbezpieczenia.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.dateEditDataUbezpieczenia.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataUbezpieczenia.Properties.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.dateEditDataUbezpieczenia.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEditDataUbezpieczenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.dateEditDataUbezpieczenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDataUbezpieczenia.Size = new System.Drawing.Size(246, 22);
            this.dateEditDataUbezpieczenia.StyleController = this.dataLayoutControl1;
            toolTipItem9.Text = "Data potwierdzenia ubezpieczenia";
            superToolTip9.Items.Add(toolTipItem9);
            this.dateEditDataUbezpieczenia.SuperTip = superToolTip9;
            this.dateEditDataUbezpieczenia.TabIndex = 26;
            this.dateEditDataUbezpieczenia.EditValueChanging +=
                new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditDataUbezpieczenia_EditValueChanging);
            this.dateEditDataUbezpieczenia.Validating +=
                new System.ComponentModel.CancelEventHandler(this.dateEditDataUbezpieczenia_Validating);
            // 
            // textEdit13
            //
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Telefon", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit13.Location = new System.Drawing.Point(82, 245);
            this.textEdit13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit13.Properties.Appearance.Options.UseFont = true;
            this.textEdit13.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit13.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit13.Size = new System.Drawing.Size(300, 22);
            this.textEdit13.StyleController = this.dataLayoutControl1;
            this.textEdit13.TabIndex = 11;
            // 
            // lookUpEdit3
            //
            this.lookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "ChorobyPrzewlekle", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit3.Location = new System.Drawing.Point(654, 304);
            this.lookUpEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit3.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", 30, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 200, "Nazwa")});
            this.lookUpEdit3.Properties.DataSource = this.chorobyPrzewlekleBindingSource;
            this.lookUpEdit3.Properties.DisplayMember = "Kod";
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Properties.NullValuePrompt = "[Choroby przewlekłe]";
            this.lookUpEdit3.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit3.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit3.Properties.ValueMember = "Kod";
            this.lookUpEdit3.Size = new System.Drawing.Size(120, 22);
            this.lookUpEdit3.StyleController = this.dataLayoutControl1;
            toolTipItem14.Text = "Choroby przewlekłe";
            superToolTip14.Items.Add(toolTipItem14);
            this.lookUpEdit3.SuperTip = superToolTip14;
            this.lookUpEdit3.TabIndex = 3;
            this.lookUpEdit3.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // chorobyPrzewlekleBindingSource
            //
            this.chorobyPrzewlekleBindingSource.DataSource = typeof (BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // textEdit6
            //
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Kraj", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit6.Location = new System.Drawing.Point(94, 179);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit6.Size = new System.Drawing.Size(300, 22);
            this.textEdit6.StyleController = this.dataLayoutControl1;
            this.textEdit6.TabIndex = 5;
            // 
            // lookUpEdit2
            //
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Plec", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit2.Location = new System.Drawing.Point(689, 86);
            this.lookUpEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit2.Properties.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Name1")});
            this.lookUpEdit2.Properties.DataSource = this.plecBindingSource;
            this.lookUpEdit2.Properties.DisplayMember = "Nazwa";
            this.lookUpEdit2.Properties.NullText = "";
            this.lookUpEdit2.Properties.NullValuePrompt = "[Wybierz płeć]";
            this.lookUpEdit2.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEdit2.Properties.PopupWidth = 83;
            this.lookUpEdit2.Properties.ShowFooter = false;
            this.lookUpEdit2.Properties.ShowHeader = false;
            this.lookUpEdit2.Properties.ShowLines = false;
            this.lookUpEdit2.Properties.ValueMember = "Kod";
            this.lookUpEdit2.Size = new System.Drawing.Size(83, 22);
            this.lookUpEdit2.StyleController = this.dataLayoutControl1;
            this.lookUpEdit2.TabIndex = 6;
            this.lookUpEdit2.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // plecBindingSource
            //
            this.plecBindingSource.DataSource = typeof (BusinessObjects.KodNazwa);
            // 
            // lookUpEdit4
            //
            this.lookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Uprawnienia", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit4.Location = new System.Drawing.Point(474, 304);
            this.lookUpEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit4.Name = "lookUpEdit4";
            this.lookUpEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit4.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit4.Properties.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit4.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", 30, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 285, "Nazwa")});
            this.lookUpEdit4.Properties.DataSource = this.uprawnieniaBindingSource;
            this.lookUpEdit4.Properties.DisplayMember = "Kod";
            this.lookUpEdit4.Properties.NullText = "";
            this.lookUpEdit4.Properties.NullValuePrompt = "[Wybierz uprawnienie]";
            this.lookUpEdit4.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEdit4.Properties.PopupWidth = 300;
            this.lookUpEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit4.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit4.Properties.ValueMember = "Kod";
            this.lookUpEdit4.Size = new System.Drawing.Size(100, 22);
            this.lookUpEdit4.StyleController = this.dataLayoutControl1;
            this.lookUpEdit4.TabIndex = 2;
            this.lookUpEdit4.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // uprawnieniaBindingSource
            //
            this.uprawnieniaBindingSource.DataSource = typeof (BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // textEdit10
            //
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "NrDomu", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit10.Location = new System.Drawing.Point(308, 153);
            this.textEdit10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit10.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit10.Properties.NullValuePrompt = "Nr domu";
            this.textEdit10.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit10.Size = new System.Drawing.Size(41, 22);
            this.textEdit10.StyleController = this.dataLayoutControl1;
            this.textEdit10.TabIndex = 3;
            // 
            // NazwaTextEdit
            // 
            this.NazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Nazwa", true));
            this.NazwaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NazwaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NazwaTextEdit.MenuManager = this.barManager1;
            this.NazwaTextEdit.Name = "NazwaTextEdit";
            this.NazwaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NazwaTextEdit.StyleController = this.dataLayoutControl1;
            this.NazwaTextEdit.TabIndex = 4;
            // 
            // textEdit4
            //
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Miejscowosc", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit4.Location = new System.Drawing.Point(633, 153);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit4.Size = new System.Drawing.Size(141, 22);
            this.textEdit4.StyleController = this.dataLayoutControl1;
            this.textEdit4.TabIndex = 1;
            // 
            // lookUpEditNfz
            //
            this.lookUpEditNfz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Kod_NFZ", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditNfz.Location = new System.Drawing.Point(275, 304);
            this.lookUpEditNfz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditNfz.Name = "lookUpEditNfz";
            this.lookUpEditNfz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEditNfz.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditNfz.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma",
                9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (238)));
            this.lookUpEditNfz.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditNfz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEditNfz.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", 30, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 285, "Nazwa")});
            this.lookUpEditNfz.Properties.DataSource = this.nfzBindingSource;
            this.lookUpEditNfz.Properties.DisplayMember = "Kod";
            this.lookUpEditNfz.Properties.NullText = "";
            this.lookUpEditNfz.Properties.NullValuePrompt = "[Wybierz NFZ]";
            this.lookUpEditNfz.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEditNfz.Properties.PopupWidth = 300;
            this.lookUpEditNfz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditNfz.Properties.ValidateOnEnterKey = true;
            this.lookUpEditNfz.Properties.ValueMember = "Kod";
            this.lookUpEditNfz.Size = new System.Drawing.Size(119, 22);
            this.lookUpEditNfz.StyleController = this.dataLayoutControl1;
            this.lookUpEditNfz.TabIndex = 1;
            this.lookUpEditNfz.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // nfzBindingSource
            //
            this.nfzBindingSource.DataSource = typeof (BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // lookUpEdit1
            //
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "UbezpieczonyW", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit1.Location = new System.Drawing.Point(94, 304);
            this.lookUpEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod_Nazwa", "Kod_Nazwa", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit1.Properties.DataSource = this.ubezpieczonyWRekordBindingSource;
            this.lookUpEdit1.Properties.DisplayMember = "Kod_Nazwa";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.NullValuePrompt = "[Wybierz ubezpieczyciela]";
            this.lookUpEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEdit1.Properties.ShowFooter = false;
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ShowLines = false;
            this.lookUpEdit1.Properties.ValueMember = "Kod";
            this.lookUpEdit1.Size = new System.Drawing.Size(150, 22);
            this.lookUpEdit1.StyleController = this.dataLayoutControl1;
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // ubezpieczonyWRekordBindingSource
            //
            this.ubezpieczonyWRekordBindingSource.DataSource = typeof (BusinessObjects.KodNazwa);
            // 
            // textEdit15
            //
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "Nazwisko", true));
            this.textEdit15.Location = new System.Drawing.Point(0, 0);
            this.textEdit15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit15.MenuManager = this.barManager1;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(0, 22);
            this.textEdit15.StyleController = this.dataLayoutControl1;
            this.textEdit15.TabIndex = 5;
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource,
                "NrUbepieczenia", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit17.Location = new System.Drawing.Point(462, 217);
            this.textEdit17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.textEdit17.Properties.Appearance.Options.UseFont = true;
        }
    }
}
