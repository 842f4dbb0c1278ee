/*
 * Sets up DevExpress layout items for the form, putting each editor under a caption in a group, at
 * fixed pixel positions and sizes, with several groups starting collapsed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.Views;
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing.Drawing2D;

namespace OBDAVIA.Surgery.Views
{
    public partial class PatientView : BaseView
    {
        /// <summary>
        /// The name warning item starts with Visibility Never, so it takes no space until its
        /// visibility is changed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.vipLayoutControlItem,
            this.layoutControlItem38,
            this.layoutControlItem31,
            this.layoutControlItem39,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.layoutControlItemNazwiskoImieWarning});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup10.Size = new System.Drawing.Size(906, 149);
            this.layoutControlGroup10.Text = "Dane osobowe";
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.imieTextEdit;
            this.layoutControlItem1.CustomizationFormText = "Imię";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Imię";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(73, 16);
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.nazwiskoTextEdit;
            this.layoutControlItem3.CustomizationFormText = "Nazwisko";
            this.layoutControlItem3.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(243, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(243, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(243, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Nazwisko";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(73, 16);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.textEdit8;
            this.layoutControlItem2.CustomizationFormText = "Imię 2";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Imię 2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.buttonEditNumerKarty;
            this.layoutControlItem12.CustomizationFormText = "Nr karty";
            this.layoutControlItem12.Location = new System.Drawing.Point(623, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(137, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(137, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Nr karty";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(45, 16);
            this.layoutControlItem12.TextToControlDistance = 5;
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.lookUpEdit2;
            this.layoutControlItem7.CustomizationFormText = "Płeć";
            this.layoutControlItem7.Location = new System.Drawing.Point(623, 84);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(137, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(137, 1);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Płeć";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(45, 16);
            this.layoutControlItem7.TextToControlDistance = 5;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.textEdit7;
            this.layoutControlItem4.CustomizationFormText = "Nazwa";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Nazwa";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(73, 16);
            //
            // vipLayoutControlItem
            //
            this.vipLayoutControlItem.Control = this.vipLabelControl;
            this.vipLayoutControlItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.vipLayoutControlItem.CustomizationFormText = "VIP";
            this.vipLayoutControlItem.FillControlToClientArea = false;
            this.vipLayoutControlItem.Location = new System.Drawing.Point(380, 58);
            this.vipLayoutControlItem.MaxSize = new System.Drawing.Size(76, 28);
            this.vipLayoutControlItem.MinSize = new System.Drawing.Size(76, 1);
            this.vipLayoutControlItem.Name = "vipLayoutControlItem";
            this.vipLayoutControlItem.Size = new System.Drawing.Size(76, 26);
            this.vipLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.vipLayoutControlItem.Text = "VIP";
            this.vipLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.vipLayoutControlItem.TextSize = new System.Drawing.Size(40, 16);
            this.vipLayoutControlItem.TextToControlDistance = 0;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.vipComboBoxEdit;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(456, 58);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(167, 1);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(167, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.aktywnyCheckEdit;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(623, 58);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(147, 28);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(147, 1);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.peselButtonEdit;
            this.layoutControlItem39.CustomizationFormText = "Pesel";
            this.layoutControlItem39.Location = new System.Drawing.Point(76, 84);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(224, 30);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(224, 1);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Pesel";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem5.Control = this.dateEdit1;
            this.layoutControlItem5.CustomizationFormText = "Data urodzenia";
            this.layoutControlItem5.Location = new System.Drawing.Point(300, 84);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(220, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(220, 1);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Data ur.";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(73, 16);
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.textEdit2;
            this.layoutControlItem6.CustomizationFormText = "Wiek";
            this.layoutControlItem6.Location = new System.Drawing.Point(520, 84);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(103, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(103, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Wiek";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.rodzajPeselLookUpEdit;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            //
            // layoutControlItemNazwiskoImieWarning
            //
            this.layoutControlItemNazwiskoImieWarning.AllowHotTrack = false;
            this.layoutControlItemNazwiskoImieWarning.AllowHtmlStringInCaption = true;
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemNazwiskoImieWarning.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemNazwiskoImieWarning.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItemNazwiskoImieWarning.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItemNazwiskoImieWarning.Image = global::OBDAVIA.Surgery.Properties.Resources.Status_dialog_warning_icon24x24;
            this.layoutControlItemNazwiskoImieWarning.ImageToTextDistance = 10;
            this.layoutControlItemNazwiskoImieWarning.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemNazwiskoImieWarning.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItemNazwiskoImieWarning.MinSize = new System.Drawing.Size(231, 32);
            this.layoutControlItemNazwiskoImieWarning.Name = "layoutControlItemNazwiskoImieWarning";
            this.layoutControlItemNazwiskoImieWarning.Padding = new DevExpress.XtraLayout.Utils.Padding(80, 2, 0, 2);
            this.layoutControlItemNazwiskoImieWarning.Size = new System.Drawing.Size(886, 32);
            this.layoutControlItemNazwiskoImieWarning.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNazwiskoImieWarning.Text = "<b>Nazwisko</b> oraz <b>imię</b> pacjenta jest już wprowadzone do bazy danych prog" +
                "ramu";
            this.layoutControlItemNazwiskoImieWarning.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNazwiskoImieWarning.TextSize = new System.Drawing.Size(227, 16);
            this.layoutControlItemNazwiskoImieWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "Adres";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem20,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 149);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(906, 95);
            this.layoutControlGroup4.Text = "Adres";
            this.layoutControlItem15.Control = this.textEdit5;
            this.layoutControlItem15.CustomizationFormText = "Ulica";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(290, 30);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(290, 1);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Ulica";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem20.Control = this.textEdit6;
            this.layoutControlItem20.CustomizationFormText = "Kraj";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(882, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Kraj";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem16.Control = this.textEdit10;
            this.layoutControlItem16.CustomizationFormText = "Nr domu";
            this.layoutControlItem16.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(45, 1);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Nr domu";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.textEdit11;
            this.layoutControlItem17.CustomizationFormText = "Nr lokalu";
            this.layoutControlItem17.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(45, 1);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Nr lokalu";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Control = this.textEdit3;
            this.layoutControlItem18.CustomizationFormText = "Kod poczt.";
            this.layoutControlItem18.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(180, 1);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Kod poczt.";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem19.Control = this.textEdit4;
            this.layoutControlItem19.CustomizationFormText = "Miasto";
            this.layoutControlItem19.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(322, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Miasto";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 16);
            this.layoutControlItem19.TextToControlDistance = 5;
            //
            // layoutControlGroupOpiekunowie
            //
            this.layoutControlGroupOpiekunowie.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroupOpiekunowie.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupOpiekunowie.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroupOpiekunowie.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupOpiekunowie.CustomizationFormText = "Dane osobowe";
            this.layoutControlGroupOpiekunowie.ExpandButtonVisible = true;
            this.layoutControlGroupOpiekunowie.Expanded = false;
            this.layoutControlGroupOpiekunowie.ExpandOnDoubleClick = true;
            this.layoutControlGroupOpiekunowie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroupOpiekunowie.Location = new System.Drawing.Point(0, 395);
            this.layoutControlGroupOpiekunowie.Name = "layoutControlGroupOpiekunowie";
            this.layoutControlGroupOpiekunowie.Size = new System.Drawing.Size(906, 28);
            this.layoutControlGroupOpiekunowie.Text = "Dane opiekunów";
            //
            // tabbedControlGroup1
            //
            this.tabbedControlGroup1.AllowHide = false;
            this.tabbedControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabbedControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabbedControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.tabbedControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.tabbedControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabbedControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.tabbedControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabbedControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup1.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabbedControlGroup1.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup8;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(886, 56);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.layoutControlGroup9});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            this.layoutControlGroup8.CustomizationFormText = "Opiekun 1";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.layoutControlItem34});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(880, 26);
            this.layoutControlGroup8.Text = "Opiekun 1";
            this.layoutControlItem32.Control = this.lookUpEditKodPokrewienstwa1;
            this.layoutControlItem32.CustomizationFormText = "Kod pokr.";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(377, 30);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(377, 1);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(377, 26);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Kod pokr.";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem34.Control = this.klientSearchLookUpEdit;
            this.layoutControlItem34.CustomizationFormText = "Wybór";
            this.layoutControlItem34.Location = new System.Drawing.Point(377, 0);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(503, 26);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Wybór";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlGroup9.CustomizationFormText = "Opiekun 2";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem35});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(880, 26);
            this.layoutControlGroup9.Text = "Opiekun 2";
            this.layoutControlItem33.Control = this.lookUpEditKodPokrewienstwa2;
            this.layoutControlItem33.CustomizationFormText = "Kod pokr.";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(377, 30);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(377, 1);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(377, 26);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Kod pokr.";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem35.Control = this.searchLookUpEdit1;
            this.layoutControlItem35.CustomizationFormText = "Wybór";
            this.layoutControlItem35.Location = new System.Drawing.Point(377, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(503, 26);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Wybór";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Dane identyfikacyjne";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Expanded = false;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 244);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(906, 28);
            this.layoutControlGroup3.Text = "Dane identyfikacyjne";
            this.layoutControlItem11.Control = this.textEdit9;
            this.layoutControlItem11.CustomizationFormText = "Nr dow. os.";
            this.layoutControlItem11.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(190, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(190, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Nr dow. os.";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(80, 16);
            this.layoutControlItem11.TextToControlDistance = 5;
            this.layoutControlItem9.Control = this.nipTextEdit;
            this.layoutControlItem9.CustomizationFormText = "NIP";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(190, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(190, 1);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "NIP";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem13.Control = this.textEdit17;
            this.layoutControlItem13.CustomizationFormText = "Nr ubezp.";
            this.layoutControlItem13.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(180, 1);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Nr ubezp.";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem14.Control = this.dateEditDataUbezpieczenia;
            this.layoutControlItem14.CustomizationFormText = "Data ubezp.";
            this.layoutControlItem14.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(200, 1);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(326, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Data ubezp.";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Dane kontaktowe";
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.Expanded = false;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 272);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(906, 28);
            this.layoutControlGroup6.Text = "Dane kontaktowe";
            this.layoutControlItem23.Control = this.textEdit13;
            this.layoutControlItem23.CustomizationFormText = "Telefon";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Telefon";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem24.Control = this.textEdit12;
            this.layoutControlItem24.CustomizationFormText = "E-mail";
            this.layoutControlItem24.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(380, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(506, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "E-mail";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Dane do recepty";
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.ExpandOnDoubleClick = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem27});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 300);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(906, 95);
            this.layoutControlGroup5.Text = "Dane do recepty i zwolnienia";
            this.layoutControlItem21.Control = this.lookUpEdit1;
            this.layoutControlItem21.CustomizationFormText = "Ubezpieczony w";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(230, 26);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(230, 26);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Ubezp. w";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem22.Control = this.lookUpEditNfz;
            this.layoutControlItem22.CustomizationFormText = "NFZ";
            this.layoutControlItem22.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "NFZ";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(22, 16);
            this.layoutControlItem22.TextToControlDistance = 5;
            this.layoutControlItem25.Control = this.lookUpEdit4;
            this.layoutControlItem25.CustomizationFormText = "Uprawnienia";
            this.layoutControlItem25.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Uprawnienia";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem26.Control = this.lookUpEdit3;
            this.layoutControlItem26.CustomizationFormText = "Choroby p.";
            this.layoutControlItem26.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(322, 26);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Choroby p.";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem28.Control = this.nipZakladuPracytextEdit;
            this.layoutControlItem28.CustomizationFormText = "NIP zak. pr.";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem28.Text = "NIP zak. pr.";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlItem27.Control = this.textEdit16;
            this.layoutControlItem27.CustomizationFormText = "Zakład pracy";
            this.layoutControlItem27.Location = new System.Drawing.Point(230, 26);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(530, 26);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(530, 26);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(652, 26);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "Zakład pracy";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(73, 16);
            this.layoutControlGroup2.CustomizationFormText = "Mundurówka";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem42,
            this.layoutControlItem41});
        }
    }
}
