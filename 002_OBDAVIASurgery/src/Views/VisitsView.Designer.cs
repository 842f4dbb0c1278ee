namespace OBDAVIA.Surgery.Views
{
    partial class VisitsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colNazwaTypu = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.buttonMoreLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.visitDetailsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.printLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.pozycjaKartyPacjentaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajToString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWizytaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrStatystycznyChoroby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyPierwszeZachorowanie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNiezdolnoscDoPracyOdDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydrukDlaPacjenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.visitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.telefonLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.patientLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.usunWizyteLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.zmianaTerminuLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.otworzLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.usunWizyteLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.telefonDetailLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.printLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.buttonOpenVisitlLyoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colPacjentNazwa = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colName = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colTemat = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colDescription = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colDataGodzina = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutViewField_colDataGodzina = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colStatus = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colStatus = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.nrLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colGabinet = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colGabinet = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colBrutto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colBrutto = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colZaplacono = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colZaplacono = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colDo_zaplaty = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colDo_zaplaty = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colDomowa_adres = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_colUwagi = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colPacjentPesel = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colPacjent = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.doZaplatyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.naleznosciLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.liczbaPozycjiLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPanelControl)).BeginInit();
            this.StatusPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout)).BeginInit();
            this.Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitDetailsLayoutControl)).BeginInit();
            this.visitDetailsLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaKartyPacjentaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usunWizyteLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonDetailLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDataGodzina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colGabinet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colZaplacono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDo_zaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUwagi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPacjent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.popupContainerControl1);
            this.GridPanel.Controls.Add(this.gridControl1);
            this.GridPanel.Size = new System.Drawing.Size(734, 484);
            // 
            // StatusPanelControl
            // 
            this.StatusPanelControl.Controls.Add(this.doZaplatyLabelControl);
            this.StatusPanelControl.Controls.Add(this.labelControl5);
            this.StatusPanelControl.Controls.Add(this.naleznosciLabelControl);
            this.StatusPanelControl.Controls.Add(this.labelControl3);
            this.StatusPanelControl.Controls.Add(this.liczbaPozycjiLabelControl);
            this.StatusPanelControl.Controls.Add(this.labelControl1);
            this.StatusPanelControl.Location = new System.Drawing.Point(24, 531);
            this.StatusPanelControl.Size = new System.Drawing.Size(710, 40);
            // 
            // ViewBindingSource
            // 
            this.ViewBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit);
            // 
            // Layout
            // 
            this.Layout.Location = new System.Drawing.Point(3, 37);
            this.Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(779, 427, 250, 350);
            this.Layout.Size = new System.Drawing.Size(758, 595);
            this.Layout.Controls.SetChildIndex(this.GridPanel, 0);
            this.Layout.Controls.SetChildIndex(this.StatusPanelControl, 0);
            // 
            // SummaryLayoutControlGroup
            // 
            this.SummaryLayoutControlGroup.Location = new System.Drawing.Point(0, 488);
            this.SummaryLayoutControlGroup.Size = new System.Drawing.Size(738, 87);
            // 
            // infoPanelControl
            // 
            this.infoPanelControl.Location = new System.Drawing.Point(3, 3);
            this.infoPanelControl.Size = new System.Drawing.Size(758, 34);
            // 
            // PodsumowanieLayoutControlItem
            // 
            this.PodsumowanieLayoutControlItem.MinSize = new System.Drawing.Size(104, 24);
            this.PodsumowanieLayoutControlItem.Size = new System.Drawing.Size(714, 44);
            this.PodsumowanieLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ViewBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.layoutView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl1.Size = new System.Drawing.Size(734, 484);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            // 
            // layoutView1
            // 
            this.layoutView1.Appearance.FocusedCardCaption.BackColor = System.Drawing.Color.Silver;
            this.layoutView1.Appearance.FocusedCardCaption.BackColor2 = System.Drawing.Color.Gainsboro;
            this.layoutView1.Appearance.FocusedCardCaption.Options.UseBackColor = true;
            this.layoutView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView1.CardMinSize = new System.Drawing.Size(705, 48);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colNazwaTypu,
            this.buttonMoreLayoutViewColumn,
            this.buttonOpenVisitlLyoutViewColumn,
            this.colPacjentNazwa,
            this.colTemat,
            this.colDataGodzina,
            this.colStatus,
            this.nrLayoutViewColumn,
            this.colGabinet,
            this.colBrutto,
            this.colZaplacono,
            this.colDo_zaplaty,
            this.colDomowa_adres,
            this.colPacjentPesel,
            this.layoutViewColumn1});
            this.layoutView1.GridControl = this.gridControl1;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colStatus,
            this.layoutViewField_colDescription,
            this.layoutViewField_colZaplacono,
            this.layoutViewField_layoutViewColumn1_2});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutView1.OptionsBehavior.AllowRuntimeCustomization = false;
            this.layoutView1.OptionsBehavior.AutoFocusNewCard = true;
            this.layoutView1.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Vertical;
            this.layoutView1.OptionsItemText.TextToControlDistance = 10;
            this.layoutView1.OptionsMultiRecordMode.StretchCardToViewHeight = true;
            this.layoutView1.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.layoutView1.OptionsSelection.MultiSelect = true;
            this.layoutView1.OptionsSingleRecordMode.CardAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Center;
            this.layoutView1.OptionsSingleRecordMode.StretchCardToViewHeight = true;
            this.layoutView1.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            this.layoutView1.OptionsView.AllowHotTrackFields = false;
            this.layoutView1.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutView1.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Center;
            this.layoutView1.OptionsView.ShowCardBorderIfCaptionHidden = false;
            this.layoutView1.OptionsView.ShowCardCaption = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowCardLines = false;
            this.layoutView1.OptionsView.ShowHeaderPanel = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            this.layoutView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.layoutView1_SelectionChanged);
            this.layoutView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.layoutView1_FocusedRowChanged);
            this.layoutView1.DoubleClick += new System.EventHandler(this.layoutView1_DoubleClick);
            this.layoutView1.RowCountChanged += new System.EventHandler(this.layoutView1_RowCountChanged);
            // 
            // colNazwaTypu
            // 
            this.colNazwaTypu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colNazwaTypu.AppearanceCell.Options.UseFont = true;
            this.colNazwaTypu.FieldName = "NazwaTypu";
            this.colNazwaTypu.LayoutViewField = this.layoutViewField_colId;
            this.colNazwaTypu.Name = "colNazwaTypu";
            this.colNazwaTypu.OptionsColumn.AllowEdit = false;
            this.colNazwaTypu.OptionsColumn.AllowFocus = false;
            this.colNazwaTypu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNazwaTypu.OptionsColumn.AllowSize = false;
            this.colNazwaTypu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNazwaTypu.OptionsColumn.ReadOnly = true;
            this.colNazwaTypu.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // layoutViewField_colId
            // 
            this.layoutViewField_colId.EditorPreferredWidth = 100;
            this.layoutViewField_colId.Location = new System.Drawing.Point(179, 0);
            this.layoutViewField_colId.MaxSize = new System.Drawing.Size(100, 24);
            this.layoutViewField_colId.MinSize = new System.Drawing.Size(100, 24);
            this.layoutViewField_colId.Name = "layoutViewField_colId";
            this.layoutViewField_colId.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colId.Size = new System.Drawing.Size(100, 24);
            this.layoutViewField_colId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colId.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colId.TextVisible = false;
            // 
            // buttonMoreLayoutViewColumn
            // 
            this.buttonMoreLayoutViewColumn.AppearanceCell.Options.UseBackColor = true;
            this.buttonMoreLayoutViewColumn.AppearanceCell.Options.UseForeColor = true;
            this.buttonMoreLayoutViewColumn.Caption = "layoutViewColumn1";
            this.buttonMoreLayoutViewColumn.ColumnEdit = this.repositoryItemPopupContainerEdit1;
            this.buttonMoreLayoutViewColumn.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.buttonMoreLayoutViewColumn.Name = "buttonMoreLayoutViewColumn";
            this.buttonMoreLayoutViewColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.buttonMoreLayoutViewColumn.OptionsColumn.AllowMove = false;
            this.buttonMoreLayoutViewColumn.OptionsColumn.AllowSize = false;
            this.buttonMoreLayoutViewColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.buttonMoreLayoutViewColumn.OptionsFilter.AllowFilter = false;
            this.buttonMoreLayoutViewColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.buttonMoreLayoutViewColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemPopupContainerEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemPopupContainerEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemPopupContainerEdit1_QueryPopUp);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.visitDetailsLayoutControl);
            this.popupContainerControl1.Location = new System.Drawing.Point(3, 113);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(698, 349);
            this.popupContainerControl1.TabIndex = 2;
            // 
            // visitDetailsLayoutControl
            // 
            this.visitDetailsLayoutControl.Appearance.Control.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.visitDetailsLayoutControl.Appearance.Control.Options.UseFont = true;
            this.visitDetailsLayoutControl.Controls.Add(this.printLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.gridControl2);
            this.visitDetailsLayoutControl.Controls.Add(this.labelControl4);
            this.visitDetailsLayoutControl.Controls.Add(this.telefonLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.labelControl9);
            this.visitDetailsLayoutControl.Controls.Add(this.patientLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.labelControl7);
            this.visitDetailsLayoutControl.Controls.Add(this.labelControl6);
            this.visitDetailsLayoutControl.Controls.Add(this.usunWizyteLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.zmianaTerminuLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.otworzLabelControl);
            this.visitDetailsLayoutControl.Controls.Add(this.labelControl2);
            this.visitDetailsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitDetailsLayoutControl.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.visitDetailsLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.visitDetailsLayoutControl.Name = "visitDetailsLayoutControl";
            this.visitDetailsLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1141, 281, 250, 350);
            this.visitDetailsLayoutControl.Root = this.layoutControlGroup1;
            this.visitDetailsLayoutControl.Size = new System.Drawing.Size(698, 349);
            this.visitDetailsLayoutControl.TabIndex = 0;
            this.visitDetailsLayoutControl.Text = "layoutControl1";
            // 
            // printLabelControl
            // 
            this.printLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.printLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.printLabelControl.Location = new System.Drawing.Point(514, 12);
            this.printLabelControl.Name = "printLabelControl";
            this.printLabelControl.Size = new System.Drawing.Size(44, 16);
            this.printLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.printLabelControl.TabIndex = 15;
            this.printLabelControl.Text = "Wydruk";
            this.printLabelControl.Click += new System.EventHandler(this.printLabelControl_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.pozycjaKartyPacjentaBindingSource;
            this.gridControl2.Location = new System.Drawing.Point(12, 128);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(674, 209);
            this.gridControl2.TabIndex = 14;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // pozycjaKartyPacjentaBindingSource
            // 
            this.pozycjaKartyPacjentaBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.PozycjaKartyPacjenta);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colRodzaj,
            this.colRodzajToString,
            this.colId,
            this.colWizytaId,
            this.colNazwa,
            this.colTresc,
            this.colNrStatystycznyChoroby,
            this.colCzyPierwszeZachorowanie,
            this.colNiezdolnoscDoPracyOdDo,
            this.colKwota,
            this.colLp,
            this.colWydrukDlaPacjenta});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreview = true;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.PreviewFieldName = "Tresc";
            this.gridView1.ViewCaption = "Dane badania";
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            // 
            // colRodzaj
            // 
            this.colRodzaj.Caption = "Rodzaj";
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            // 
            // colRodzajToString
            // 
            this.colRodzajToString.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colRodzajToString.AppearanceCell.Options.UseFont = true;
            this.colRodzajToString.Caption = "Rodzaj";
            this.colRodzajToString.FieldName = "RodzajToString";
            this.colRodzajToString.Name = "colRodzajToString";
            this.colRodzajToString.OptionsColumn.ReadOnly = true;
            this.colRodzajToString.Visible = true;
            this.colRodzajToString.VisibleIndex = 0;
            this.colRodzajToString.Width = 285;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colWizytaId
            // 
            this.colWizytaId.FieldName = "WizytaId";
            this.colWizytaId.Name = "colWizytaId";
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            // 
            // colTresc
            // 
            this.colTresc.FieldName = "Tresc";
            this.colTresc.Name = "colTresc";
            // 
            // colNrStatystycznyChoroby
            // 
            this.colNrStatystycznyChoroby.FieldName = "NrStatystycznyChoroby";
            this.colNrStatystycznyChoroby.Name = "colNrStatystycznyChoroby";
            this.colNrStatystycznyChoroby.OptionsColumn.FixedWidth = true;
            this.colNrStatystycznyChoroby.Width = 150;
            // 
            // colCzyPierwszeZachorowanie
            // 
            this.colCzyPierwszeZachorowanie.FieldName = "CzyPierwszeZachorowanie";
            this.colCzyPierwszeZachorowanie.Name = "colCzyPierwszeZachorowanie";
            // 
            // colNiezdolnoscDoPracyOdDo
            // 
            this.colNiezdolnoscDoPracyOdDo.FieldName = "NiezdolnoscDoPracyOdDo";
            this.colNiezdolnoscDoPracyOdDo.Name = "colNiezdolnoscDoPracyOdDo";
            // 
            // colKwota
            // 
            this.colKwota.DisplayFormat.FormatString = "#,0.00";
            this.colKwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKwota.FieldName = "Kwota";
            this.colKwota.Name = "colKwota";
            this.colKwota.OptionsColumn.FixedWidth = true;
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 1;
            this.colKwota.Width = 100;
            // 
            // colLp
            // 
            this.colLp.FieldName = "Lp";
            this.colLp.Name = "colLp";
            // 
            // colWydrukDlaPacjenta
            // 
            this.colWydrukDlaPacjenta.FieldName = "WydrukDlaPacjenta";
            this.colWydrukDlaPacjenta.Name = "colWydrukDlaPacjenta";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "NazwaTypu", true)});
            this.labelControl4.Location = new System.Drawing.Point(570, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(116, 21);
            this.labelControl4.StyleController = this.visitDetailsLayoutControl;
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "labelControl4";
            // 
            // visitBindingSource
            // 
            this.visitBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit);
            // 
            // telefonLabelControl
            // 
            this.telefonLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.telefonLabelControl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.telefonLabelControl.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Pacjent.Telefon", true)});
            this.telefonLabelControl.Location = new System.Drawing.Point(420, 103);
            this.telefonLabelControl.Name = "telefonLabelControl";
            this.telefonLabelControl.Size = new System.Drawing.Size(146, 21);
            this.telefonLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.telefonLabelControl.TabIndex = 11;
            this.telefonLabelControl.Text = "labelControl4";
            this.telefonLabelControl.TextChanged += new System.EventHandler(this.telefonLabelControl_TextChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Pacjent.Pesel", true)});
            this.labelControl9.Location = new System.Drawing.Point(570, 103);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(116, 21);
            this.labelControl9.StyleController = this.visitDetailsLayoutControl;
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "labelControl9";
            // 
            // patientLabelControl
            // 
            this.patientLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.patientLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.patientLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.patientLabelControl.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Pacjent.Nazwa", true),
            new System.Windows.Forms.Binding("Tag", this.ViewBindingSource, "PacjentId", true)});
            this.patientLabelControl.Location = new System.Drawing.Point(18, 103);
            this.patientLabelControl.Name = "patientLabelControl";
            this.patientLabelControl.Size = new System.Drawing.Size(398, 21);
            this.patientLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.patientLabelControl.TabIndex = 9;
            this.patientLabelControl.Text = "labelControl8";
            this.patientLabelControl.Click += new System.EventHandler(this.patientLabelControl_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Gabinet", true)});
            this.labelControl7.Location = new System.Drawing.Point(197, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(369, 21);
            this.labelControl7.StyleController = this.visitDetailsLayoutControl;
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Data_godzina_do", true)});
            this.labelControl6.Location = new System.Drawing.Point(18, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(169, 21);
            this.labelControl6.StyleController = this.visitDetailsLayoutControl;
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "labelControl6";
            // 
            // usunWizyteLabelControl
            // 
            this.usunWizyteLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usunWizyteLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.usunWizyteLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.usunWizyteLabelControl.Location = new System.Drawing.Point(659, 12);
            this.usunWizyteLabelControl.Name = "usunWizyteLabelControl";
            this.usunWizyteLabelControl.Size = new System.Drawing.Size(27, 17);
            this.usunWizyteLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.usunWizyteLabelControl.TabIndex = 7;
            this.usunWizyteLabelControl.Text = "Usuń";
            this.usunWizyteLabelControl.Click += new System.EventHandler(this.usunWizyteLabelControl_Click);
            // 
            // zmianaTerminuLabelControl
            // 
            this.zmianaTerminuLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zmianaTerminuLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.zmianaTerminuLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zmianaTerminuLabelControl.Location = new System.Drawing.Point(564, 12);
            this.zmianaTerminuLabelControl.Name = "zmianaTerminuLabelControl";
            this.zmianaTerminuLabelControl.Size = new System.Drawing.Size(89, 17);
            this.zmianaTerminuLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.zmianaTerminuLabelControl.TabIndex = 6;
            this.zmianaTerminuLabelControl.Text = "Zmiana terminu";
            this.zmianaTerminuLabelControl.Click += new System.EventHandler(this.zmianaTerminuLabelControl_Click);
            // 
            // otworzLabelControl
            // 
            this.otworzLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.otworzLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.otworzLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.otworzLabelControl.Location = new System.Drawing.Point(470, 12);
            this.otworzLabelControl.Name = "otworzLabelControl";
            this.otworzLabelControl.Size = new System.Drawing.Size(40, 17);
            this.otworzLabelControl.StyleController = this.visitDetailsLayoutControl;
            this.otworzLabelControl.TabIndex = 5;
            this.otworzLabelControl.Text = "Otwórz";
            this.otworzLabelControl.Click += new System.EventHandler(this.otworzLabelControl_Click);
            this.otworzLabelControl.MouseHover += new System.EventHandler(this.labelControl4_MouseHover);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Text", this.visitBindingSource, "Data_godzina", true)});
            this.labelControl2.Location = new System.Drawing.Point(184, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(280, 30);
            this.labelControl2.StyleController = this.visitDetailsLayoutControl;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Szczegóły wizyty";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.usunWizyteLayoutControlItem,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.telefonDetailLayoutControlItem,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.printLayoutControlItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(698, 349);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.labelControl2;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem1.CustomizationFormText = "Szczegóły wizyty -";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(159, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(456, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Szczegóły wizyty -";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(169, 30);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.otworzLabelControl;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(46, 21);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(46, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(46, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.zmianaTerminuLabelControl;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(95, 21);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(95, 21);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(95, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // usunWizyteLayoutControlItem
            // 
            this.usunWizyteLayoutControlItem.Control = this.usunWizyteLabelControl;
            this.usunWizyteLayoutControlItem.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.usunWizyteLayoutControlItem.CustomizationFormText = "Usuń";
            this.usunWizyteLayoutControlItem.Location = new System.Drawing.Point(645, 0);
            this.usunWizyteLayoutControlItem.MaxSize = new System.Drawing.Size(33, 21);
            this.usunWizyteLayoutControlItem.MinSize = new System.Drawing.Size(33, 21);
            this.usunWizyteLayoutControlItem.Name = "usunWizyteLayoutControlItem";
            this.usunWizyteLayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.usunWizyteLayoutControlItem.Size = new System.Drawing.Size(33, 34);
            this.usunWizyteLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.usunWizyteLayoutControlItem.Text = "Usuń";
            this.usunWizyteLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.usunWizyteLayoutControlItem.TextVisible = false;
            this.usunWizyteLayoutControlItem.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl6;
            this.layoutControlItem5.CustomizationFormText = "Do:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(179, 41);
            this.layoutControlItem5.Text = "Do:";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl7;
            this.layoutControlItem6.CustomizationFormText = "Gabinet:";
            this.layoutControlItem6.Location = new System.Drawing.Point(179, 34);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(179, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(379, 41);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Gabinet:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.patientLabelControl;
            this.layoutControlItem7.CustomizationFormText = "Pacjent:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(103, 41);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(408, 41);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Pacjent:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl9;
            this.layoutControlItem8.CustomizationFormText = "Pesel:";
            this.layoutControlItem8.Location = new System.Drawing.Point(558, 75);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(120, 41);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 41);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 41);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Pesel:";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(169, 13);
            // 
            // telefonDetailLayoutControlItem
            // 
            this.telefonDetailLayoutControlItem.Control = this.telefonLabelControl;
            this.telefonDetailLayoutControlItem.CustomizationFormText = "Telefon";
            this.telefonDetailLayoutControlItem.Location = new System.Drawing.Point(408, 75);
            this.telefonDetailLayoutControlItem.MaxSize = new System.Drawing.Size(150, 41);
            this.telefonDetailLayoutControlItem.MinSize = new System.Drawing.Size(150, 41);
            this.telefonDetailLayoutControlItem.Name = "telefonDetailLayoutControlItem";
            this.telefonDetailLayoutControlItem.Size = new System.Drawing.Size(150, 41);
            this.telefonDetailLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.telefonDetailLayoutControlItem.Text = "Telefon";
            this.telefonDetailLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.telefonDetailLayoutControlItem.TextSize = new System.Drawing.Size(169, 13);
            this.telefonDetailLayoutControlItem.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl4;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem9.CustomizationFormText = "Status:";
            this.layoutControlItem9.Location = new System.Drawing.Point(558, 34);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 41);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 41);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 41);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Status:";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridControl2;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(678, 213);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // printLayoutControlItem
            // 
            this.printLayoutControlItem.Control = this.printLabelControl;
            this.printLayoutControlItem.CustomizationFormText = "printLayoutControlItem";
            this.printLayoutControlItem.Location = new System.Drawing.Point(502, 0);
            this.printLayoutControlItem.Name = "printLayoutControlItem";
            this.printLayoutControlItem.Size = new System.Drawing.Size(48, 34);
            this.printLayoutControlItem.Text = "printLayoutControlItem";
            this.printLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.printLayoutControlItem.TextVisible = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 27;
            this.layoutViewField_layoutViewColumn1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.MaxSize = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn1.MinSize = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // buttonOpenVisitlLyoutViewColumn
            // 
            this.buttonOpenVisitlLyoutViewColumn.Caption = "layoutViewColumn2";
            this.buttonOpenVisitlLyoutViewColumn.ColumnEdit = this.repositoryItemButtonEdit2;
            this.buttonOpenVisitlLyoutViewColumn.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.buttonOpenVisitlLyoutViewColumn.Name = "buttonOpenVisitlLyoutViewColumn";
            this.buttonOpenVisitlLyoutViewColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.buttonOpenVisitlLyoutViewColumn.OptionsColumn.AllowMove = false;
            this.buttonOpenVisitlLyoutViewColumn.OptionsColumn.AllowSize = false;
            this.buttonOpenVisitlLyoutViewColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.buttonOpenVisitlLyoutViewColumn.OptionsColumn.ReadOnly = true;
            this.buttonOpenVisitlLyoutViewColumn.OptionsFilter.AllowFilter = false;
            this.buttonOpenVisitlLyoutViewColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.buttonOpenVisitlLyoutViewColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemButtonEdit2
            // 
            toolTipTitleItem1.Text = "Otwórz dane wizyty";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::OBDAVIA.Surgery.Properties.Resources.Open_16x16Gray, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip1, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 27;
            this.layoutViewField_layoutViewColumn2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(27, 0);
            this.layoutViewField_layoutViewColumn2.MaxSize = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn2.MinSize = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(27, 24);
            this.layoutViewField_layoutViewColumn2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn2.TextVisible = false;
            // 
            // colPacjentNazwa
            // 
            this.colPacjentNazwa.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colPacjentNazwa.AppearanceCell.Options.UseFont = true;
            this.colPacjentNazwa.FieldName = "PacjentNazwa";
            this.colPacjentNazwa.LayoutViewField = this.layoutViewField_colName;
            this.colPacjentNazwa.Name = "colPacjentNazwa";
            this.colPacjentNazwa.OptionsColumn.AllowEdit = false;
            this.colPacjentNazwa.OptionsColumn.ReadOnly = true;
            this.colPacjentNazwa.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            this.colPacjentNazwa.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // layoutViewField_colName
            // 
            this.layoutViewField_colName.EditorPreferredWidth = 204;
            this.layoutViewField_colName.Location = new System.Drawing.Point(279, 0);
            this.layoutViewField_colName.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutViewField_colName.MinSize = new System.Drawing.Size(20, 24);
            this.layoutViewField_colName.Name = "layoutViewField_colName";
            this.layoutViewField_colName.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colName.Size = new System.Drawing.Size(204, 24);
            this.layoutViewField_colName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colName.TextVisible = false;
            // 
            // colTemat
            // 
            this.colTemat.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colTemat.AppearanceCell.Options.UseFont = true;
            this.colTemat.FieldName = "Temat";
            this.colTemat.LayoutViewField = this.layoutViewField_colDescription;
            this.colTemat.Name = "colTemat";
            this.colTemat.OptionsColumn.AllowEdit = false;
            this.colTemat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTemat.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colDescription
            // 
            this.layoutViewField_colDescription.EditorPreferredWidth = 20;
            this.layoutViewField_colDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colDescription.Name = "layoutViewField_colDescription";
            this.layoutViewField_colDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colDescription.Size = new System.Drawing.Size(697, 72);
            this.layoutViewField_colDescription.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutViewField_colDescription.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colDescription.TextToControlDistance = 0;
            this.layoutViewField_colDescription.TextVisible = false;
            // 
            // colDataGodzina
            // 
            this.colDataGodzina.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.colDataGodzina.AppearanceCell.Options.UseFont = true;
            this.colDataGodzina.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colDataGodzina.DisplayFormat.FormatString = "g";
            this.colDataGodzina.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataGodzina.FieldName = "Data_godzina";
            this.colDataGodzina.LayoutViewField = this.layoutViewField_colDataGodzina;
            this.colDataGodzina.Name = "colDataGodzina";
            this.colDataGodzina.OptionsColumn.ReadOnly = true;
            this.colDataGodzina.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repositoryItemHyperLinkEdit1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatString = "g";
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // layoutViewField_colDataGodzina
            // 
            this.layoutViewField_colDataGodzina.EditorPreferredWidth = 125;
            this.layoutViewField_colDataGodzina.Location = new System.Drawing.Point(54, 0);
            this.layoutViewField_colDataGodzina.MaxSize = new System.Drawing.Size(125, 24);
            this.layoutViewField_colDataGodzina.MinSize = new System.Drawing.Size(125, 24);
            this.layoutViewField_colDataGodzina.Name = "layoutViewField_colDataGodzina";
            this.layoutViewField_colDataGodzina.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colDataGodzina.Size = new System.Drawing.Size(125, 24);
            this.layoutViewField_colDataGodzina.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colDataGodzina.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colDataGodzina.TextVisible = false;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colStatus.AppearanceCell.Options.UseFont = true;
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStatus.FieldName = "Status";
            this.colStatus.LayoutViewField = this.layoutViewField_colStatus;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colStatus
            // 
            this.layoutViewField_colStatus.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutViewField_colStatus.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewField_colStatus.EditorPreferredWidth = 20;
            this.layoutViewField_colStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colStatus.MaxSize = new System.Drawing.Size(80, 20);
            this.layoutViewField_colStatus.MinSize = new System.Drawing.Size(80, 20);
            this.layoutViewField_colStatus.Name = "layoutViewField_colStatus";
            this.layoutViewField_colStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colStatus.Size = new System.Drawing.Size(697, 72);
            this.layoutViewField_colStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutViewField_colStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colStatus.TextToControlDistance = 0;
            this.layoutViewField_colStatus.TextVisible = false;
            // 
            // nrLayoutViewColumn
            // 
            this.nrLayoutViewColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.nrLayoutViewColumn.AppearanceCell.Options.UseFont = true;
            this.nrLayoutViewColumn.AppearanceCell.Options.UseTextOptions = true;
            this.nrLayoutViewColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nrLayoutViewColumn.Caption = "layoutViewColumn1";
            this.nrLayoutViewColumn.FieldName = "Nr";
            this.nrLayoutViewColumn.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.nrLayoutViewColumn.Name = "nrLayoutViewColumn";
            this.nrLayoutViewColumn.OptionsColumn.AllowEdit = false;
            this.nrLayoutViewColumn.OptionsColumn.AllowFocus = false;
            this.nrLayoutViewColumn.OptionsColumn.AllowMove = false;
            this.nrLayoutViewColumn.OptionsColumn.AllowShowHide = false;
            this.nrLayoutViewColumn.OptionsColumn.AllowSize = false;
            this.nrLayoutViewColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.nrLayoutViewColumn.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 54;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_layoutViewColumn1_1.MaxSize = new System.Drawing.Size(45, 0);
            this.layoutViewField_layoutViewColumn1_1.MinSize = new System.Drawing.Size(45, 24);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(54, 24);
            this.layoutViewField_layoutViewColumn1_1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_1.TextVisible = false;
            // 
            // colGabinet
            // 
            this.colGabinet.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colGabinet.AppearanceCell.Options.UseFont = true;
            this.colGabinet.Caption = "Gabinet";
            this.colGabinet.FieldName = "Gabinet.Nazwa";
            this.colGabinet.LayoutViewField = this.layoutViewField_colGabinet;
            this.colGabinet.Name = "colGabinet";
            this.colGabinet.OptionsColumn.AllowEdit = false;
            this.colGabinet.OptionsColumn.AllowMove = false;
            this.colGabinet.OptionsColumn.AllowSize = false;
            this.colGabinet.OptionsColumn.ReadOnly = true;
            this.colGabinet.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // layoutViewField_colGabinet
            // 
            this.layoutViewField_colGabinet.EditorPreferredWidth = 177;
            this.layoutViewField_colGabinet.Location = new System.Drawing.Point(54, 24);
            this.layoutViewField_colGabinet.MaxSize = new System.Drawing.Size(200, 0);
            this.layoutViewField_colGabinet.MinSize = new System.Drawing.Size(180, 24);
            this.layoutViewField_colGabinet.Name = "layoutViewField_colGabinet";
            this.layoutViewField_colGabinet.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colGabinet.Size = new System.Drawing.Size(225, 24);
            this.layoutViewField_colGabinet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colGabinet.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_colGabinet.TextSize = new System.Drawing.Size(48, 16);
            this.layoutViewField_colGabinet.TextToControlDistance = 0;
            // 
            // colBrutto
            // 
            this.colBrutto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.colBrutto.AppearanceCell.Options.UseFont = true;
            this.colBrutto.Caption = "Należność";
            this.colBrutto.CustomizationCaption = "Należność";
            this.colBrutto.DisplayFormat.FormatString = ",0.00";
            this.colBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.LayoutViewField = this.layoutViewField_colBrutto;
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.OptionsColumn.AllowEdit = false;
            this.colBrutto.OptionsColumn.ReadOnly = true;
            this.colBrutto.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // layoutViewField_colBrutto
            // 
            this.layoutViewField_colBrutto.EditorPreferredWidth = 68;
            this.layoutViewField_colBrutto.Location = new System.Drawing.Point(575, 0);
            this.layoutViewField_colBrutto.MaxSize = new System.Drawing.Size(130, 0);
            this.layoutViewField_colBrutto.MinSize = new System.Drawing.Size(130, 24);
            this.layoutViewField_colBrutto.Name = "layoutViewField_colBrutto";
            this.layoutViewField_colBrutto.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colBrutto.Size = new System.Drawing.Size(130, 24);
            this.layoutViewField_colBrutto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colBrutto.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_colBrutto.TextSize = new System.Drawing.Size(62, 16);
            this.layoutViewField_colBrutto.TextToControlDistance = 0;
            // 
            // colZaplacono
            // 
            this.colZaplacono.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colZaplacono.AppearanceCell.Options.UseFont = true;
            this.colZaplacono.Caption = "Zapłacono";
            this.colZaplacono.DisplayFormat.FormatString = ",0.00";
            this.colZaplacono.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZaplacono.FieldName = "Zaplacono";
            this.colZaplacono.LayoutViewField = this.layoutViewField_colZaplacono;
            this.colZaplacono.Name = "colZaplacono";
            // 
            // layoutViewField_colZaplacono
            // 
            this.layoutViewField_colZaplacono.EditorPreferredWidth = 20;
            this.layoutViewField_colZaplacono.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colZaplacono.MaxSize = new System.Drawing.Size(130, 20);
            this.layoutViewField_colZaplacono.MinSize = new System.Drawing.Size(130, 20);
            this.layoutViewField_colZaplacono.Name = "layoutViewField_colZaplacono";
            this.layoutViewField_colZaplacono.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colZaplacono.Size = new System.Drawing.Size(697, 72);
            this.layoutViewField_colZaplacono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colZaplacono.TextSize = new System.Drawing.Size(64, 16);
            // 
            // colDo_zaplaty
            // 
            this.colDo_zaplaty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colDo_zaplaty.AppearanceCell.Options.UseFont = true;
            this.colDo_zaplaty.Caption = "Do zapłaty";
            this.colDo_zaplaty.DisplayFormat.FormatString = ",0.00";
            this.colDo_zaplaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDo_zaplaty.FieldName = "Do_zaplaty";
            this.colDo_zaplaty.LayoutViewField = this.layoutViewField_colDo_zaplaty;
            this.colDo_zaplaty.Name = "colDo_zaplaty";
            this.colDo_zaplaty.OptionsColumn.AllowEdit = false;
            this.colDo_zaplaty.OptionsColumn.ReadOnly = true;
            this.colDo_zaplaty.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // layoutViewField_colDo_zaplaty
            // 
            this.layoutViewField_colDo_zaplaty.EditorPreferredWidth = 65;
            this.layoutViewField_colDo_zaplaty.Location = new System.Drawing.Point(575, 24);
            this.layoutViewField_colDo_zaplaty.MaxSize = new System.Drawing.Size(130, 0);
            this.layoutViewField_colDo_zaplaty.MinSize = new System.Drawing.Size(130, 24);
            this.layoutViewField_colDo_zaplaty.Name = "layoutViewField_colDo_zaplaty";
            this.layoutViewField_colDo_zaplaty.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colDo_zaplaty.Size = new System.Drawing.Size(130, 24);
            this.layoutViewField_colDo_zaplaty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colDo_zaplaty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_colDo_zaplaty.TextSize = new System.Drawing.Size(65, 16);
            this.layoutViewField_colDo_zaplaty.TextToControlDistance = 0;
            // 
            // colDomowa_adres
            // 
            this.colDomowa_adres.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colDomowa_adres.AppearanceCell.Options.UseFont = true;
            this.colDomowa_adres.Caption = "Usługa";
            this.colDomowa_adres.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDomowa_adres.FieldName = "DomowaOrDefaultPrice";
            this.colDomowa_adres.LayoutViewField = this.layoutViewField_colUwagi;
            this.colDomowa_adres.Name = "colDomowa_adres";
            this.colDomowa_adres.OptionsColumn.AllowEdit = false;
            this.colDomowa_adres.OptionsColumn.ReadOnly = true;
            this.colDomowa_adres.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // layoutViewField_colUwagi
            // 
            this.layoutViewField_colUwagi.EditorPreferredWidth = 296;
            this.layoutViewField_colUwagi.Location = new System.Drawing.Point(279, 24);
            this.layoutViewField_colUwagi.Name = "layoutViewField_colUwagi";
            this.layoutViewField_colUwagi.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colUwagi.Size = new System.Drawing.Size(296, 24);
            this.layoutViewField_colUwagi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colUwagi.TextVisible = false;
            // 
            // colPacjentPesel
            // 
            this.colPacjentPesel.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colPacjentPesel.AppearanceCell.Options.UseFont = true;
            this.colPacjentPesel.Caption = "Pesel";
            this.colPacjentPesel.FieldName = "Pacjent.Pesel";
            this.colPacjentPesel.LayoutViewField = this.layoutViewField_colPacjent;
            this.colPacjentPesel.Name = "colPacjentPesel";
            this.colPacjentPesel.OptionsColumn.AllowEdit = false;
            this.colPacjentPesel.OptionsColumn.FixedWidth = true;
            this.colPacjentPesel.OptionsColumn.ReadOnly = true;
            this.colPacjentPesel.OptionsField.SortFilterButtonLocation = DevExpress.XtraGrid.Views.Layout.SortFilterButtonLocation.Left;
            // 
            // layoutViewField_colPacjent
            // 
            this.layoutViewField_colPacjent.EditorPreferredWidth = 92;
            this.layoutViewField_colPacjent.Location = new System.Drawing.Point(483, 0);
            this.layoutViewField_colPacjent.MaxSize = new System.Drawing.Size(110, 0);
            this.layoutViewField_colPacjent.MinSize = new System.Drawing.Size(90, 24);
            this.layoutViewField_colPacjent.Name = "layoutViewField_colPacjent";
            this.layoutViewField_colPacjent.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colPacjent.Size = new System.Drawing.Size(92, 24);
            this.layoutViewField_colPacjent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colPacjent.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colPacjent.TextVisible = false;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "layoutViewColumn1";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(697, 72);
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(117, 16);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.layoutViewCard1.AppearanceGroup.Options.UseFont = true;
            this.layoutViewCard1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.layoutViewCard1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewCard1.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutViewCard1.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colName,
            this.layoutViewField_colDataGodzina,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn1_1,
            this.layoutViewField_colGabinet,
            this.layoutViewField_colDo_zaplaty,
            this.layoutViewField_colBrutto,
            this.layoutViewField_colId,
            this.layoutViewField_colUwagi,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_colPacjent});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 10;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // repositoryItemButtonEdit1
            // 
            toolTipTitleItem2.Text = "Otwórz";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Otwarcie danych pacjenta";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            toolTipTitleItem3.Text = "Info";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Wyświetlenie panela z dodatkowymi informacjami na temat pacjenta";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem2);
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::OBDAVIA.Surgery.Properties.Resources.Open_16x16Gray, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, superToolTip2, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, superToolTip3, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // doZaplatyLabelControl
            // 
            this.doZaplatyLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.doZaplatyLabelControl.Location = new System.Drawing.Point(411, 2);
            this.doZaplatyLabelControl.Name = "doZaplatyLabelControl";
            this.doZaplatyLabelControl.Size = new System.Drawing.Size(85, 16);
            this.doZaplatyLabelControl.TabIndex = 18;
            this.doZaplatyLabelControl.Text = "labelControl2";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(349, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Do zapłaty:";
            // 
            // naleznosciLabelControl
            // 
            this.naleznosciLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.naleznosciLabelControl.Location = new System.Drawing.Point(250, 2);
            this.naleznosciLabelControl.Name = "naleznosciLabelControl";
            this.naleznosciLabelControl.Size = new System.Drawing.Size(85, 16);
            this.naleznosciLabelControl.TabIndex = 16;
            this.naleznosciLabelControl.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(190, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Należności:";
            // 
            // liczbaPozycjiLabelControl
            // 
            this.liczbaPozycjiLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.liczbaPozycjiLabelControl.Location = new System.Drawing.Point(80, 2);
            this.liczbaPozycjiLabelControl.Name = "liczbaPozycjiLabelControl";
            this.liczbaPozycjiLabelControl.Size = new System.Drawing.Size(85, 16);
            this.liczbaPozycjiLabelControl.TabIndex = 14;
            this.liczbaPozycjiLabelControl.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Liczba pozycji:";
            // 
            // VisitsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VisitsView";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(764, 635);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusPanelControl)).EndInit();
            this.StatusPanelControl.ResumeLayout(false);
            this.StatusPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout)).EndInit();
            this.Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitDetailsLayoutControl)).EndInit();
            this.visitDetailsLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaKartyPacjentaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usunWizyteLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonDetailLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDataGodzina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colGabinet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colZaplacono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDo_zaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUwagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPacjent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwaTypu;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn buttonMoreLayoutViewColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colPacjentNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colTemat;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colDataGodzina;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colStatus;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn nrLayoutViewColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colGabinet;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colBrutto;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colZaplacono;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colDo_zaplaty;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colDomowa_adres;
        private DevExpress.XtraEditors.LabelControl doZaplatyLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl naleznosciLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl liczbaPozycjiLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraLayout.LayoutControl visitDetailsLayoutControl;
        private DevExpress.XtraEditors.LabelControl otworzLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl zmianaTerminuLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl usunWizyteLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem usunWizyteLayoutControlItem;
        private System.Windows.Forms.BindingSource visitBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl patientLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl telefonLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem telefonDetailLayoutControlItem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn buttonOpenVisitlLyoutViewColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.BindingSource pozycjaKartyPacjentaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajToString;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colWizytaId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colTresc;
        private DevExpress.XtraGrid.Columns.GridColumn colNrStatystycznyChoroby;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyPierwszeZachorowanie;
        private DevExpress.XtraGrid.Columns.GridColumn colNiezdolnoscDoPracyOdDo;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colLp;
        private DevExpress.XtraGrid.Columns.GridColumn colWydrukDlaPacjenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl printLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem printLayoutControlItem;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colPacjentPesel;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colId;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colName;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDescription;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDataGodzina;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colStatus;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colGabinet;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colBrutto;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colZaplacono;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDo_zaplaty;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colUwagi;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPacjent;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
