namespace OBDAVIA.Surgery
{
    partial class BackupForm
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFolderKopii = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWykonaj = new DevExpress.XtraEditors.SimpleButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolderKopii.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.buttonEditFolderKopii);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(632, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Ustawienia kopii zapasowej";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(161, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Folder kopii zapasowej";
            // 
            // buttonEditFolderKopii
            // 
            this.buttonEditFolderKopii.Location = new System.Drawing.Point(179, 35);
            this.buttonEditFolderKopii.Name = "buttonEditFolderKopii";
            this.buttonEditFolderKopii.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonEditFolderKopii.Properties.Appearance.Options.UseFont = true;
            toolTipItem1.Text = "Wskaż folder, do którego będzie mógł zostać wykonana kopia zapasowa danych, wprowadzonych pików i dokumentów";
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonEditFolderKopii.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::OBDAVIA.Surgery.Properties.Resources.Open_16x16Gray, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.buttonEditFolderKopii.Properties.ReadOnly = true;
            this.buttonEditFolderKopii.Size = new System.Drawing.Size(448, 26);
            toolTipItem2.Text = "Folder do którego zostanie wykonany backup pliku bazy danych oraz wprowadzonych dokumentów i plików";
            superToolTip2.Items.Add(toolTipItem2);
            this.buttonEditFolderKopii.SuperTip = superToolTip2;
            this.buttonEditFolderKopii.TabIndex = 0;
            this.buttonEditFolderKopii.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFolderKopii_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonAnuluj);
            this.panelControl1.Controls.Add(this.simpleButtonWykonaj);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 81);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(632, 47);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButtonAnuluj
            // 
            this.simpleButtonAnuluj.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAnuluj.Appearance.Options.UseFont = true;
            this.simpleButtonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAnuluj.Image = global::OBDAVIA.Surgery.Properties.Resources.Arrow_Right_2;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(504, 5);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(116, 37);
            this.simpleButtonAnuluj.TabIndex = 1;
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // simpleButtonWykonaj
            // 
            this.simpleButtonWykonaj.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonWykonaj.Appearance.Options.UseFont = true;
            this.simpleButtonWykonaj.Image = global::OBDAVIA.Surgery.Properties.Resources.Drive_Download1;
            this.simpleButtonWykonaj.Location = new System.Drawing.Point(349, 5);
            this.simpleButtonWykonaj.Name = "simpleButtonWykonaj";
            this.simpleButtonWykonaj.Size = new System.Drawing.Size(124, 37);
            this.simpleButtonWykonaj.TabIndex = 0;
            this.simpleButtonWykonaj.Text = "Wykonaj";
            this.simpleButtonWykonaj.Click += new System.EventHandler(this.simpleButtonWykonaj_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.ShowReadOnly = true;
            // 
            // BackupForm
            // 
            this.AcceptButton = this.simpleButtonWykonaj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(632, 128);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "BackupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kopia zapasowa danych programu";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolderKopii.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFolderKopii;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnuluj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWykonaj;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
