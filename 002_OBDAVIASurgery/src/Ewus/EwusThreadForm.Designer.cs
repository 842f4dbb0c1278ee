namespace OBDAVIA.Surgery.Ewus
{
    partial class EwusThreadForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBreak = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(307, 30);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Pobieranie danych z serwisu eWUŚ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Location = new System.Drawing.Point(13, 51);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(169, 21);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Logowanie do serwisu";
            // 
            // simpleButtonBreak
            // 
            this.simpleButtonBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBreak.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonBreak.Appearance.Options.UseFont = true;
            this.simpleButtonBreak.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonBreak.Location = new System.Drawing.Point(380, 80);
            this.simpleButtonBreak.Name = "simpleButtonBreak";
            this.simpleButtonBreak.Size = new System.Drawing.Size(87, 30);
            this.simpleButtonBreak.TabIndex = 2;
            this.simpleButtonBreak.Text = "Przerwij";
            this.simpleButtonBreak.Click += new System.EventHandler(this.simpleButtonBreak_Click);
            // 
            // EwusThreadForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonBreak;
            this.ClientSize = new System.Drawing.Size(479, 114);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButtonBreak);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EwusThreadForm";
            this.Text = "Progres";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBreak;
    }
}
