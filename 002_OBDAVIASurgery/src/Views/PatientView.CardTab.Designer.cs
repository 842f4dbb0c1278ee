using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace OBDAVIA.Surgery.Views
{
    partial class PatientView : BaseView
    {

        #region layout

        private void InitializeComponentPart7()
        {

            layoutControlGroup2.Location = new System.Drawing.Point(0, 518);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(906, 95);
            layoutControlGroup2.Text = "Mundurówka";
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Control = comboBoxEditJednostka;
            layoutControlItem36.CustomizationFormText = "Jednostka";
            layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(882, 26);
            layoutControlItem36.Text = "Jednostka";
            layoutControlItem36.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlItem42
            // 
            layoutControlItem42.Control = comboBoxEditStanowisko;
            layoutControlItem42.CustomizationFormText = "Stanowisko";
            layoutControlItem42.Location = new System.Drawing.Point(375, 26);
            layoutControlItem42.Name = "layoutControlItem42";
            layoutControlItem42.Size = new System.Drawing.Size(507, 26);
            layoutControlItem42.Text = "Stanowisko";
            layoutControlItem42.TextSize = new System.Drawing.Size(73, 16);
            // 
            // layoutControlItem41
            // 
            layoutControlItem41.Control = comboBoxEditStopien;
            layoutControlItem41.CustomizationFormText = "Stopień";
            layoutControlItem41.Location = new System.Drawing.Point(0, 26);
            layoutControlItem41.Name = "layoutControlItem41";
            layoutControlItem41.Size = new System.Drawing.Size(375, 26);
            layoutControlItem41.Tag = "";
            layoutControlItem41.Text = "Stopień";
            layoutControlItem41.TextSize = new System.Drawing.Size(73, 16);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 613);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 4);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(906, 4);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // kartaTabPage
            // 
            kartaTabPage.Controls.Add(groupControl6);
            kartaTabPage.Controls.Add(wybierzGroupControl);
            kartaTabPage.Controls.Add(kartaNavBarControl);
            kartaTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            kartaTabPage.Name = "kartaTabPage";
            kartaTabPage.Size = new System.Drawing.Size(931, 303);
            kartaTabPage.Text = "Karta";
            // 
            // groupControl6
            // 
            groupControl6.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl6.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            groupControl6.AppearanceCaption.Options.UseFont = true;
            groupControl6.AppearanceCaption.Options.UseForeColor = true;
            groupControl6.Controls.Add(gridControl1);
            groupControl6.Controls.Add(standaloneBarDockControl1);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Location = new System.Drawing.Point(188, 92);
            groupControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(743, 211);
            groupControl6.TabIndex = 4;
            groupControl6.Text = "Detale wizyt";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = pozycjaKartyPacjentaBindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Location = new System.Drawing.Point(2, 54);
            gridControl1.MainView = gridViewKarta;
            gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1 });
            gridControl1.Size = new System.Drawing.Size(739, 155);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewKarta });
            // 
            // pozycjaKartyPacjentaBindingSource
            // 
            pozycjaKartyPacjentaBindingSource.DataSource = typeof(BusinessObjects.PozycjaKartyPacjenta);
            // 
            // gridViewKarta
            // 
            gridViewKarta.Appearance.FooterPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridViewKarta.Appearance.FooterPanel.Options.UseFont = true;
            gridViewKarta.Appearance.GroupRow.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridViewKarta.Appearance.GroupRow.Options.UseFont = true;
            gridViewKarta.Appearance.GroupRow.Options.UseTextOptions = true;
            gridViewKarta.Appearance.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridViewKarta.Appearance.HeaderPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridViewKarta.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewKarta.Appearance.Row.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridViewKarta.Appearance.Row.Options.UseFont = true;
            gridViewKarta.Appearance.Row.Options.UseTextOptions = true;
            gridViewKarta.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridViewKarta.Columns.AddRange(new GridColumn[] { colData, colNazwa, colTresc, colNrStatystycznyChoroby, colCzyPierwszeZachorowanie, colNiezdolnoscDoPracyOdDo, colKwota, colLp });
            gridViewKarta.GridControl = gridControl1;
            gridViewKarta.GroupCount = 1;
            gridViewKarta.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kwota", null, "{0:n2}")});
            gridViewKarta.Name = "gridViewKarta";
            gridViewKarta.OptionsBehavior.Editable = false;
            gridViewKarta.OptionsBehavior.ReadOnly = true;
            gridViewKarta.OptionsDetail.EnableMasterViewMode = false;
            gridViewKarta.OptionsFind.AlwaysVisible = true;
            gridViewKarta.OptionsView.RowAutoHeight = true;
            gridViewKarta.OptionsView.ShowFooter = true;
            gridViewKarta.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewKarta.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(colData, DevExpress.Data.ColumnSortOrder.Descending),
            new GridColumnSortInfo(colLp, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridViewKarta.FocusedRowChanged += gridViewKarta_FocusedRowChanged;
            // 
            // colData
            // 
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.OptionsColumn.FixedWidth = true;
            colData.OptionsColumn.ReadOnly = true;
            // 
            // colNazwa
            // 
            colNazwa.AppearanceCell.Options.UseTextOptions = true;
            colNazwa.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.OptionsColumn.FixedWidth = true;
            colNazwa.OptionsColumn.ReadOnly = true;
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            colNazwa.Width = 150;
            // 
            // colTresc
            // 
            colTresc.Caption = "Treść";
            colTresc.ColumnEdit = repositoryItemMemoEdit1;
            colTresc.FieldName = "Tresc";
            colTresc.Name = "colTresc";
            colTresc.OptionsColumn.ReadOnly = true;
            colTresc.Visible = true;
            colTresc.VisibleIndex = 1;
            colTresc.Width = 442;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // colNrStatystycznyChoroby
            // 
            colNrStatystycznyChoroby.FieldName = "NrStatystycznyChoroby";
            colNrStatystycznyChoroby.Name = "colNrStatystycznyChoroby";
            // 
            // colCzyPierwszeZachorowanie
            // 
            colCzyPierwszeZachorowanie.FieldName = "CzyPierwszeZachorowanie";
            colCzyPierwszeZachorowanie.Name = "colCzyPierwszeZachorowanie";
            // 
            // colNiezdolnoscDoPracyOdDo
            // 
            colNiezdolnoscDoPracyOdDo.FieldName = "NiezdolnoscDoPracyOdDo";
            colNiezdolnoscDoPracyOdDo.Name = "colNiezdolnoscDoPracyOdDo";
            // 
            // colKwota
            // 
            colKwota.AppearanceCell.Options.UseTextOptions = true;
            colKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            colKwota.DisplayFormat.FormatString = ",0.00";
            colKwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colKwota.FieldName = "Kwota";
            colKwota.Name = "colKwota";
            colKwota.OptionsColumn.FixedWidth = true;
            colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kwota", "{0:n2}")});
            colKwota.Visible = true;
            colKwota.VisibleIndex = 2;
            // 
            // colLp
            // 
            colLp.FieldName = "Lp";
            colLp.Name = "colLp";
            colLp.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // wybierzGroupControl
            // 
            this.wybierzGroupControl.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.wybierzGroupControl.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.wybierzGroupControl.AppearanceCaption.Options.UseFont = true;
            this.wybierzGroupControl.AppearanceCaption.Options.UseForeColor = true;
            wybierzGroupControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            wybierzGroupControl.Controls.Add(groupControl7);
            wybierzGroupControl.Controls.Add(groupControl5);
            wybierzGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            wybierzGroupControl.Location = new System.Drawing.Point(188, 0);
            wybierzGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            wybierzGroupControl.Name = "wybierzGroupControl";
            wybierzGroupControl.Padding = new System.Windows.Forms.Padding(5);
            wybierzGroupControl.ShowCaption = false;
            wybierzGroupControl.Size = new System.Drawing.Size(743, 92);
            wybierzGroupControl.TabIndex = 2;
            wybierzGroupControl.Text = "Wybierz";
            // 
            // groupControl7
            // 
            groupControl7.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl7.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            groupControl7.AppearanceCaption.Options.UseFont = true;
            groupControl7.AppearanceCaption.Options.UseForeColor = true;
            groupControl7.Controls.Add(checkEditWszystkieDokumenty);
            groupControl7.Controls.Add(checkEditDokumenty);
            groupControl7.Controls.Add(checkEditSkierowania);
            groupControl7.Controls.Add(checkEditZwolnienia);
            groupControl7.Controls.Add(checkEditReceptury);
            groupControl7.Dock = System.Windows.Forms.DockStyle.Left;
            groupControl7.Location = new System.Drawing.Point(393, 5);
            groupControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl7.Name = "groupControl7";
            groupControl7.Padding = new System.Windows.Forms.Padding(5);
            groupControl7.Size = new System.Drawing.Size(349, 82);
            groupControl7.TabIndex = 12;
            groupControl7.Text = "Dokumenty i formularze";
            // 
            // checkEditWszystkieDokumenty
            // 
            checkEditWszystkieDokumenty.EditValue = true;
            checkEditWszystkieDokumenty.Location = new System.Drawing.Point(236, 50);
            checkEditWszystkieDokumenty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditWszystkieDokumenty.Name = "checkEditWszystkieDokumenty";
            checkEditWszystkieDokumenty.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            checkEditWszystkieDokumenty.Properties.Appearance.Options.UseFont = true;
            checkEditWszystkieDokumenty.Properties.Caption = "Wszystkie";
            checkEditWszystkieDokumenty.Size = new System.Drawing.Size(113, 20);
            checkEditWszystkieDokumenty.TabIndex = 15;
            checkEditWszystkieDokumenty.CheckedChanged += checkEditWszystkieDokumenty_CheckedChanged;
            // 
            // checkEditDokumenty
            // 
            checkEditDokumenty.EditValue = true;
            checkEditDokumenty.Location = new System.Drawing.Point(10, 50);
            checkEditDokumenty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditDokumenty.Name = "checkEditDokumenty";
            checkEditDokumenty.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditDokumenty.Properties.Appearance.Options.UseFont = true;
            checkEditDokumenty.Properties.AutoWidth = true;
            checkEditDokumenty.Properties.Caption = "Dokumenty";
            checkEditDokumenty.Size = new System.Drawing.Size(90, 20);
            checkEditDokumenty.TabIndex = 14;
            checkEditDokumenty.CheckedChanged += checkEditDokumentyCheckedChanged;
            // 
            // checkEditSkierowania
            // 
            checkEditSkierowania.EditValue = true;
            checkEditSkierowania.Location = new System.Drawing.Point(115, 50);
            checkEditSkierowania.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditSkierowania.Name = "checkEditSkierowania";
            checkEditSkierowania.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditSkierowania.Properties.Appearance.Options.UseFont = true;
            checkEditSkierowania.Properties.AutoWidth = true;
            checkEditSkierowania.Properties.Caption = "Skierowania";
            checkEditSkierowania.Size = new System.Drawing.Size(96, 20);
            checkEditSkierowania.TabIndex = 13;
            checkEditSkierowania.CheckedChanged += checkEditDokumentyCheckedChanged;
            // 
            // checkEditZwolnienia
            // 
            checkEditZwolnienia.EditValue = true;
            checkEditZwolnienia.Location = new System.Drawing.Point(115, 21);
            checkEditZwolnienia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditZwolnienia.Name = "checkEditZwolnienia";
            checkEditZwolnienia.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditZwolnienia.Properties.Appearance.Options.UseFont = true;
            checkEditZwolnienia.Properties.AutoWidth = true;
            checkEditZwolnienia.Properties.Caption = "Zwolnienia";
            checkEditZwolnienia.Size = new System.Drawing.Size(86, 20);
            checkEditZwolnienia.TabIndex = 12;
            checkEditZwolnienia.CheckedChanged += checkEditDokumentyCheckedChanged;
            // 
            // checkEditReceptury
            // 
            checkEditReceptury.EditValue = true;
            checkEditReceptury.Location = new System.Drawing.Point(10, 21);
            checkEditReceptury.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditReceptury.Name = "checkEditReceptury";
            checkEditReceptury.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditReceptury.Properties.Appearance.Options.UseFont = true;
            checkEditReceptury.Properties.AutoWidth = true;
            checkEditReceptury.Properties.Caption = "Recepty";
            checkEditReceptury.Size = new System.Drawing.Size(73, 20);
            checkEditReceptury.TabIndex = 11;
            checkEditReceptury.CheckedChanged += checkEditDokumentyCheckedChanged;
            // 
            // groupControl5
            // 
            groupControl5.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl5.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            groupControl5.AppearanceCaption.Options.UseFont = true;
            groupControl5.AppearanceCaption.Options.UseForeColor = true;
            groupControl5.Controls.Add(checkEditWszystkieBadania);
            groupControl5.Controls.Add(checkEditUslugi);
            groupControl5.Controls.Add(checkEditZalecenia);
            groupControl5.Controls.Add(checkEditRozpoznania);
            groupControl5.Controls.Add(checkEditBadania);
            groupControl5.Controls.Add(checkEditWywiad);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Left;
            groupControl5.Location = new System.Drawing.Point(5, 5);
            groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl5.Name = "groupControl5";
            groupControl5.Padding = new System.Windows.Forms.Padding(5);
            groupControl5.Size = new System.Drawing.Size(388, 82);
            groupControl5.TabIndex = 11;
            groupControl5.Text = "Badania";
            // 
            // checkEditWszystkieBadania
            // 
            checkEditWszystkieBadania.EditValue = true;
            checkEditWszystkieBadania.Location = new System.Drawing.Point(231, 50);
            checkEditWszystkieBadania.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditWszystkieBadania.Name = "checkEditWszystkieBadania";
            checkEditWszystkieBadania.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            checkEditWszystkieBadania.Properties.Appearance.Options.UseFont = true;
            checkEditWszystkieBadania.Properties.Caption = "Wszystkie";
            checkEditWszystkieBadania.Size = new System.Drawing.Size(106, 20);
            checkEditWszystkieBadania.TabIndex = 16;
            checkEditWszystkieBadania.CheckedChanged += checkEditWszystkieBadania_CheckedChanged;
            // 
            // checkEditUslugi
            // 
            checkEditUslugi.EditValue = true;
            checkEditUslugi.Location = new System.Drawing.Point(231, 21);
            checkEditUslugi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditUslugi.Name = "checkEditUslugi";
            checkEditUslugi.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditUslugi.Properties.Appearance.Options.UseFont = true;
            checkEditUslugi.Properties.AutoWidth = true;
            checkEditUslugi.Properties.Caption = "Usługi/procedury";
            checkEditUslugi.Size = new System.Drawing.Size(128, 20);
            checkEditUslugi.TabIndex = 8;
            checkEditUslugi.CheckedChanged += checkEditBadanieCheckedChanged;
            // 
            // checkEditZalecenia
            // 
            checkEditZalecenia.EditValue = true;
            checkEditZalecenia.Location = new System.Drawing.Point(7, 50);
            checkEditZalecenia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditZalecenia.Name = "checkEditZalecenia";
            checkEditZalecenia.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditZalecenia.Properties.Appearance.Options.UseFont = true;
            checkEditZalecenia.Properties.AutoWidth = true;
            checkEditZalecenia.Properties.Caption = "Zalecenia";
            checkEditZalecenia.Size = new System.Drawing.Size(82, 20);
            checkEditZalecenia.TabIndex = 9;
            checkEditZalecenia.CheckedChanged += checkEditBadanieCheckedChanged;
            // 
            // checkEditRozpoznania
            // 
            checkEditRozpoznania.EditValue = true;
            checkEditRozpoznania.Location = new System.Drawing.Point(112, 50);
            checkEditRozpoznania.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditRozpoznania.Name = "checkEditRozpoznania";
            checkEditRozpoznania.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditRozpoznania.Properties.Appearance.Options.UseFont = true;
            checkEditRozpoznania.Properties.AutoWidth = true;
            checkEditRozpoznania.Properties.Caption = "Rozpoznania";
            checkEditRozpoznania.Size = new System.Drawing.Size(101, 20);
            checkEditRozpoznania.TabIndex = 10;
            checkEditRozpoznania.CheckedChanged += checkEditBadanieCheckedChanged;
            // 
            // checkEditBadania
            // 
            checkEditBadania.EditValue = true;
            checkEditBadania.Location = new System.Drawing.Point(112, 21);
            checkEditBadania.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditBadania.Name = "checkEditBadania";
            checkEditBadania.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditBadania.Properties.Appearance.Options.UseFont = true;
            checkEditBadania.Properties.AutoWidth = true;
            checkEditBadania.Properties.Caption = "Badania";
            checkEditBadania.Size = new System.Drawing.Size(73, 20);
            checkEditBadania.TabIndex = 7;
            checkEditBadania.CheckedChanged += checkEditBadanieCheckedChanged;
            // 
            // checkEditWywiad
            // 
            checkEditWywiad.EditValue = true;
            checkEditWywiad.Location = new System.Drawing.Point(7, 21);
            checkEditWywiad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkEditWywiad.Name = "checkEditWywiad";
            checkEditWywiad.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            checkEditWywiad.Properties.Appearance.Options.UseFont = true;
            checkEditWywiad.Properties.AutoWidth = true;
            checkEditWywiad.Properties.Caption = "Wywiad";
            checkEditWywiad.Size = new System.Drawing.Size(70, 20);
            checkEditWywiad.TabIndex = 6;
            checkEditWywiad.CheckedChanged += checkEditBadanieCheckedChanged;
            // 
            // kartaNavBarControl
            // 
            kartaNavBarControl.ActiveGroup = wizytyNavBarGroup;
            kartaNavBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            kartaNavBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            kartaNavBarControl.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            kartaNavBarControl.Groups.AddRange(new NavBarGroup[] { wizytyNavBarGroup });
            kartaNavBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            kartaNavBarControl.Location = new System.Drawing.Point(0, 0);
            kartaNavBarControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            kartaNavBarControl.Name = "kartaNavBarControl";
            kartaNavBarControl.OptionsNavPane.ExpandedWidth = 188;
            kartaNavBarControl.OptionsNavPane.ShowOverflowPanel = false;
            kartaNavBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            kartaNavBarControl.Size = new System.Drawing.Size(188, 303);
            kartaNavBarControl.SmallImages = imageCollection1;
            kartaNavBarControl.StoreDefaultPaintStyleName = true;
            kartaNavBarControl.TabIndex = 5;
            kartaNavBarControl.Text = "navBarControl1";
            // 
            // wizytyNavBarGroup
            // 
            wizytyNavBarGroup.Caption = "Wizyty";
            wizytyNavBarGroup.Expanded = true;
            wizytyNavBarGroup.Name = "wizytyNavBarGroup";
            wizytyNavBarGroup.SelectedLinkIndex = 0;
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // tekstKartyBindingSource
            // 
            tekstKartyBindingSource.DataSource = typeof(TekstKarty);
            // 
            // rozpoznaniaNavBarGroup
            // 
            rozpoznaniaNavBarGroup.Caption = "Rozpoznania";
            rozpoznaniaNavBarGroup.Name = "rozpoznaniaNavBarGroup";
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 90);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(849, 10);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            layoutControlItem40.CustomizationFormText = "Jednostka";
            layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            layoutControlItem40.Name = "layoutControlItem36";
            layoutControlItem40.Size = new System.Drawing.Size(903, 26);
            layoutControlItem40.Text = "Jednostka";
            layoutControlItem40.TextSize = new System.Drawing.Size(73, 16);
            // 
            // PatientView
            // 
            Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "PatientView";
            Size = new System.Drawing.Size(961, 772);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(infoPanelControl, 0);
            Controls.SetChildIndex(Layout, 0);
            GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(StatusPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Layout)).EndInit();
            Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SummaryLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(infoPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PodsumowanieLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl1)).EndInit();
            tabControl1.ResumeLayout(false);
            pacjentTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditStanowisko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditStopien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditJednostka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rodzajPeselLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rodzajePeselBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(peselButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(vipComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uczuleniaMemoExEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(patienListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(klientSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditKodPokrewienstwa2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kodPokrewienstwaListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditKodPokrewienstwa1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nipZakladuPracytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aktywnyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uwagiMemoExEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDataUbezpieczenia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDataUbezpieczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chorobyPrzewlekleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(plecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uprawnieniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditNfz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nfzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ubezpieczonyWRekordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEditNumerKarty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Imie2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImionaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nipTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OpisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KodPocztowyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MiejscowoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UlicaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nazwiskoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NrDomuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NrLokaluTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UlicaZNumeramiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DaneAdresoweTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imieTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KrajTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Nr_dow_osTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pracodawca_nipTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pracodawca_nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UwagiTextEdit.Properties)).EndInit();

        }
        #endregion
    }
}
