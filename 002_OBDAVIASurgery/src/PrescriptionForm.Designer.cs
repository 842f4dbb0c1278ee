namespace OBDAVIA.Surgery
{
    partial class PrescriptionForm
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
        /// Panel z edytorem recepty i pasek przycisków u dołu.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonWydruk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWybierzPacjenta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNowyPacjent = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOtworzPacjenta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(824, 600);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonWydruk);
            this.panelControl1.Controls.Add(this.simpleButtonWybierzPacjenta);
            this.panelControl1.Controls.Add(this.simpleButtonNowyPacjent);
            this.panelControl1.Controls.Add(this.simpleButtonOtworzPacjenta);
            this.panelControl1.Controls.Add(this.simpleButtonZapisz);
            this.panelControl1.Controls.Add(this.simpleButtonAnuluj);
            this.panelControl1.Controls.Add(this.simpleButtonExit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 600);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(824, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButtonWydruk
            // 
            this.simpleButtonWydruk.Location = new System.Drawing.Point(12, 5);
            this.simpleButtonWydruk.Name = "simpleButtonWydruk";
            this.simpleButtonWydruk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonWydruk.TabIndex = 0;
            this.simpleButtonWydruk.Text = "Wydruk";
            this.simpleButtonWydruk.Click += new System.EventHandler(this.simpleButtonWydruk_Click);
            // 
            // simpleButtonWybierzPacjenta
            // 
            this.simpleButtonWybierzPacjenta.Location = new System.Drawing.Point(93, 5);
            this.simpleButtonWybierzPacjenta.Name = "simpleButtonWybierzPacjenta";
            this.simpleButtonWybierzPacjenta.Size = new System.Drawing.Size(131, 23);
            this.simpleButtonWybierzPacjenta.TabIndex = 1;
            this.simpleButtonWybierzPacjenta.Text = "Wybierz pacjenta";
            this.simpleButtonWybierzPacjenta.Click += new System.EventHandler(this.simpleButtonWybierzPacjenta_Click);
            // 
            // simpleButtonNowyPacjent
            // 
            this.simpleButtonNowyPacjent.Location = new System.Drawing.Point(230, 5);
            this.simpleButtonNowyPacjent.Name = "simpleButtonNowyPacjent";
            this.simpleButtonNowyPacjent.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonNowyPacjent.TabIndex = 2;
            this.simpleButtonNowyPacjent.Text = "Nowy pacjent";
            this.simpleButtonNowyPacjent.Click += new System.EventHandler(this.simpleButtonNowyPacjent_Click);
            // 
            // simpleButtonOtworzPacjenta
            // 
            this.simpleButtonOtworzPacjenta.Location = new System.Drawing.Point(336, 5);
            this.simpleButtonOtworzPacjenta.Name = "simpleButtonOtworzPacjenta";
            this.simpleButtonOtworzPacjenta.Size = new System.Drawing.Size(110, 23);
            this.simpleButtonOtworzPacjenta.TabIndex = 3;
            this.simpleButtonOtworzPacjenta.Text = "Otwórz pacjenta";
            this.simpleButtonOtworzPacjenta.Click += new System.EventHandler(this.simpleButtonOtworzPacjenta_Click);
            // 
            // simpleButtonZapisz
            // 
            this.simpleButtonZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZapisz.Location = new System.Drawing.Point(578, 5);
            this.simpleButtonZapisz.Name = "simpleButtonZapisz";
            this.simpleButtonZapisz.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZapisz.TabIndex = 4;
            this.simpleButtonZapisz.Text = "Zapisz";
            this.simpleButtonZapisz.Click += new System.EventHandler(this.simpleButtonZapisz_Click);
            // 
            // simpleButtonAnuluj
            // 
            this.simpleButtonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(659, 5);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAnuluj.TabIndex = 5;
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.simpleButtonAnuluj.Click += new System.EventHandler(this.simpleButtonAnuluj_Click);
            // 
            // simpleButtonExit
            // 
            this.simpleButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonExit.Location = new System.Drawing.Point(740, 5);
            this.simpleButtonExit.Name = "simpleButtonExit";
            this.simpleButtonExit.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonExit.TabIndex = 6;
            this.simpleButtonExit.Text = "Zamknij";
            // 
            // PrescriptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonExit;
            this.ClientSize = new System.Drawing.Size(824, 633);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "PrescriptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recepta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrescriptionForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrescriptionForm_FormClosed);
            this.LocationChanged += new System.EventHandler(this.PrescriptionForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.PrescriptionForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWydruk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWybierzPacjenta;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNowyPacjent;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOtworzPacjenta;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZapisz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnuluj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExit;
    }
}
