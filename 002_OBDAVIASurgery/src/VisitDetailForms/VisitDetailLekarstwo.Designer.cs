namespace OBDAVIA.Surgery.VisitDetailForms
{
    partial class VisitDetailLekarstwo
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.checkEditReceptura = new DevExpress.XtraEditors.CheckEdit();
            this.visitDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControlReceptura = new DevExpress.XtraEditors.GroupControl();
            this.textEditVehiculum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCorrigens = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRemedium = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBasis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReceptura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReceptura)).BeginInit();
            this.groupControlReceptura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVehiculum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrigens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBasis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditReceptura
            // 
            this.checkEditReceptura.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.visitDetailBindingSource, "LekReceptura", true));
            this.checkEditReceptura.Location = new System.Drawing.Point(63, 3);
            this.checkEditReceptura.Name = "checkEditReceptura";
            this.checkEditReceptura.Properties.Caption = "Receptura";
            this.checkEditReceptura.Properties.ValueChecked = "T";
            this.checkEditReceptura.Properties.ValueUnchecked = "N";
            this.checkEditReceptura.Size = new System.Drawing.Size(75, 18);
            toolTipItem1.Text = "Zaznaczenia oznacza przygotowanie leku na cepeturę";
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditReceptura.SuperTip = superToolTip1;
            this.checkEditReceptura.TabIndex = 0;
            this.checkEditReceptura.CheckedChanged += new System.EventHandler(this.checkEditReceptura_CheckedChanged);
            // 
            // visitDetailBindingSource
            // 
            this.visitDetailBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit_Detail);
            // 
            // groupControlReceptura
            // 
            this.groupControlReceptura.Controls.Add(this.textEditVehiculum);
            this.groupControlReceptura.Controls.Add(this.labelControl4);
            this.groupControlReceptura.Controls.Add(this.textEditCorrigens);
            this.groupControlReceptura.Controls.Add(this.labelControl3);
            this.groupControlReceptura.Controls.Add(this.textEditRemedium);
            this.groupControlReceptura.Controls.Add(this.labelControl2);
            this.groupControlReceptura.Controls.Add(this.textEditBasis);
            this.groupControlReceptura.Controls.Add(this.labelControl1);
            this.groupControlReceptura.Location = new System.Drawing.Point(5, 27);
            this.groupControlReceptura.Name = "groupControlReceptura";
            this.groupControlReceptura.Size = new System.Drawing.Size(472, 130);
            this.groupControlReceptura.TabIndex = 1;
            this.groupControlReceptura.Text = "Składniki receptury";
            this.groupControlReceptura.Visible = false;
            // 
            // textEditVehiculum
            // 
            this.textEditVehiculum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.visitDetailBindingSource, "LekRecepturaVehiculum", true));
            this.textEditVehiculum.Location = new System.Drawing.Point(60, 103);
            this.textEditVehiculum.Name = "textEditVehiculum";
            this.textEditVehiculum.Size = new System.Drawing.Size(408, 20);
            this.textEditVehiculum.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Vehiculum";
            // 
            // textEditCorrigens
            // 
            this.textEditCorrigens.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.visitDetailBindingSource, "LekRecepturaCorrigens", true));
            this.textEditCorrigens.Location = new System.Drawing.Point(60, 77);
            this.textEditCorrigens.Name = "textEditCorrigens";
            this.textEditCorrigens.Size = new System.Drawing.Size(408, 20);
            this.textEditCorrigens.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Corrigens";
            // 
            // textEditRemedium
            // 
            this.textEditRemedium.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.visitDetailBindingSource, "LekRecepturaRemedium", true));
            this.textEditRemedium.Location = new System.Drawing.Point(60, 51);
            this.textEditRemedium.Name = "textEditRemedium";
            this.textEditRemedium.Size = new System.Drawing.Size(408, 20);
            this.textEditRemedium.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Remedium";
            // 
            // textEditBasis
            // 
            this.textEditBasis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.visitDetailBindingSource, "LekRecepturaBasis", true));
            this.textEditBasis.Location = new System.Drawing.Point(60, 25);
            this.textEditBasis.Name = "textEditBasis";
            this.textEditBasis.Size = new System.Drawing.Size(408, 20);
            this.textEditBasis.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Basis";
            // 
            // VisitDetailLekarstwo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlReceptura);
            this.Controls.Add(this.checkEditReceptura);
            this.Name = "VisitDetailLekarstwo";
            this.Size = new System.Drawing.Size(480, 163);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReceptura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReceptura)).EndInit();
            this.groupControlReceptura.ResumeLayout(false);
            this.groupControlReceptura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVehiculum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrigens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBasis.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditReceptura;
        private System.Windows.Forms.BindingSource visitDetailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControlReceptura;
        private DevExpress.XtraEditors.TextEdit textEditBasis;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditVehiculum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditCorrigens;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditRemedium;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
