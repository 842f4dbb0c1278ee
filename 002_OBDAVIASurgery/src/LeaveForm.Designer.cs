namespace OBDAVIA.Surgery
{
    partial class LeaveForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonWydruk = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControl2.Size = new System.Drawing.Size(684, 556);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonExit);
            this.panelControl1.Controls.Add(this.simpleButtonWydruk);
            this.panelControl1.Controls.Add(this.simpleButtonZapisz);
            this.panelControl1.Controls.Add(this.simpleButtonAnuluj);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 556);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(684, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButtonWydruk
            // 
            this.simpleButtonWydruk.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonWydruk.Appearance.Options.UseFont = true;
            this.simpleButtonWydruk.Location = new System.Drawing.Point(12, 5);
            this.simpleButtonWydruk.Name = "simpleButtonWydruk";
            this.simpleButtonWydruk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonWydruk.TabIndex = 0;
            this.simpleButtonWydruk.Text = "Wydruk";
            this.simpleButtonWydruk.Click += new System.EventHandler(this.simpleButtonWydruk_Click);
            // 
            // simpleButtonZapisz
            // 
            this.simpleButtonZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonZapisz.Appearance.Options.UseFont = true;
            this.simpleButtonZapisz.Location = new System.Drawing.Point(378, 6);
            this.simpleButtonZapisz.Name = "simpleButtonZapisz";
            this.simpleButtonZapisz.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZapisz.TabIndex = 1;
            this.simpleButtonZapisz.Text = "Zapisz";
            this.simpleButtonZapisz.Click += new System.EventHandler(this.simpleButtonZapisz_Click);
            // 
            // simpleButtonAnuluj
            // 
            this.simpleButtonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAnuluj.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAnuluj.Appearance.Options.UseFont = true;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(459, 6);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAnuluj.TabIndex = 2;
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.simpleButtonAnuluj.Click += new System.EventHandler(this.simpleButtonAnuluj_Click);
            // 
            // simpleButtonExit
            // 
            this.simpleButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonExit.Appearance.Options.UseFont = true;
            this.simpleButtonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonExit.Location = new System.Drawing.Point(597, 6);
            this.simpleButtonExit.Name = "simpleButtonExit";
            this.simpleButtonExit.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonExit.TabIndex = 3;
            this.simpleButtonExit.Text = "Zamknij";
            // 
            // LeaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonExit;
            this.ClientSize = new System.Drawing.Size(684, 589);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "LeaveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zwolnienie lekarskie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LeaveForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWydruk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZapisz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnuluj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExit;
    }
}
