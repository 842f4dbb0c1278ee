namespace OBDAVIA.Surgery.Views
{
    partial class ExaminationsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colVisit = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colNazwaTypu = new DevExpress.XtraGrid.Columns.GridColumn();
            colRozpoznanie_icd10_kod = new DevExpress.XtraGrid.Columns.GridColumn();
            liczbaPozycjiLabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)StatusPanelControl).BeginInit();
            this.StatusPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ViewBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Layout).BeginInit();
            this.Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SummaryLayoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoPanelControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PodsumowanieLayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit2).BeginInit();
            SuspendLayout();
            // 
            // GridPanel
            // 
            GridPanel.Controls.Add(gridControl1);
            GridPanel.Size = new System.Drawing.Size(740, 438);
            // 
            // StatusPanelControl
            // 
            this.StatusPanelControl.Controls.Add(this.liczbaPozycjiLabelControl);
            this.StatusPanelControl.Controls.Add(this.labelControl1);
            this.StatusPanelControl.Location = new System.Drawing.Point(24, 485);
            this.StatusPanelControl.Size = new System.Drawing.Size(716, 21);
            this.StatusPanelControl.Visible = true;
            // 
            // ViewBindingSource
            // 
            ViewBindingSource.DataSource = typeof(BusinessObjects.Visit_Detail);
            // 
            // Layout
            // 
            Layout.Location = new System.Drawing.Point(0, 34);
            Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1015, 315, 250, 350);
            Layout.Size = new System.Drawing.Size(764, 530);
            Layout.Controls.SetChildIndex(GridPanel, 0);
            Layout.Controls.SetChildIndex(this.StatusPanelControl, 0);
            // 
            // SummaryLayoutControlGroup
            // 
            this.SummaryLayoutControlGroup.Location = new System.Drawing.Point(0, 442);
            this.SummaryLayoutControlGroup.Size = new System.Drawing.Size(744, 68);
            this.SummaryLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // PodsumowanieLayoutControlItem
            // 
            this.PodsumowanieLayoutControlItem.MinSize = new System.Drawing.Size(104, 24);
            this.PodsumowanieLayoutControlItem.Size = new System.Drawing.Size(720, 25);
            this.PodsumowanieLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = ViewBindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemHyperLinkEdit1, repositoryItemHyperLinkEdit2 });
            gridControl1.Size = new System.Drawing.Size(740, 438);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            gridView1.Appearance.Preview.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colVisit, gridColumn2, gridColumn1, colNazwaTypu, colRozpoznanie_icd10_kod });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsFind.SearchInPreview = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowPreview = true;
            gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.PreviewFieldName = "TextForExaminetionsView";
            gridView1.CustomDrawRowPreview += gridView1_CustomDrawRowPreview;
            gridView1.SelectionChanged += gridView1_SelectionChanged;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.KeyDown += gridView1_KeyDown;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.RowCountChanged += gridView1_RowCountChanged;
            // 
            // colVisit
            // 
            colVisit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            colVisit.AppearanceCell.Options.UseFont = true;
            colVisit.Caption = "Data";
            colVisit.ColumnEdit = repositoryItemHyperLinkEdit1;
            colVisit.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            colVisit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colVisit.FieldName = "Visit.Data_godzina";
            colVisit.Name = "colVisit";
            colVisit.OptionsColumn.FixedWidth = true;
            colVisit.OptionsColumn.ReadOnly = true;
            colVisit.Visible = true;
            colVisit.VisibleIndex = 0;
            colVisit.Width = 130;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            repositoryItemHyperLinkEdit1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            repositoryItemHyperLinkEdit1.Appearance.Options.UseForeColor = true;
            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            repositoryItemHyperLinkEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            repositoryItemHyperLinkEdit1.Click += repositoryItemHyperLinkEdit1_Click;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Status";
            gridColumn2.FieldName = "Visit.NazwaTypu";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.FixedWidth = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Pacjent";
            gridColumn1.ColumnEdit = repositoryItemHyperLinkEdit2;
            gridColumn1.FieldName = "Visit.Pacjent.NazwiskoImiePesel";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 220;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            repositoryItemHyperLinkEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            repositoryItemHyperLinkEdit2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            repositoryItemHyperLinkEdit2.Appearance.Options.UseFont = true;
            repositoryItemHyperLinkEdit2.Appearance.Options.UseForeColor = true;
            repositoryItemHyperLinkEdit2.AutoHeight = false;
            repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            repositoryItemHyperLinkEdit2.Click += repositoryItemHyperLinkEdit2_Click;
            // 
            // colNazwaTypu
            // 
            colNazwaTypu.Caption = "Rodzaj badania";
            colNazwaTypu.FieldName = "NazwaTypu";
            colNazwaTypu.Name = "colNazwaTypu";
            colNazwaTypu.OptionsColumn.AllowEdit = false;
            colNazwaTypu.OptionsColumn.FixedWidth = true;
            colNazwaTypu.OptionsColumn.ReadOnly = true;
            colNazwaTypu.Visible = true;
            colNazwaTypu.VisibleIndex = 3;
            colNazwaTypu.Width = 120;
            // 
            // colRozpoznanie_icd10_kod
            // 
            colRozpoznanie_icd10_kod.Caption = "Icd9/Icd10";
            colRozpoznanie_icd10_kod.FieldName = "Icd9Icd10AsString";
            colRozpoznanie_icd10_kod.Name = "colRozpoznanie_icd10_kod";
            colRozpoznanie_icd10_kod.OptionsColumn.AllowEdit = false;
            colRozpoznanie_icd10_kod.Visible = true;
            colRozpoznanie_icd10_kod.VisibleIndex = 4;
            colRozpoznanie_icd10_kod.Width = 193;
            // 
            // liczbaPozycjiLabelControl
            // 
            liczbaPozycjiLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            liczbaPozycjiLabelControl.Location = new System.Drawing.Point(78, 2);
            liczbaPozycjiLabelControl.Name = "liczbaPozycjiLabelControl";
            liczbaPozycjiLabelControl.Size = new System.Drawing.Size(85, 16);
            liczbaPozycjiLabelControl.TabIndex = 16;
            liczbaPozycjiLabelControl.Text = "labelControl2";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(69, 13);
            labelControl1.TabIndex = 15;
            labelControl1.Text = "Liczba pozycji:";
            // 
            // ExaminationsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ExaminationsView";
            GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)StatusPanelControl).EndInit();
            this.StatusPanelControl.ResumeLayout(false);
            this.StatusPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ViewBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)Layout).EndInit();
            this.Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SummaryLayoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoPanelControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)PodsumowanieLayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit2).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colVisit;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypu;
        private DevExpress.XtraGrid.Columns.GridColumn colRozpoznanie_icd10_kod;
        private DevExpress.XtraEditors.LabelControl liczbaPozycjiLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
    }
}
