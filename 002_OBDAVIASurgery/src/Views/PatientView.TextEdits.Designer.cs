using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using OBDAVIA.Surgery.BusinessLogic;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using OBDAVIA.Surgery.Validation;
using OBDAVIA.Surgery.WPF;

namespace OBDAVIA.Surgery.Views
{
    public partial class PatientView
    {
        private void InitializeComponentPart4()
        {
            // 
            // textEdit17
            // 
            this.textEdit17.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit17.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit17.Properties.MaxLength = 20;
            this.textEdit17.Size = new System.Drawing.Size(100, 22);
            this.textEdit17.StyleController = this.dataLayoutControl1;
            this.textEdit17.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.textEdit17.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipItem() { Text = "Numer ubezpieczenia" });
            this.textEdit17.TabIndex = 4;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "KodPocztowy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit3.Location = new System.Drawing.Point(474, 153);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit3.Size = new System.Drawing.Size(100, 22);
            this.textEdit3.StyleController = this.dataLayoutControl1;
            this.textEdit3.TabIndex = 0;
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Imie2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit8.Location = new System.Drawing.Point(266, 2);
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
            this.textEdit8.Size = new System.Drawing.Size(126, 22);
            this.textEdit8.StyleController = this.dataLayoutControl1;
            this.textEdit8.TabIndex = 1;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Ulica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit5.Location = new System.Drawing.Point(94, 153);
            this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit5.Size = new System.Drawing.Size(210, 22);
            this.textEdit5.StyleController = this.dataLayoutControl1;
            this.textEdit5.TabIndex = 2;
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr_dow_os", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit9.Location = new System.Drawing.Point(281, 217);
            this.textEdit9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit9.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit9.Properties.MaxLength = 20;
            this.textEdit9.Size = new System.Drawing.Size(101, 22);
            this.textEdit9.StyleController = this.dataLayoutControl1;
            this.textEdit9.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.textEdit9.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipItem() { Text = "Numer dowodu osobistego" });
            this.textEdit9.TabIndex = 2;
            // 
            // buttonEditNumerKarty
            // 
            this.buttonEditNumerKarty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr_karty_tekst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEditNumerKarty.Location = new System.Drawing.Point(689, 2);
            this.buttonEditNumerKarty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonEditNumerKarty.Name = "buttonEditNumerKarty";
            this.buttonEditNumerKarty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonEditNumerKarty.Properties.Appearance.Options.UseFont = true;
            this.buttonEditNumerKarty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Generuj", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.buttonEditNumerKarty.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_Properties_ButtonClick);
            this.buttonEditNumerKarty.Size = new System.Drawing.Size(83, 22);
            this.buttonEditNumerKarty.StyleController = this.dataLayoutControl1;
            this.buttonEditNumerKarty.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.buttonEditNumerKarty.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipTitleItem() { Text = "Numer karty pacjenta" });
            this.buttonEditNumerKarty.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipItem() { LeftIndent = 6, Text = "Dla pierwszego wprowadzanego pacjenta należy podać numer przed zapisaniem danych. Wszystkie kolejne numery będą tworzone automatycznie." });
            this.buttonEditNumerKarty.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipTitleItem() { LeftIndent = 6, Text = "Jest generowany automatycznie." });
            this.buttonEditNumerKarty.TabIndex = 3;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Opis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit1.Location = new System.Drawing.Point(94, 453);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit1.Size = new System.Drawing.Size(300, 22);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 7;
            // 
            // textEdit7 
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit7.Location = new System.Drawing.Point(92, 60);
            this.textEdit7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit7.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit7.Size = new System.Drawing.Size(300, 22);
            this.textEdit7.StyleController = this.dataLayoutControl1;
            this.textEdit7.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.textEdit7.SuperTip.Items.Add((DevExpress.Utils.BaseToolTipItem)new DevExpress.Utils.ToolTipItem() { Text = "Nazwa wyświetlana" });
            this.textEdit7.TabIndex = 3;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "WiekAsString", true));
            this.textEdit2.Location = new System.Drawing.Point(536, 86);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(99, 22);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 5;
            this.textEdit2.TabStop = false;
            // 
            // Imie2TextEdit
            // 
            this.Imie2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Imie2", true));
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
            this.PlecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Plec", true));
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
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Imie", true));
            this.textEdit18.Location = new System.Drawing.Point(0, 0);
            this.textEdit18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit18.MenuManager = this.barManager1;
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(0, 22);
            this.textEdit18.StyleController = this.dataLayoutControl1;
            this.textEdit18.TabIndex = 8;
            // 
            // ImionaTextEdit
            // 
            this.ImionaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Imiona", true));
            this.ImionaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ImionaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImionaTextEdit.MenuManager = this.barManager1;
            this.ImionaTextEdit.Name = "ImionaTextEdit";
            this.ImionaTextEdit.Size = new System.Drawing.Size(0, 22);
            this.ImionaTextEdit.StyleController = this.dataLayoutControl1;
            this.ImionaTextEdit.TabIndex = 9;
            // 
            // nipTextEdit
            // 
            this.nipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nipTextEdit.Location = new System.Drawing.Point(82, 217);
            this.nipTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nipTextEdit.Name = "nipTextEdit";
            this.nipTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nipTextEdit.Properties.Appearance.Options.UseFont = true;
            this.nipTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.nipTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nipTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nipTextEdit.Properties.Mask.EditMask = @"\d\d\d-\d\d\d-\d\d-\d\d|\d\d\d-\d\d-\d\d-\d\d\d|\d\d\d\d\d\d\d\d\d\d";
            this.nipTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nipTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.nipTextEdit.Properties.MaxLength = 13;
            this.nipTextEdit.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.nipTextEdit_Properties_Validating);
            this.nipTextEdit.Size = new System.Drawing.Size(110, 22);
            this.nipTextEdit.StyleController = this.dataLayoutControl1;
            this.nipTextEdit.TabIndex = 0;
            this.nipTextEdit.TextChanged += new System.EventHandler(this.nipTextEdit_TextChanged);
            this.nipTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.nipTextEdit_Validating);
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_urodzenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(392, 86);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 18, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(140, 22);
            this.dateEdit1.StyleController = this.dataLayoutControl1;
            this.dateEdit1.TabIndex = 4;
            this.dateEdit1.Modified += new System.EventHandler(this.dateEdit1_Modified);
            // 
            // OpisTextEdit
            // 
            this.OpisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Opis", true));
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
            this.KodPocztowyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "KodPocztowy", true));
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
            this.MiejscowoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Miejscowosc", true));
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
            this.UlicaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Ulica", true));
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
            this.nazwiskoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nazwisko", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nazwiskoTextEdit.Location = new System.Drawing.Point(472, 2);
            this.nazwiskoTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nazwiskoTextEdit.Name = "nazwiskoTextEdit";
            this.nazwiskoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwiskoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.nazwiskoTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.nazwiskoTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nazwiskoTextEdit.Size = new System.Drawing.Size(163, 22);
            this.nazwiskoTextEdit.StyleController = this.dataLayoutControl1;
            this.nazwiskoTextEdit.TabIndex = 2;
            this.nazwiskoTextEdit.TextChanged += new System.EventHandler(this.nazwiskoTextEdit_TextChanged);
            this.nazwiskoTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.nazwiskoTextEdit_Validating);
            // 
            // NrDomuTextEdit
            // 
            this.NrDomuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "NrDomu", true));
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
            this.NrLokaluTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "NrLokalu", true));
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
            this.UlicaZNumeramiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "UlicaZNumerami", true));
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
            this.DaneAdresoweTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "DaneAdresowe", true));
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
            this.imieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Imie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imieTextEdit.Location = new System.Drawing.Point(92, 2);
            this.imieTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imieTextEdit.Name = "imieTextEdit";
            this.imieTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.imieTextEdit.Properties.Appearance.Options.UseFont = true;
            this.imieTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.imieTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.imieTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.imieTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.imieTextEdit.Properties.NullValuePrompt = "[Imię 1]";
            this.imieTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.imieTextEdit.Properties.ValidateOnEnterKey = true;
            this.imieTextEdit.Size = new System.Drawing.Size(170, 22);
            this.imieTextEdit.StyleController = this.dataLayoutControl1;
            this.imieTextEdit.TabIndex = 0;
            this.imieTextEdit.EditValueChanged += new System.EventHandler(this.imieTextEdit_EditValueChanged);
            this.imieTextEdit.TextChanged += new System.EventHandler(this.imieTextEdit_TextChanged);
            this.imieTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit1_Validating_1);
            // 
            // KrajTextEdit
            // 
            this.KrajTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Kraj", true));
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
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nip", true));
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
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Pesel", true));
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
            this.Nr_dow_osTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr_dow_os", true));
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
            this.Pracodawca_nipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Pracodawca_nip", true));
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
            this.Pracodawca_nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Pracodawca_nazwa", true));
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
            this.UwagiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Uwagi", true));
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
            this.TelefonTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Telefon", true));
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
            this.EmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Email", true));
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
            this.Data_urodzeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_urodzenia", true));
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
            this.WiekTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Wiek", true));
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
            this.MiesiaceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Miesiace", true));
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
            this.WiekAsStringTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "WiekAsString", true));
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
            this.Nr_kartySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr_karty", true));
            this.Nr_kartySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Nr_kartySpinEdit.Location = new System.Drawing.Point(0, 0);
            this.Nr_kartySpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Nr_kartySpinEdit.MenuManager = this.barManager1;
            this.Nr_kartySpinEdit.Name = "Nr_kartySpinEdit";
            this.Nr_kartySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Nr_kartySpinEdit.Size = new System.Drawing.Size(0, 22);
            this.Nr_kartySpinEdit.StyleController = this.dataLayoutControl1;
            this.Nr_kartySpinEdit.TabIndex = 31;
            // 
            // Nr_karty_tekstTextEdit
            // 
            this.Nr_karty_tekstTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr_karty_tekst", true));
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
            this.AktywnyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Aktywny", true));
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
            this.Data_wprowadzeniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_wprowadzenia", true));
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
            this.Data_modyfikacjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_modyfikacji", true));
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
            this.UprawnieniaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Uprawnienia", true));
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
            this.ChorobyPrzewlekleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "ChorobyPrzewlekle", true));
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
            this.NazwiskoImieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "NazwiskoImie", true));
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
            this.ImieNazwiskoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "ImieNazwisko", true));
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
            this.NazwiskoImieOpisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "NazwiskoImieOpis", true));
        }
    }
}
