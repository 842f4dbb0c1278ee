namespace OBDAVIA.Surgery.Controls
{
    partial class PatientControl
    {
        private void InitializeComponentPart3()
        {
            //
            // aktywnyCheckEdit
            //
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem64.Text = "Określenie aktywności klienta";
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "Nieaktywny klient nie pojawi się w trakcie wyszukiwania klientów z listy";
            superToolTip64.Items.Add(toolTipTitleItem64);
            superToolTip64.Items.Add(toolTipItem63);
            this.aktywnyCheckEdit.SuperTip = superToolTip64;
            this.aktywnyCheckEdit.TabIndex = 7;
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit12.Location = new System.Drawing.Point(499, 358);
            this.textEdit12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit12.Properties.Appearance.Options.UseFont = true;
            this.textEdit12.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit12.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit12.Size = new System.Drawing.Size(376, 22);
            this.textEdit12.StyleController = this.dataLayoutControl1;
            this.textEdit12.TabIndex = 12;
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrLokalu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit11.Location = new System.Drawing.Point(366, 194);
            this.textEdit11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit11.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit11.Properties.NullValuePrompt = "Nr lolaku";
            this.textEdit11.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit11.Size = new System.Drawing.Size(44, 22);
            this.textEdit11.StyleController = this.dataLayoutControl1;
            this.textEdit11.TabIndex = 4;
            // 
            // uwagiMemoExEdit
            // 
            this.uwagiMemoExEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Uwagi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uwagiMemoExEdit.Location = new System.Drawing.Point(112, 622);
            this.uwagiMemoExEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uwagiMemoExEdit.Name = "uwagiMemoExEdit";
            this.uwagiMemoExEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uwagiMemoExEdit.Properties.Appearance.Options.UseFont = true;
            this.uwagiMemoExEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uwagiMemoExEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.uwagiMemoExEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.uwagiMemoExEdit.Properties.NullValuePrompt = "<Wprowadź tekst uwag>";
            this.uwagiMemoExEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.uwagiMemoExEdit.Properties.PopupFormSize = new System.Drawing.Size(450, 0);
            this.uwagiMemoExEdit.Properties.ShowIcon = false;
            this.uwagiMemoExEdit.Size = new System.Drawing.Size(298, 22);
            this.uwagiMemoExEdit.StyleController = this.dataLayoutControl1;
            this.uwagiMemoExEdit.TabIndex = 5;
            this.uwagiMemoExEdit.Modified += new System.EventHandler(this.dateEdit1_Modified);
            this.uwagiMemoExEdit.Resize += new System.EventHandler(this.uwagiMemoExEdit_Resize);
            // 
            // dateEditDataUbezpieczenia
            // 
            this.dateEditDataUbezpieczenia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "DataUbezpieczenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditDataUbezpieczenia.EditValue = null;
            this.dateEditDataUbezpieczenia.Location = new System.Drawing.Point(714, 289);
            this.dateEditDataUbezpieczenia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditDataUbezpieczenia.Name = "dateEditDataUbezpieczenia";
            this.dateEditDataUbezpieczenia.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEditDataUbezpieczenia.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataUbezpieczenia.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEditDataUbezpieczenia.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEditDataUbezpieczenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.dateEditDataUbezpieczenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDataUbezpieczenia.Size = new System.Drawing.Size(161, 22);
            this.dateEditDataUbezpieczenia.StyleController = this.dataLayoutControl1;
            this.dateEditDataUbezpieczenia.TabIndex = 26;
            this.dateEditDataUbezpieczenia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(dateEditDataUbezpieczenia_EditValueChanging);
            this.dateEditDataUbezpieczenia.Validating += new System.ComponentModel.CancelEventHandler(dateEditDataUbezpieczenia_Validating);
            // 
            // superToolTip52
            // 
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            toolTipItem53.Text = "Data potwierdzenia ubezpieczenia";
            superToolTip52.Items.Add(toolTipItem53);
            this.dateEditDataUbezpieczenia.SuperTip = superToolTip52;
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Telefon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit13.Location = new System.Drawing.Point(112, 358);
            this.textEdit13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit13.Properties.Appearance.Options.UseFont = true;
            this.textEdit13.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit13.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit13.Size = new System.Drawing.Size(298, 22);
            this.textEdit13.StyleController = this.dataLayoutControl1;
            this.textEdit13.TabIndex = 11;
            // 
            // lookUpEdit3
            // 
            this.lookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "ChorobyPrzewlekle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit3.Location = new System.Drawing.Point(723, 427);
            this.lookUpEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit3.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", 30, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 200, "Nazwa")});
            this.lookUpEdit3.Properties.DataSource = this.chorobyPrzewlekleBindingSource;
            this.lookUpEdit3.Properties.DisplayMember = "Kod";
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Properties.NullValuePrompt = "[Wybierz]";
            this.lookUpEdit3.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit3.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit3.Properties.ValueMember = "Kod";
            this.lookUpEdit3.Size = new System.Drawing.Size(152, 22);
            this.lookUpEdit3.StyleController = this.dataLayoutControl1;
            // 
            // chorobyPrzewlekleBindingSource
            // 
            this.chorobyPrzewlekleBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // superToolTip51
            // 
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            toolTipItem52.Text = "Choroby przewlekłe";
            superToolTip51.Items.Add(toolTipItem52);
            this.lookUpEdit3.SuperTip = superToolTip51;
            this.lookUpEdit3.TabIndex = 3;
            this.lookUpEdit3.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Kraj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit6.Location = new System.Drawing.Point(112, 220);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit6.Size = new System.Drawing.Size(298, 22);
            this.textEdit6.StyleController = this.dataLayoutControl1;
            this.textEdit6.TabIndex = 5;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Plec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit2.Location = new System.Drawing.Point(784, 127);
            this.lookUpEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.lookUpEdit2.Properties.ShowFooter = false;
            this.lookUpEdit2.Properties.ShowHeader = false;
            this.lookUpEdit2.Properties.ShowLines = false;
            this.lookUpEdit2.Properties.ValueMember = "Kod";
            this.lookUpEdit2.Size = new System.Drawing.Size(96, 22);
            this.lookUpEdit2.StyleController = this.dataLayoutControl1;
            this.lookUpEdit2.TabIndex = 6;
            this.lookUpEdit2.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // plecBindingSource
            // 
            this.plecBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.KodNazwa);
            // 
            // lookUpEdit4
            // 
            this.lookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Uprawnienia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit4.Location = new System.Drawing.Point(499, 427);
            this.lookUpEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit4.Name = "lookUpEdit4";
            this.lookUpEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit4.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit4.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.lookUpEdit4.Size = new System.Drawing.Size(126, 22);
            this.lookUpEdit4.StyleController = this.dataLayoutControl1;
            this.lookUpEdit4.TabIndex = 2;
            this.lookUpEdit4.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // uprawnieniaBindingSource
            // 
            this.uprawnieniaBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrDomu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit10.Location = new System.Drawing.Point(318, 194);
            this.textEdit10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit10.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit10.Properties.NullValuePrompt = "Nr domu";
            this.textEdit10.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit10.Size = new System.Drawing.Size(44, 22);
            this.textEdit10.StyleController = this.dataLayoutControl1;
            this.textEdit10.TabIndex = 3;
            // 
            // NazwaTextEdit
            // 
            this.NazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nazwa", true));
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
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Miejscowosc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit4.Location = new System.Drawing.Point(684, 194);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit4.Size = new System.Drawing.Size(191, 22);
            this.textEdit4.StyleController = this.dataLayoutControl1;
            this.textEdit4.TabIndex = 1;
            // 
            // lookUpEditNfz
            // 
            this.lookUpEditNfz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Kod_NFZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditNfz.Location = new System.Drawing.Point(275, 427);
            this.lookUpEditNfz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditNfz.Name = "lookUpEditNfz";
            this.lookUpEditNfz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditNfz.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditNfz.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.lookUpEditNfz.Size = new System.Drawing.Size(135, 22);
            this.lookUpEditNfz.StyleController = this.dataLayoutControl1;
            this.lookUpEditNfz.TabIndex = 1;
            this.lookUpEditNfz.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // nfzBindingSource
            // 
            this.nfzBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "UbezpieczonyW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit1.Location = new System.Drawing.Point(112, 427);
            this.lookUpEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.lookUpEdit1.Size = new System.Drawing.Size(132, 22);
            this.lookUpEdit1.StyleController = this.dataLayoutControl1;
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // ubezpieczonyWRekordBindingSource
            // 
            this.ubezpieczonyWRekordBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.KodNazwa);
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrUbepieczenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit17.Location = new System.Drawing.Point(499, 289);
            this.textEdit17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit17.Properties.Appearance.Options.UseFont = true;
            this.textEdit17.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit17.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit17.Properties.MaxLength = 20;
            this.textEdit17.Size = new System.Drawing.Size(126, 22);
            this.textEdit17.StyleController = this.dataLayoutControl1;
            // 
            // superToolTip49
            // 
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            toolTipItem50.Text = "Numer ubezpieczenia";
            superToolTip49.Items.Add(toolTipItem50);
            this.textEdit17.SuperTip = superToolTip49;
            this.textEdit17.TabIndex = 4;
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nazwisko", true));
            this.textEdit15.Location = new System.Drawing.Point(0, 0);
            this.textEdit15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit15.MenuManager = this.barManager1;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(0, 22);
            this.textEdit15.StyleController = this.dataLayoutControl1;
            this.textEdit15.TabIndex = 5;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "KodPocztowy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit3.Location = new System.Drawing.Point(499, 194);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit3.Size = new System.Drawing.Size(126, 22);
            this.textEdit3.StyleController = this.dataLayoutControl1;
            this.textEdit3.TabIndex = 0;
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Imie2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit8.Location = new System.Drawing.Point(266, 35);
            this.textEdit8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit8.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit8.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit8.Properties.NullValuePrompt = "[Drugie imię]";
            this.textEdit8.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit8.Size = new System.Drawing.Size(142, 22);
            this.textEdit8.StyleController = this.dataLayoutControl1;
            this.textEdit8.TabIndex = 1;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Ulica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit5.Location = new System.Drawing.Point(112, 194);
            this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit5.Size = new System.Drawing.Size(202, 22);
            this.textEdit5.StyleController = this.dataLayoutControl1;
            this.textEdit5.TabIndex = 2;
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nr_dow_os", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit9.Location = new System.Drawing.Point(303, 289);
            this.textEdit9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit9.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit9.Properties.MaxLength = 20;
            this.textEdit9.Size = new System.Drawing.Size(107, 22);
            this.textEdit9.StyleController = this.dataLayoutControl1;
            // 
            // superToolTip47
            // 
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            toolTipItem48.Text = "Numer dowodu osobistego";
            superToolTip47.Items.Add(toolTipItem48);
            this.textEdit9.SuperTip = superToolTip47;
            this.textEdit9.TabIndex = 2;
            // 
            // buttonEditNumerKarty
            // 
            this.buttonEditNumerKarty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nr_karty_tekst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEditNumerKarty.Location = new System.Drawing.Point(784, 35);
            this.buttonEditNumerKarty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonEditNumerKarty.Name = "buttonEditNumerKarty";
            this.buttonEditNumerKarty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonEditNumerKarty.Properties.Appearance.Options.UseFont = true;
            this.buttonEditNumerKarty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Generuj", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.buttonEditNumerKarty.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_Properties_ButtonClick);
            this.buttonEditNumerKarty.Size = new System.Drawing.Size(96, 22);
            this.buttonEditNumerKarty.StyleController = this.dataLayoutControl1;
            // 
            // superToolTip45
            // 
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            toolTipItem46.Text = "Numer karty pacjenta";
            superToolTip45.Items.Add(toolTipItem46);
            this.buttonEditNumerKarty.SuperTip = superToolTip45;
            this.buttonEditNumerKarty.TabIndex = 3;
            this.buttonEditNumerKarty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_Properties_ButtonClick);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit1.Location = new System.Drawing.Point(112, 648);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit1.Size = new System.Drawing.Size(298, 22);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 7;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit7.Location = new System.Drawing.Point(110, 101);
            this.textEdit7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit7.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit7.Size = new System.Drawing.Size(298, 22);
            this.textEdit7.StyleController = this.dataLayoutControl1;
            // 
            // superToolTip43
            // 
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            toolTipItem44.Text = "Nazwa wyświetlana";
            superToolTip43.Items.Add(toolTipItem44);
            this.textEdit7.SuperTip = superToolTip43;
            this.textEdit7.TabIndex = 3;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "WiekAsString", true));
            this.textEdit2.Location = new System.Drawing.Point(566, 127);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(122, 22);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 5;
            this.textEdit2.TabStop = false;
            // 
            // Imie2TextEdit
            // 
            this.Imie2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Imie2", true));
            this.Imie2TextEdit.Location = new System.Drawing.Point(0, 0);
            this.Imie2TextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Imie2TextEdit.MenuManager = this.barManager1;
            this.Imie2TextEdit.Name = "Imie2TextEdit";
            this.Imie2TextEdit.Size = new System.Drawing.Size(0, 22);
            this.Imie2TextEdit.StyleController = this.dataLayoutControl1;
            this.Imie2TextEdit.TabIndex = 6;
            // 
            // PlecTextEdit
            // 
            this.PlecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Plec", true));
            this.PlecTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PlecTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PlecTextEdit.MenuManager = this.barManager1;
            this.PlecTextEdit.Name = "PlecTextEdit";
            this.PlecTextEdit.Size = new System.Drawing.Size(0, 22);
            this.PlecTextEdit.StyleController = this.dataLayoutControl1;
            this.PlecTextEdit.TabIndex = 7;
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Imie", true));
            this.textEdit18.Location = new System.Drawing.Point(0, 0);
            this.textEdit18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit18.MenuManager = this.barManager1;
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(0, 22);
            this.textEdit18.StyleController = this.dataLayoutControl1;
            this.textEdit18.TabIndex = 8;
            // 
            // nipTextEdit
            // 
            this.nipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nipTextEdit.Location = new System.Drawing.Point(112, 289);
            this.nipTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nipTextEdit.Name = "nipTextEdit";
            this.nipTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipTextEdit.Properties.Appearance.Options.UseFont = true;
            this.nipTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.nipTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nipTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipTextEdit.Properties.Mask.EditMask = "\\d\\d\\d-\\d\\d\\d-\\d\\d-\\d\\d|\\d\\d\\d-\\d\\d-\\d\\d-\\d\\d\\d|\\d\\d\\d\\d\\d\\d\\d\\d\\d\\d";
            this.nipTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nipTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.nipTextEdit.Properties.MaxLength = 13;
            this.nipTextEdit.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.nipTextEdit_Properties_Validating);
        }
    }
}
