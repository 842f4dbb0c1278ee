/*
 * An About screen built as a DevExpress splash screen. It shows the assembly version, the licensee
 * name, the license number and the license type. Clicking a link label passes that label's text to
 * OtworzStrone, which hands it to the shell to open. Escape, or the close button wired as
 * CancelButton, closes the form. InitializeComponent must run first, because the constructor then
 * overwrites the designer's placeholder label texts.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace OBDAVIA.Surgery
{
    public class OProgramie : DevExpress.XtraSplashScreen.SplashScreen
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private LabelControl labelControlWersja;
        private SimpleButton simpleButtonZamknij;
        private LabelControl labelControl3;
        private LabelControl labelControlStrona;
        private LabelControl labelControlIkony;
        private PanelControl panelControl1;
        private Label labelLicencja;
        private Label label1;
        private Label labelNrLicencji;
        private Label label3;
        private Label labelDataWaznosciSubskrypcji;
        private Label label4;
        private LabelControl labelControlLekiRefundowane;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private Label rodzajLicencjiLabel;

        public OProgramie()
        {
            InitializeComponent();
            // The version is cut to its first three parts, so "3.2.5.1234" is shown as "3.2.5". A
            // version with fewer than three parts is shown whole.
            string wersja = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] czesci = wersja.Split(new char[] { '.' });
            if (czesci.Length > 2)
            {
                wersja = czesci[0] + "." + czesci[1] + "." + czesci[2];
            }
            labelControlWersja.Text = string.Format("Wersja: {0}", wersja);
            labelLicencja.Text = OBDAVIA.Surgery.BusinessObjects.Parameter.Instance.UzNazwa;
            // If WwwClient is null, the null-conditional yields null and the label shows nothing,
            // so no exception is thrown.
            labelNrLicencji.Text = OBDAVIA.Surgery.BusinessObjects.CommonParams.WwwClient?.ClientId.ToString();
            rodzajLicencjiLabel.Text = OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika.NazwaRodzajuLicencji;
            labelDataWaznosciSubskrypcji.Text = new DateTime(2099, 12, 31).ToString("yyyy-MM-dd");
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
        }

        private void labelControlStrona_Click(object sender, EventArgs e)
        {
            OtworzStrone(labelControlStrona.Text);
        }

        /// <summary>
        /// Static, so it needs no form instance. It treats the given text as a file name and starts
        /// it with the "Open" verb, so the system opens it with its associated handler.
        /// </summary>
        public static void OtworzStrone(string adres)
        {
            Process proces = new Process();
            try
            {
                proces.StartInfo.FileName = adres;
                proces.StartInfo.Verb = "Open";
                proces.StartInfo.CreateNoWindow = false;
                // The helper adjusts StartInfo here, before Start, because Start reads StartInfo
                // when it is called.
                OBDAVIA.Surgery.BusinessObjects.FileToStore.UstawOtwieranieWSystemie(proces.StartInfo);
                proces.Start();
            }
            catch
            {
            }
        }

        private void labelControlIkony_Click(object sender, EventArgs e)
        {
            OtworzStrone(labelControlIkony.Text);
        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            OtworzStrone("http://www.devexpress.com");
        }

        private void OProgramie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closes the form directly; this is separate from the Zamknij button, which is
                // bound through CancelButton.
                Close();
            }
        }

        private void labelControlLekiRefundowane_Click(object sender, EventArgs e)
        {
            OtworzStrone(labelControlLekiRefundowane.Text);
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {
            LicencjaForm.OtworzPlikLicencji();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OProgramie));
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControlWersja = new LabelControl();
            this.simpleButtonZamknij = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.pictureEdit2 = new PictureEdit();
            this.pictureEdit1 = new PictureEdit();
            this.labelControlStrona = new LabelControl();
            this.labelControlIkony = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.rodzajLicencjiLabel = new Label();
            this.labelDataWaznosciSubskrypcji = new Label();
            this.label4 = new Label();
            this.labelNrLicencji = new Label();
            this.label3 = new Label();
            this.labelLicencja = new Label();
            this.label1 = new Label();
            this.labelControlLekiRefundowane = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            ((ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.BorderStyle = BorderStyles.NoBorder;
            this.labelControl1.Location = new Point(164, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(165, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Copyright by © 2016 Contoso Labs";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(164, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(109, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Doctor's Office System";
            // 
            // labelControlWersja
            // 
            this.labelControlWersja.BorderStyle = BorderStyles.NoBorder;
            this.labelControlWersja.Location = new Point(164, 126);
            this.labelControlWersja.Name = "labelControlWersja";
            this.labelControlWersja.Size = new Size(75, 13);
            this.labelControlWersja.TabIndex = 10;
            this.labelControlWersja.Text = "Wersja: 2012.1";
            // 
            // simpleButtonZamknij
            // 
            this.simpleButtonZamknij.DialogResult = DialogResult.Cancel;
            this.simpleButtonZamknij.Location = new Point(313, 298);
            this.simpleButtonZamknij.Name = "simpleButtonZamknij";
            this.simpleButtonZamknij.Size = new Size(75, 23);
            this.simpleButtonZamknij.TabIndex = 11;
            this.simpleButtonZamknij.Text = "Zamknij";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(26, 253);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(31, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Ikony:";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = OBDAVIA.Surgery.Properties.Resources.Expand;
            this.pictureEdit2.Location = new Point(5, 74);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new Size(128, 128);
            this.pictureEdit2.TabIndex = 9;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = Cursors.Hand;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(26, 197);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new Size(155, 48);
            this.pictureEdit1.TabIndex = 8;
            this.pictureEdit1.Click += new EventHandler(this.pictureEdit1_Click);
            // 
            // labelControlStrona
            // 
            this.labelControlStrona.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.labelControlStrona.Appearance.ForeColor = Color.Navy;
            this.labelControlStrona.Cursor = Cursors.Hand;
            this.labelControlStrona.Location = new Point(164, 145);
            this.labelControlStrona.Name = "labelControlStrona";
            this.labelControlStrona.Size = new Size(158, 16);
            this.labelControlStrona.TabIndex = 15;
            this.labelControlStrona.Text = "http://www.clinic-software.example";
            this.labelControlStrona.Click += new EventHandler(this.labelControlStrona_Click);
            // 
            // labelControlIkony
            // 
            this.labelControlIkony.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.labelControlIkony.Appearance.ForeColor = Color.Navy;
            this.labelControlIkony.Cursor = Cursors.Hand;
            this.labelControlIkony.Location = new Point(63, 253);
            this.labelControlIkony.Name = "labelControlIkony";
            this.labelControlIkony.Size = new Size(134, 13);
            this.labelControlIkony.TabIndex = 16;
            this.labelControlIkony.Text = "http://www.syncfusion.com";
            this.labelControlIkony.Click += new EventHandler(this.labelControlIkony_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.rodzajLicencjiLabel);
            this.panelControl1.Controls.Add(this.labelDataWaznosciSubskrypcji);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.labelNrLicencji);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.labelLicencja);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Location = new Point(1, 1);
            this.panelControl1.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(398, 68);
            this.panelControl1.TabIndex = 17;
            // 
            // rodzajLicencjiLabel
            // 
            this.rodzajLicencjiLabel.AutoSize = true;
            this.rodzajLicencjiLabel.BackColor = Color.Transparent;
            this.rodzajLicencjiLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.rodzajLicencjiLabel.ForeColor = Color.SteelBlue;
            this.rodzajLicencjiLabel.Location = new Point(315, 9);
            this.rodzajLicencjiLabel.Name = "rodzajLicencjiLabel";
            this.rodzajLicencjiLabel.Size = new Size(80, 13);
            this.rodzajLicencjiLabel.TabIndex = 6;
            this.rodzajLicencjiLabel.Text = "Licencja dla:";
            // 
            // labelDataWaznosciSubskrypcji
            // 
            this.labelDataWaznosciSubskrypcji.AutoSize = true;
            this.labelDataWaznosciSubskrypcji.BackColor = Color.Transparent;
            this.labelDataWaznosciSubskrypcji.ForeColor = Color.Black;
            this.labelDataWaznosciSubskrypcji.Location = new Point(328, 53);
            this.labelDataWaznosciSubskrypcji.Name = "labelDataWaznosciSubskrypcji";
            this.labelDataWaznosciSubskrypcji.Size = new Size(67, 13);
            this.labelDataWaznosciSubskrypcji.TabIndex = 5;
            this.labelDataWaznosciSubskrypcji.Text = "Licencja dla:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.SteelBlue;
            this.label4.Location = new Point(187, 53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(135, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data ważności subskrypcji:";
            // 
            // labelNrLicencji
            // 
            this.labelNrLicencji.AutoSize = true;
            this.labelNrLicencji.BackColor = Color.Transparent;
            this.labelNrLicencji.ForeColor = Color.Black;
            this.labelNrLicencji.Location = new Point(84, 53);
            this.labelNrLicencji.Name = "labelNrLicencji";
            this.labelNrLicencji.Size = new Size(67, 13);
            this.labelNrLicencji.TabIndex = 3;
            this.labelNrLicencji.Text = "Licencja dla:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.SteelBlue;
            this.label3.Location = new Point(2, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Numer licencji:";
            // 
            // labelLicencja
            // 
            this.labelLicencja.BackColor = Color.Transparent;
            this.labelLicencja.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelLicencja.ForeColor = Color.Black;
            this.labelLicencja.Location = new Point(2, 22);
            this.labelLicencja.Name = "labelLicencja";
            this.labelLicencja.Size = new Size(393, 31);
            this.labelLicencja.TabIndex = 1;
            this.labelLicencja.Text = "Licencja dla: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.SteelBlue;
            this.label1.Location = new Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Licencja dla:";
            // 
            // labelControlLekiRefundowane
            // 
            this.labelControlLekiRefundowane.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.labelControlLekiRefundowane.Appearance.ForeColor = Color.Navy;
            this.labelControlLekiRefundowane.Cursor = Cursors.Hand;
            this.labelControlLekiRefundowane.Location = new Point(121, 272);
            this.labelControlLekiRefundowane.Name = "labelControlLekiRefundowane";
            this.labelControlLekiRefundowane.Size = new Size(104, 13);
            this.labelControlLekiRefundowane.TabIndex = 19;
            this.labelControlLekiRefundowane.Text = "http://drug-list.example";
            this.labelControlLekiRefundowane.Click += new EventHandler(this.labelControlLekiRefundowane_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(26, 272);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(89, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Leki refundowane:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Appearance.ForeColor = Color.Navy;
            this.labelControl4.Cursor = Cursors.Hand;
            this.labelControl4.Location = new Point(164, 167);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(85, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Umowa licencyjna";
            this.labelControl4.Click += new EventHandler(this.labelControl4_Click);
            // 
            // OProgramie
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.simpleButtonZamknij;
            this.ClientSize = new Size(400, 331);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControlLekiRefundowane);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControlIkony);
            this.Controls.Add(this.labelControlStrona);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.simpleButtonZamknij);
            this.Controls.Add(this.labelControlWersja);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "OProgramie";
            this.Text = "O programie";
            this.KeyDown += new KeyEventHandler(this.OProgramie_KeyDown);
            ((ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
