using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace OBDAVIA.Surgery.Controls
{
	partial class PatientControl
	{
		#region Component Designer generated code

		private void InitializeComponentPart4()
		{
		    this.nipTextEdit.Size = new System.Drawing.Size( 102, 22 );
		    this.nipTextEdit.StyleController = this.dataLayoutControl1;
            this.nipTextEdit.TabIndex = 0;
		    this.nipTextEdit.TextChanged += new System.EventHandler( this.nipTextEdit_TextChanged );
		    this.nipTextEdit.Validating += new CancelEventHandler( this.nipTextEdit_Validating );
            // 
            // ImionaTextEdit
            // 
            this.ImionaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Imiona", true));
            this.ImionaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ImionaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImionaTextEdit.MenuManager = this.barManager1;
            this.ImionaTextEdit.Name = "ImionaTextEdit";
            this.ImionaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.ImionaTextEdit.StyleController = this.dataLayoutControl1;
            this.ImionaTextEdit.TabIndex = 9;            
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Data_urodzenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(410, 127);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
			var serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.dateEdit1.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Delete, "", 18, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) } );
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange( new[] { new EditorButton() } );
            this.dateEdit1.Size = new System.Drawing.Size( 152, 22 );
		    this.dateEdit1.StyleController = this.dataLayoutControl1;
		    this.dateEdit1.TabIndex = 4;
		    this.dateEdit1.Modified += new System.EventHandler( this.dateEdit1_Modified );
            // 
            // OpisTextEdit
            // 
            this.OpisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Opis", true));
            this.OpisTextEdit.Location = new System.Drawing.Point(0, 0);
            this.OpisTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OpisTextEdit.MenuManager = this.barManager1;
            this.OpisTextEdit.Name = "OpisTextEdit";
            this.OpisTextEdit.Size = new System.Drawing.Size(0, 22);
            this.OpisTextEdit.StyleController = this.dataLayoutControl1;
            this.OpisTextEdit.TabIndex = 10;
            // 
            // KodPocztowyTextEdit
            // 
            this.KodPocztowyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "KodPocztowy", true));
            this.KodPocztowyTextEdit.Location = new System.Drawing.Point(0, 0);
            this.KodPocztowyTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KodPocztowyTextEdit.MenuManager = this.barManager1;
            this.KodPocztowyTextEdit.Name = "KodPocztowyTextEdit";
            this.KodPocztowyTextEdit.Size = new System.Drawing.Size(0, 22);
            this.KodPocztowyTextEdit.StyleController = this.dataLayoutControl1;
            this.KodPocztowyTextEdit.TabIndex = 11;
            // 
            // MiejscowoscTextEdit
            // 
            this.MiejscowoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Miejscowosc", true));
            this.MiejscowoscTextEdit.Location = new System.Drawing.Point(0, 0);
            this.MiejscowoscTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MiejscowoscTextEdit.MenuManager = this.barManager1;
            this.MiejscowoscTextEdit.Name = "MiejscowoscTextEdit";
            this.MiejscowoscTextEdit.Size = new System.Drawing.Size(0, 22);
            this.MiejscowoscTextEdit.StyleController = this.dataLayoutControl1;
            this.MiejscowoscTextEdit.TabIndex = 12;
            // 
            // UlicaTextEdit
            // 
            this.UlicaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Ulica", true));
            this.UlicaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UlicaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UlicaTextEdit.MenuManager = this.barManager1;
            this.UlicaTextEdit.Name = "UlicaTextEdit";
            this.UlicaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UlicaTextEdit.StyleController = this.dataLayoutControl1;
            this.UlicaTextEdit.TabIndex = 13;
            // 
            // nazwiskoTextEdit
            // 
            this.nazwiskoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nazwisko", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nazwiskoTextEdit.Location = new System.Drawing.Point(495, 35);
            this.nazwiskoTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nazwiskoTextEdit.Name = "nazwiskoTextEdit";
            this.nazwiskoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ) );
            this.nazwiskoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.nazwiskoTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nazwiskoTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Near;
            this.nazwiskoTextEdit.Size = new System.Drawing.Size(193, 22);
            this.nazwiskoTextEdit.StyleController = this.dataLayoutControl1;
            this.nazwiskoTextEdit.TabIndex = 2;
            this.nazwiskoTextEdit.EditValueChanged += new System.EventHandler(this.nazwiskoTextEdit_EditValueChanged);
            this.nazwiskoTextEdit.TextChanged += new System.EventHandler(this.nazwiskoTextEdit_TextChanged);
            this.nazwiskoTextEdit.Validating += new CancelEventHandler(this.nazwiskoTextEdit_Validating);
            this.nazwiskoTextEdit.Validated += new System.EventHandler(this.nazwiskoTextEdit_Validated);
            // 
            // NrDomuTextEdit
            // 
            this.NrDomuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrDomu", true));
            this.NrDomuTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NrDomuTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NrDomuTextEdit.MenuManager = this.barManager1;
            this.NrDomuTextEdit.Name = "NrDomuTextEdit";
            this.NrDomuTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NrDomuTextEdit.StyleController = this.dataLayoutControl1;
            this.NrDomuTextEdit.TabIndex = 14;
            // 
            // NrLokaluTextEdit
            // 
            this.NrLokaluTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrLokalu", true));
            this.NrLokaluTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NrLokaluTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NrLokaluTextEdit.MenuManager = this.barManager1;
            this.NrLokaluTextEdit.Name = "NrLokaluTextEdit";
            this.NrLokaluTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NrLokaluTextEdit.StyleController = this.dataLayoutControl1;
            this.NrLokaluTextEdit.TabIndex = 15;
            // 
            // UlicaZNumeramiTextEdit
            // 
            this.UlicaZNumeramiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "UlicaZNumerami", true));
            this.UlicaZNumeramiTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UlicaZNumeramiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UlicaZNumeramiTextEdit.MenuManager = this.barManager1;
            this.UlicaZNumeramiTextEdit.Name = "UlicaZNumeramiTextEdit";
            this.UlicaZNumeramiTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UlicaZNumeramiTextEdit.StyleController = this.dataLayoutControl1;
            this.UlicaZNumeramiTextEdit.TabIndex = 16;
            // 
            // DaneAdresoweTextEdit
            // 
            this.DaneAdresoweTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "DaneAdresowe", true));
            this.DaneAdresoweTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DaneAdresoweTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DaneAdresoweTextEdit.MenuManager = this.barManager1;
            this.DaneAdresoweTextEdit.Name = "DaneAdresoweTextEdit";
            this.DaneAdresoweTextEdit.Size = new System.Drawing.Size(0, 22);
            this.DaneAdresoweTextEdit.StyleController = this.dataLayoutControl1;
            this.DaneAdresoweTextEdit.TabIndex = 17;
            // 
            // imieTextEdit
            // 
            this.imieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Imie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imieTextEdit.Location = new System.Drawing.Point(110, 35);
            this.imieTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imieTextEdit.Name = "imieTextEdit";
            this.imieTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ) );
            this.imieTextEdit.Properties.Appearance.Options.UseFont = true;
            this.imieTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.imieTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.imieTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.imieTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Near;
            this.imieTextEdit.Properties.NullValuePrompt = "[Imię 1]";
            this.imieTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.imieTextEdit.Properties.ValidateOnEnterKey = true;
            this.imieTextEdit.Size = new System.Drawing.Size(152, 22);
            this.imieTextEdit.StyleController = this.dataLayoutControl1;
            this.imieTextEdit.TabIndex = 0;
            this.imieTextEdit.EditValueChanged += new System.EventHandler(this.imieTextEdit_EditValueChanged);
            this.imieTextEdit.TextChanged += new System.EventHandler(this.imieTextEdit_TextChanged);
            this.imieTextEdit.Validating += new CancelEventHandler(this.textEdit1_Validating_1);
            // 
            // KrajTextEdit
            // 
            this.KrajTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Kraj", true));
            this.KrajTextEdit.Location = new System.Drawing.Point(0, 0);
            this.KrajTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KrajTextEdit.MenuManager = this.barManager1;
            this.KrajTextEdit.Name = "KrajTextEdit";
            this.KrajTextEdit.Size = new System.Drawing.Size(0, 22);
            this.KrajTextEdit.StyleController = this.dataLayoutControl1;
            this.KrajTextEdit.TabIndex = 18;
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nip", true));
            this.textEdit19.Location = new System.Drawing.Point(0, 0);
            this.textEdit19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit19.MenuManager = this.barManager1;
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(0, 22);
            this.textEdit19.StyleController = this.dataLayoutControl1;
            this.textEdit19.TabIndex = 19;
            // 
            // textEdit20
            // 
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pesel", true));
            this.textEdit20.Location = new System.Drawing.Point(0, 0);
            this.textEdit20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit20.MenuManager = this.barManager1;
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(0, 22);
            this.textEdit20.StyleController = this.dataLayoutControl1;
            this.textEdit20.TabIndex = 20;
            // 
            // Nr_dow_osTextEdit
            // 
            this.Nr_dow_osTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nr_dow_os", true));
            this.Nr_dow_osTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Nr_dow_osTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Nr_dow_osTextEdit.MenuManager = this.barManager1;
            this.Nr_dow_osTextEdit.Name = "Nr_dow_osTextEdit";
            this.Nr_dow_osTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Nr_dow_osTextEdit.StyleController = this.dataLayoutControl1;
            this.Nr_dow_osTextEdit.TabIndex = 21;
            // 
            // Pracodawca_nipTextEdit
            // 
            this.Pracodawca_nipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pracodawca_nip", true));
            this.Pracodawca_nipTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Pracodawca_nipTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pracodawca_nipTextEdit.MenuManager = this.barManager1;
            this.Pracodawca_nipTextEdit.Name = "Pracodawca_nipTextEdit";
            this.Pracodawca_nipTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Pracodawca_nipTextEdit.StyleController = this.dataLayoutControl1;
            this.Pracodawca_nipTextEdit.TabIndex = 22;
            // 
            // Pracodawca_nazwaTextEdit
            // 
            this.Pracodawca_nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Pracodawca_nazwa", true));
            this.Pracodawca_nazwaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Pracodawca_nazwaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pracodawca_nazwaTextEdit.MenuManager = this.barManager1;
            this.Pracodawca_nazwaTextEdit.Name = "Pracodawca_nazwaTextEdit";
            this.Pracodawca_nazwaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Pracodawca_nazwaTextEdit.StyleController = this.dataLayoutControl1;
            this.Pracodawca_nazwaTextEdit.TabIndex = 23;
            // 
            // UwagiTextEdit
            // 
            this.UwagiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Uwagi", true));
            this.UwagiTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UwagiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UwagiTextEdit.MenuManager = this.barManager1;
            this.UwagiTextEdit.Name = "UwagiTextEdit";
            this.UwagiTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UwagiTextEdit.StyleController = this.dataLayoutControl1;
            this.UwagiTextEdit.TabIndex = 24;
            // 
            // TelefonTextEdit
            // 
            this.TelefonTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Telefon", true));
            this.TelefonTextEdit.Location = new System.Drawing.Point(0, 0);
            this.TelefonTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TelefonTextEdit.MenuManager = this.barManager1;
            this.TelefonTextEdit.Name = "TelefonTextEdit";
            this.TelefonTextEdit.Size = new System.Drawing.Size(0, 22);
            this.TelefonTextEdit.StyleController = this.dataLayoutControl1;
            this.TelefonTextEdit.TabIndex = 25;
            // 
            // EmailTextEdit
            // 
            this.EmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Email", true));
            this.EmailTextEdit.Location = new System.Drawing.Point(0, 0);
            this.EmailTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EmailTextEdit.MenuManager = this.barManager1;
            this.EmailTextEdit.Name = "EmailTextEdit";
            this.EmailTextEdit.Size = new System.Drawing.Size(0, 22);
            this.EmailTextEdit.StyleController = this.dataLayoutControl1;
            this.EmailTextEdit.TabIndex = 26;
            // 
            // Data_urodzeniaTextEdit
            // 
            this.Data_urodzeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Data_urodzenia", true));
            this.Data_urodzeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Data_urodzeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Data_urodzeniaTextEdit.MenuManager = this.barManager1;
            this.Data_urodzeniaTextEdit.Name = "Data_urodzeniaTextEdit";
            this.Data_urodzeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Data_urodzeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.Data_urodzeniaTextEdit.TabIndex = 27;
            // 
            // WiekTextEdit
            // 
            this.WiekTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Wiek", true));
            this.WiekTextEdit.Location = new System.Drawing.Point(0, 0);
            this.WiekTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WiekTextEdit.MenuManager = this.barManager1;
            this.WiekTextEdit.Name = "WiekTextEdit";
            this.WiekTextEdit.Size = new System.Drawing.Size(0, 22);
            this.WiekTextEdit.StyleController = this.dataLayoutControl1;
            this.WiekTextEdit.TabIndex = 28;
            // 
            // MiesiaceTextEdit
            // 
            this.MiesiaceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Miesiace", true));
            this.MiesiaceTextEdit.Location = new System.Drawing.Point(0, 0);
            this.MiesiaceTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MiesiaceTextEdit.MenuManager = this.barManager1;
            this.MiesiaceTextEdit.Name = "MiesiaceTextEdit";
            this.MiesiaceTextEdit.Size = new System.Drawing.Size(0, 22);
            this.MiesiaceTextEdit.StyleController = this.dataLayoutControl1;
            this.MiesiaceTextEdit.TabIndex = 29;
            // 
            // WiekAsStringTextEdit
            // 
            this.WiekAsStringTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "WiekAsString", true));
            this.WiekAsStringTextEdit.Location = new System.Drawing.Point(0, 0);
            this.WiekAsStringTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WiekAsStringTextEdit.MenuManager = this.barManager1;
            this.WiekAsStringTextEdit.Name = "WiekAsStringTextEdit";
            this.WiekAsStringTextEdit.Size = new System.Drawing.Size(0, 22);
            this.WiekAsStringTextEdit.StyleController = this.dataLayoutControl1;
            this.WiekAsStringTextEdit.TabIndex = 30;
            // 
            // Nr_kartySpinEdit
            // 
            this.Nr_kartySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nr_karty", true));
            this.Nr_kartySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Nr_kartySpinEdit.Location = new System.Drawing.Point(0, 0);
            this.Nr_kartySpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Nr_kartySpinEdit.MenuManager = this.barManager1;
            this.Nr_kartySpinEdit.Name = "Nr_kartySpinEdit";
            this.Nr_kartySpinEdit.Properties.Buttons.AddRange(new[] { new EditorButton() } );
            this.Nr_kartySpinEdit.Size = new System.Drawing.Size(0, 22);
            this.Nr_kartySpinEdit.StyleController = this.dataLayoutControl1;
            this.Nr_kartySpinEdit.TabIndex = 31;
            // 
            // Nr_karty_tekstTextEdit
            // 
            this.Nr_karty_tekstTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nr_karty_tekst", true));
            this.Nr_karty_tekstTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Nr_karty_tekstTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Nr_karty_tekstTextEdit.MenuManager = this.barManager1;
            this.Nr_karty_tekstTextEdit.Name = "Nr_karty_tekstTextEdit";
            this.Nr_karty_tekstTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Nr_karty_tekstTextEdit.StyleController = this.dataLayoutControl1;
            this.Nr_karty_tekstTextEdit.TabIndex = 32;
            // 
            // AktywnyTextEdit
            // 
            this.AktywnyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Aktywny", true));
            this.AktywnyTextEdit.Location = new System.Drawing.Point(0, 0);
            this.AktywnyTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AktywnyTextEdit.MenuManager = this.barManager1;
            this.AktywnyTextEdit.Name = "AktywnyTextEdit";
            this.AktywnyTextEdit.Size = new System.Drawing.Size(0, 22);
            this.AktywnyTextEdit.StyleController = this.dataLayoutControl1;
            this.AktywnyTextEdit.TabIndex = 33;
            // 
            // Data_wprowadzeniaTextEdit
            // 
            this.Data_wprowadzeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Data_wprowadzenia", true));
            this.Data_wprowadzeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Data_wprowadzeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Data_wprowadzeniaTextEdit.MenuManager = this.barManager1;
            this.Data_wprowadzeniaTextEdit.Name = "Data_wprowadzeniaTextEdit";
            this.Data_wprowadzeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Data_wprowadzeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.Data_wprowadzeniaTextEdit.TabIndex = 34;
            // 
            // Data_modyfikacjiTextEdit
            // 
            this.Data_modyfikacjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Data_modyfikacji", true));
            this.Data_modyfikacjiTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Data_modyfikacjiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Data_modyfikacjiTextEdit.MenuManager = this.barManager1;
            this.Data_modyfikacjiTextEdit.Name = "Data_modyfikacjiTextEdit";
            this.Data_modyfikacjiTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Data_modyfikacjiTextEdit.StyleController = this.dataLayoutControl1;
            this.Data_modyfikacjiTextEdit.TabIndex = 35;
            // 
            // UprawnieniaTextEdit
            // 
            this.UprawnieniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Uprawnienia", true));
            this.UprawnieniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UprawnieniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UprawnieniaTextEdit.MenuManager = this.barManager1;
            this.UprawnieniaTextEdit.Name = "UprawnieniaTextEdit";
            this.UprawnieniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UprawnieniaTextEdit.StyleController = this.dataLayoutControl1;
            this.UprawnieniaTextEdit.TabIndex = 36;
            // 
            // ChorobyPrzewlekleTextEdit
            // 
            this.ChorobyPrzewlekleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "ChorobyPrzewlekle", true));
            this.ChorobyPrzewlekleTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ChorobyPrzewlekleTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChorobyPrzewlekleTextEdit.MenuManager = this.barManager1;
            this.ChorobyPrzewlekleTextEdit.Name = "ChorobyPrzewlekleTextEdit";
            this.ChorobyPrzewlekleTextEdit.Size = new System.Drawing.Size(0, 22);
            this.ChorobyPrzewlekleTextEdit.StyleController = this.dataLayoutControl1;
            this.ChorobyPrzewlekleTextEdit.TabIndex = 37;
            // 
            // NazwiskoImieTextEdit
            // 
            this.NazwiskoImieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NazwiskoImie", true));
            this.NazwiskoImieTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NazwiskoImieTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NazwiskoImieTextEdit.MenuManager = this.barManager1;
            this.NazwiskoImieTextEdit.Name = "NazwiskoImieTextEdit";
            this.NazwiskoImieTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NazwiskoImieTextEdit.StyleController = this.dataLayoutControl1;
            this.NazwiskoImieTextEdit.TabIndex = 38;
            // 
            // ImieNazwiskoTextEdit
            // 
            this.ImieNazwiskoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "ImieNazwisko", true));
            this.ImieNazwiskoTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ImieNazwiskoTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImieNazwiskoTextEdit.MenuManager = this.barManager1;
            this.ImieNazwiskoTextEdit.Name = "ImieNazwiskoTextEdit";
            this.ImieNazwiskoTextEdit.Size = new System.Drawing.Size(0, 22);
            this.ImieNazwiskoTextEdit.StyleController = this.dataLayoutControl1;
            this.ImieNazwiskoTextEdit.TabIndex = 39;
            // 
            // NazwiskoImieOpisTextEdit
            // 
            this.NazwiskoImieOpisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NazwiskoImieOpis", true));
            this.NazwiskoImieOpisTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NazwiskoImieOpisTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NazwiskoImieOpisTextEdit.MenuManager = this.barManager1;
            this.NazwiskoImieOpisTextEdit.Name = "NazwiskoImieOpisTextEdit";
            this.NazwiskoImieOpisTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NazwiskoImieOpisTextEdit.StyleController = this.dataLayoutControl1;
            this.NazwiskoImieOpisTextEdit.TabIndex = 40;
            // 
            // SelfTextEdit
            // 
            this.SelfTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Self", true));
            this.SelfTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SelfTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SelfTextEdit.MenuManager = this.barManager1;
            this.SelfTextEdit.Name = "SelfTextEdit";
            this.SelfTextEdit.Size = new System.Drawing.Size(0, 22);
            this.SelfTextEdit.StyleController = this.dataLayoutControl1;
            this.SelfTextEdit.TabIndex = 41;
            // 
            // InformacjaDodatkowaTextEdit
            // 
            this.InformacjaDodatkowaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "InformacjaDodatkowa", true));
            this.InformacjaDodatkowaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.InformacjaDodatkowaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.InformacjaDodatkowaTextEdit.MenuManager = this.barManager1;
            this.InformacjaDodatkowaTextEdit.Name = "InformacjaDodatkowaTextEdit";
            this.InformacjaDodatkowaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.InformacjaDodatkowaTextEdit.StyleController = this.dataLayoutControl1;
            this.InformacjaDodatkowaTextEdit.TabIndex = 42;
            // 
            // RodzajTextEdit
            // 
            this.RodzajTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Rodzaj", true));
            this.RodzajTextEdit.Location = new System.Drawing.Point(0, 0);
            this.RodzajTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RodzajTextEdit.MenuManager = this.barManager1;
            this.RodzajTextEdit.Name = "RodzajTextEdit";
            this.RodzajTextEdit.Size = new System.Drawing.Size(0, 22);
            this.RodzajTextEdit.StyleController = this.dataLayoutControl1;
            this.RodzajTextEdit.TabIndex = 43;
            // 
            // NfzTextEdit
            // 
            this.NfzTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Nfz", true));
            this.NfzTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NfzTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NfzTextEdit.MenuManager = this.barManager1;
            this.NfzTextEdit.Name = "NfzTextEdit";
            this.NfzTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NfzTextEdit.StyleController = this.dataLayoutControl1;
            this.NfzTextEdit.TabIndex = 44;
            // 
            // Kod_NFZTextEdit
            // 
            this.Kod_NFZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Kod_NFZ", true));
            this.Kod_NFZTextEdit.Location = new System.Drawing.Point(0, 0);
            this.Kod_NFZTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Kod_NFZTextEdit.MenuManager = this.barManager1;
            this.Kod_NFZTextEdit.Name = "Kod_NFZTextEdit";
            this.Kod_NFZTextEdit.Size = new System.Drawing.Size(0, 22);
            this.Kod_NFZTextEdit.StyleController = this.dataLayoutControl1;
            this.Kod_NFZTextEdit.TabIndex = 45;
            // 
            // PlatnikTextEdit
            // 
            this.PlatnikTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Platnik", true));
            this.PlatnikTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PlatnikTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PlatnikTextEdit.MenuManager = this.barManager1;
            this.PlatnikTextEdit.Name = "PlatnikTextEdit";
            this.PlatnikTextEdit.Size = new System.Drawing.Size(0, 22);
            this.PlatnikTextEdit.StyleController = this.dataLayoutControl1;
            this.PlatnikTextEdit.TabIndex = 46;
            // 
            // UbezpieczonyWTextEdit
            // 
            this.UbezpieczonyWTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "UbezpieczonyW", true));
            this.UbezpieczonyWTextEdit.Location = new System.Drawing.Point(0, 0);
            this.UbezpieczonyWTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UbezpieczonyWTextEdit.MenuManager = this.barManager1;
            this.UbezpieczonyWTextEdit.Name = "UbezpieczonyWTextEdit";
            this.UbezpieczonyWTextEdit.Size = new System.Drawing.Size(0, 22);
            this.UbezpieczonyWTextEdit.StyleController = this.dataLayoutControl1;
            this.UbezpieczonyWTextEdit.TabIndex = 47;
            // 
            // GrupaKrwiTextEdit
            // 
            this.GrupaKrwiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "GrupaKrwi", true));
            this.GrupaKrwiTextEdit.Location = new System.Drawing.Point(0, 0);
            this.GrupaKrwiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrupaKrwiTextEdit.MenuManager = this.barManager1;
            this.GrupaKrwiTextEdit.Name = "GrupaKrwiTextEdit";
            this.GrupaKrwiTextEdit.Size = new System.Drawing.Size(0, 22);
            this.GrupaKrwiTextEdit.StyleController = this.dataLayoutControl1;
            this.GrupaKrwiTextEdit.TabIndex = 48;
            // 
            // NrUbepieczeniaTextEdit
            // 
            this.NrUbepieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "NrUbepieczenia", true));
            this.NrUbepieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.NrUbepieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NrUbepieczeniaTextEdit.MenuManager = this.barManager1;
            this.NrUbepieczeniaTextEdit.Name = "NrUbepieczeniaTextEdit";
            this.NrUbepieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.NrUbepieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.NrUbepieczeniaTextEdit.TabIndex = 49;
            // 
            // DataUbezpieczeniaTextEdit
            // 
            this.DataUbezpieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "DataUbezpieczenia", true));
            this.DataUbezpieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DataUbezpieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataUbezpieczeniaTextEdit.MenuManager = this.barManager1;
            this.DataUbezpieczeniaTextEdit.Name = "DataUbezpieczeniaTextEdit";
            this.DataUbezpieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.DataUbezpieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.DataUbezpieczeniaTextEdit.TabIndex = 50;
            // 
            // DataObowiazywaniaUbezpieczeniaTextEdit
            // 
            this.DataObowiazywaniaUbezpieczeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "DataObowiazywaniaUbezpieczenia", true));
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.MenuManager = this.barManager1;
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Name = "DataObowiazywaniaUbezpieczeniaTextEdit";
            this.DataObowiazywaniaUbezpieczeniaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.DataObowiazywaniaUbezpieczeniaTextEdit.StyleController = this.dataLayoutControl1;
            this.DataObowiazywaniaUbezpieczeniaTextEdit.TabIndex = 51;
            // 
            // IdSpinEdit
            // 
            this.IdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "Id", true));
            this.IdSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IdSpinEdit.Location = new System.Drawing.Point(0, 0);
            this.IdSpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.IdSpinEdit.MenuManager = this.barManager1;
            this.IdSpinEdit.Name = "IdSpinEdit";
            this.IdSpinEdit.Properties.Buttons.AddRange(new[] { new EditorButton() } );
            this.IdSpinEdit.Size = new System.Drawing.Size(0, 22);
            this.IdSpinEdit.StyleController = this.dataLayoutControl1;
            this.IdSpinEdit.TabIndex = 52;
            // 
            // CanDeleteErrorTextEdit
            // 
            this.CanDeleteErrorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.patientBindingSource, "CanDeleteError", true));
            this.CanDeleteErrorTextEdit.Location = new System.Drawing.Point(0, 0);
            this.CanDeleteErrorTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CanDeleteErrorTextEdit.MenuManager = this.barManager1;
            this.CanDeleteErrorTextEdit.Name = "CanDeleteErrorTextEdit";
            this.CanDeleteErrorTextEdit.Size = new System.Drawing.Size(0, 22);
            this.CanDeleteErrorTextEdit.StyleController = this.dataLayoutControl1;
            this.CanDeleteErrorTextEdit.TabIndex = 53;
            // 
            // ItemForNazwa
            // 
            this.ItemForNazwa.Control = this.NazwaTextEdit;
            this.ItemForNazwa.CustomizationFormText = "Nazwa";
            this.ItemForNazwa.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwa.Name = "ItemForNazwa";
            this.ItemForNazwa.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwa.Text = "Nazwa";
            this.ItemForNazwa.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNazwisko
            // 
            this.ItemForNazwisko.Control = this.textEdit15;
            this.ItemForNazwisko.CustomizationFormText = "Nazwisko";
            this.ItemForNazwisko.Location = new System.Drawing.Point(0, 0);
            this.ItemForNazwisko.Name = "ItemForNazwisko";
            this.ItemForNazwisko.Size = new System.Drawing.Size(0, 0);
            this.ItemForNazwisko.Text = "Nazwisko";
            this.ItemForNazwisko.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImie2
            // 
            this.ItemForImie2.Control = this.Imie2TextEdit;
            this.ItemForImie2.CustomizationFormText = "Imie2";
            this.ItemForImie2.Location = new System.Drawing.Point(0, 0);
            this.ItemForImie2.Name = "ItemForImie2";
            this.ItemForImie2.Size = new System.Drawing.Size(0, 0);
            this.ItemForImie2.Text = "Imie2";
            this.ItemForImie2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPlec
            // 
            this.ItemForPlec.Control = this.PlecTextEdit;
            this.ItemForPlec.CustomizationFormText = "Plec";
            this.ItemForPlec.Location = new System.Drawing.Point(0, 0);
            this.ItemForPlec.Name = "ItemForPlec";
            this.ItemForPlec.Size = new System.Drawing.Size(0, 0);
            this.ItemForPlec.Text = "Plec";
            this.ItemForPlec.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImie
            // 
            this.ItemForImie.Control = this.textEdit18;
            this.ItemForImie.CustomizationFormText = "Imie";
            this.ItemForImie.Location = new System.Drawing.Point(0, 0);
            this.ItemForImie.Name = "ItemForImie";
            this.ItemForImie.Size = new System.Drawing.Size(0, 0);
            this.ItemForImie.Text = "Imie";
            this.ItemForImie.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImiona
            // 
            this.ItemForImiona.Control = this.ImionaTextEdit;
            this.ItemForImiona.CustomizationFormText = "Imiona";
            this.ItemForImiona.Location = new System.Drawing.Point(0, 0);
            this.ItemForImiona.Name = "ItemForImiona";
            this.ItemForImiona.Size = new System.Drawing.Size(0, 0);
            this.ItemForImiona.Text = "Imiona";
            this.ItemForImiona.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOpis
            // 
            this.ItemForOpis.Control = this.OpisTextEdit;
            this.ItemForOpis.CustomizationFormText = "Opis";
            this.ItemForOpis.Location = new System.Drawing.Point(0, 0);
            this.ItemForOpis.Name = "ItemForOpis";
            this.ItemForOpis.Size = new System.Drawing.Size(0, 0);
            this.ItemForOpis.Text = "Opis";
            this.ItemForOpis.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForKodPocztowy
            // 
            this.ItemForKodPocztowy.Control = this.KodPocztowyTextEdit;
            this.ItemForKodPocztowy.CustomizationFormText = "Kod Pocztowy";
            this.ItemForKodPocztowy.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodPocztowy.Name = "ItemForKodPocztowy";
            this.ItemForKodPocztowy.Size = new System.Drawing.Size(0, 0);
            this.ItemForKodPocztowy.Text = "Kod Pocztowy";
            this.ItemForKodPocztowy.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForMiejscowosc
            // 
            this.ItemForMiejscowosc.Control = this.MiejscowoscTextEdit;
            this.ItemForMiejscowosc.CustomizationFormText = "Miejscowosc";
            this.ItemForMiejscowosc.Location = new System.Drawing.Point(0, 0);
            this.ItemForMiejscowosc.Name = "ItemForMiejscowosc";
            this.ItemForMiejscowosc.Size = new System.Drawing.Size(0, 0);
            this.ItemForMiejscowosc.Text = "Miejscowosc";
            this.ItemForMiejscowosc.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUlica
            // 
            this.ItemForUlica.Control = this.UlicaTextEdit;
            this.ItemForUlica.CustomizationFormText = "Ulica";
            this.ItemForUlica.Location = new System.Drawing.Point(0, 0);
            this.ItemForUlica.Name = "ItemForUlica";
            this.ItemForUlica.Size = new System.Drawing.Size(0, 0);
            this.ItemForUlica.Text = "Ulica";
            this.ItemForUlica.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForNrDomu
            // 
            this.ItemForNrDomu.Control = this.NrDomuTextEdit;
            this.ItemForNrDomu.CustomizationFormText = "Nr Domu";
		}
#endregion // Component Designer generated code
    }
}
