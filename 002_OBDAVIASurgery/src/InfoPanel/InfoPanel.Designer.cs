namespace OBDAVIA.Surgery.InfoPanel {
	partial class InfoPanel {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.titleLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
			this.ContentPanelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentPanelControl
			// 
			this.ContentPanelControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ContentPanelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ContentPanelControl.Appearance.Options.UseBackColor = true;
			this.ContentPanelControl.Appearance.Options.UseFont = true;
			this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ContentPanelControl.Controls.Add(this.pictureBox1);
			this.ContentPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentPanelControl.Location = new System.Drawing.Point(0, 25);
			this.ContentPanelControl.Name = "ContentPanelControl";
			this.ContentPanelControl.Size = new System.Drawing.Size(551, 132);
			this.ContentPanelControl.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::OBDAVIA.Surgery.Properties.Resources.Sad;
			this.pictureBox1.Location = new System.Drawing.Point(3, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// titleLabelControl
			// 
			this.titleLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.titleLabelControl.Location = new System.Drawing.Point(3, 1);
			this.titleLabelControl.Name = "titleLabelControl";
			this.titleLabelControl.Size = new System.Drawing.Size(49, 21);
			this.titleLabelControl.TabIndex = 0;
			this.titleLabelControl.Text = "Uwaga";
			// 
			// closeSimpleButton
			// 
			this.closeSimpleButton.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.closeSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.closeSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.closeSimpleButton.Appearance.Options.UseFont = true;
			this.closeSimpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.closeSimpleButton.Image = global::OBDAVIA.Surgery.Properties.Resources.close_16x16;
			this.closeSimpleButton.Location = new System.Drawing.Point(483, 3);
			this.closeSimpleButton.Name = "closeSimpleButton";
			this.closeSimpleButton.Size = new System.Drawing.Size(65, 19);
			toolTipTitleItem1.Text = "Zamknij panel";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Zamknięcie panelu z informacją na temat wyświetlanych danych";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.closeSimpleButton.SuperTip = superToolTip1;
			this.closeSimpleButton.TabIndex = 1;
			this.closeSimpleButton.Text = "Zamknij";
			this.closeSimpleButton.Click += new System.EventHandler(this.closeSimpleButton_Click);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.closeSimpleButton);
			this.panelControl1.Controls.Add(this.titleLabelControl);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(551, 25);
			this.panelControl1.TabIndex = 0;
			// 
			// InfoPanel
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.ContentPanelControl);
			this.Controls.Add(this.panelControl1);
			this.DoubleBuffered = true;
			this.Name = "InfoPanel";
			this.Size = new System.Drawing.Size(551, 157);
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
			this.ContentPanelControl.ResumeLayout(false);
			this.ContentPanelControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
		private DevExpress.XtraEditors.LabelControl titleLabelControl;
		protected DevExpress.XtraEditors.PanelControl ContentPanelControl;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
	}
}
