/*
 * Shows one patient's history in tabs: subjective and objective examinations, schema data sets,
 * documents and visit comments, with a shared search box and a settings menu. RefreshData loads
 * the examination and comment lists on a worker task, marshals them back through the property
 * setters, and then optionally gathers prescriptions, referrals, sick leaves and files into one
 * document list. Each property setter re-applies the sort order chosen by the current doctor and
 * rebinds its grid, so assigning a list is enough to show it. Menu changes write straight into the
 * current doctor's parameters and save them. Setting PacjentId starts a refresh and rebuilds the
 * data-set tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.Common.Licencja;
using OBDAVIA.Surgery.Properties;
using DevExpress.XtraLayout;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace OBDAVIA.Surgery.Controls
{
    public class SubjectiveSurveyControl : XtraUserControl
    {
        /// <summary>
        /// False while getUserParams copies saved settings into the menu items, so the check and
        /// font handlers don't write those values back and save them again.
        /// </summary>
        private bool _canChangeParams;
        /// <summary>
        /// Each of these lists is assigned only through its property, whose setter rebinds the
        /// matching grid.
        /// </summary>
        private List<Visit_Detail> _badaniaPodmiotowe;
        private List<Visit_Detail> _badania;
        private List<Visit> _komentarze;
        private List<PozycjaKartyPacjenta> _dokumenty;
        private int _pacjentId;
        private DevExpress.XtraEditors.Controls.ComboBoxItemCollection _items;
        /// <summary>
        /// The starting value 1 is replaced by the doctor's saved order in setSelectedIndex before
        /// any sort uses it.
        /// </summary>
        private int _selectedIndex = 1;
        /// <summary>
        /// Set for the whole of a RefreshData run; any RefreshData call made meanwhile returns at
        /// once.
        /// </summary>
        private bool _refreshRunning;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DropDownButton settingsDropDownButton;
        private DevExpress.XtraBars.PopupMenu settingsPopupMenu;
        private DevExpress.XtraBars.BarEditItem sortujWgBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox sortujWgRepositoryItemComboBox;
        private DevExpress.XtraBars.BarEditItem fontSizeBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit fontSizeSpinEdit;
        private DevExpress.XtraBars.BarCheckItem examinationsJoinBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem showDocumentsBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem prescriptionsBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem refferalsBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem leavesBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem filesBarCheckItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit showDocumentsRepositoryItemCheckEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBadaniePodmiotowe;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource badaniaPodmiotoweBindingSource;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit richTextEditAsHtml;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBadaniaPodmiotowe;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotoweData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorytet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBadaniePodmiotowe;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisTresc;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWizyty;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.BindingSource badaniaPrzedmiotoweBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView wizytyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypu;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBadaniePrzedmiotowe;
        private DevExpress.XtraGrid.Columns.GridColumn colLp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDataSetValues;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDokumenty;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private System.Windows.Forms.BindingSource pozycjaKartyPacjentaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDoc;
        private DevExpress.XtraGrid.Columns.GridColumn docColData;
        private DevExpress.XtraGrid.Columns.GridColumn docColRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn docColNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn docColOpis;
        private DevExpress.XtraGrid.Columns.GridColumn docColLp;
        private DevExpress.XtraGrid.Columns.GridColumn colTresc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKomentarze;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.BindingSource visitBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView komentarzeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarze;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditKomentarze;
        private DevExpress.XtraEditors.TextEdit textEditFind;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DataSetValuesControl dataSetValuesControl1;
        private DevExpress.XtraEditors.PanelControl panelControlDataSetLookup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDataSets;
        private System.Windows.Forms.BindingSource clientDataSetBindingSource;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel3;
        /// <summary>
        /// Subjective examinations; stays null when examinations are joined, because RefreshData
        /// then skips that query.
        /// </summary>
        public List<Visit_Detail> BadaniaPodmiotowe
        {
            get { return _badaniaPodmiotowe; }
            private set
            {
                _badaniaPodmiotowe = value;
                // Sorts by the doctor's stored order, not by _selectedIndex; a null order counts
                // as 0, date ascending.
                sortByBadaniePodmiotowe(OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0);
            }
        }
        public List<Visit_Detail> Badania
        {
            get { return _badania; }
            private set
            {
                _badania = value;
                sortByBadaniePrzedmiotowe(OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0);
            }
        }
        public List<Visit> Komentarze
        {
            get { return _komentarze; }
            private set
            {
                _komentarze = value;
                sortByKomentarze(OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0);
            }
        }
        public List<PozycjaKartyPacjenta> Dokumenty
        {
            get { return _dokumenty; }
            private set
            {
                _dokumenty = value;
                sortByDokumenty(OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0);
            }
        }
        /// <summary>
        /// Only a real change does anything; assigning the current id, including the initial 0,
        /// triggers no reload.
        /// </summary>
        public int PacjentId
        {
            get { return _pacjentId; }
            set
            {
                if (value != _pacjentId)
                {
                    _pacjentId = value;
                    // The combo's Tag is -1 while the menu value is replaced with the stored
                    // order, then set back to the current index.
                    sortujWgRepositoryItemComboBox.Tag = -1;
                    sortujWgBarEditItem.EditValue = _items[OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0];
                    sortujWgRepositoryItemComboBox.Tag = _selectedIndex;
                    // changeExaminationsJoin also calls RefreshData, so this both updates the tabs
                    // and starts the load for the new patient.
                    changeExaminationsJoin();
                    showDataSetValues();
                }
            }
        }
        /// <summary>
        /// The order matters: getUserParams sets the check items that setSelectedIndex reads
        /// through setDocumentsEnabledProperty.
        /// </summary>
        public SubjectiveSurveyControl()
        {
            InitializeComponent();
            getUserParams();
            setSelectedIndex();
        }
        public SubjectiveSurveyControl(int pacjentId)
        {
            // The event handlers are attached inside InitializeComponent, so they are live while
            // the saved settings are loaded below.
            InitializeComponent();
            getUserParams();
            setSelectedIndex();
            // Construction already started a refresh for patient 0 in setSelectedIndex; this one
            // is dropped because that load is running, and its finally block sees the changed id
            // and reloads, e.g. captured 0 against new 42 gives a second load for 42.
            PacjentId = pacjentId;
            sortAll();
        }
        /// <summary>
        /// Copies the doctor's saved display settings into the menu items; documents default to
        /// hidden, while each document kind defaults to shown.
        /// </summary>
        private void getUserParams()
        {
            _canChangeParams = false;
            fontSizeBarEditItem.EditValue = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.FontSizeHistoriaWizyty;
            // A null or zero stored size gives 8 without calling setFontSize, so the grids keep
            // their designer fonts; a saved 11 is applied to all four grids at once.
            if (fontSizeBarEditItem.EditValue == null || (decimal)fontSizeBarEditItem.EditValue == 0)
            {
                fontSizeBarEditItem.EditValue = 8;
            }
            else
            {
                setFontSize((decimal)fontSizeBarEditItem.EditValue);
            }
            examinationsJoinBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryBadaniaRazem ?? false;
            showDocumentsBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumenty ?? false;
            prescriptionsBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyRecepty ?? true;
            refferalsBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentySkierowania ?? true;
            leavesBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyZwolnienia ?? true;
            filesBarCheckItem.Checked = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyPliki ?? true;
            _canChangeParams = true;
        }
        /// <summary>
        /// The stored order is an index into the four combo items, so it must lie in 0 to 3 for the
        /// indexer to succeed.
        /// </summary>
        private void setSelectedIndex()
        {
            _items = sortujWgRepositoryItemComboBox.Items;
            _selectedIndex = OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder ?? 0;
            sortujWgBarEditItem.EditValue = _items[_selectedIndex].ToString();
            // This also applies the documents tab visibility and runs a first RefreshData.
            setDocumentsEnabledProperty();
        }
        /// <summary>
        /// async void so UI handlers can start it without awaiting; its exceptions are not returned
        /// to callers.
        /// </summary>
        public async void RefreshData()
        {
            if (_refreshRunning)
            {
                return;
            }
            // Dropped calls are not replayed, except that a patient change during a load starts a
            // new load. Options changed during a load take effect only on the next refresh.
            _refreshRunning = true;
            // The id is captured so the finally block can tell whether the patient changed while
            // loading.
            int pacjentId = _pacjentId;
            progressPanel1.Visible = true;
            // Refresh repaints the panels at once, before the loading work starts.
            progressPanel1.Refresh();
            progressPanel2.Visible = true;
            progressPanel2.Refresh();
            progressPanel3.Visible = true;
            progressPanel3.Refresh();

            List<Visit_Detail> badaniaPodmiotowe = null, badania = null;
            List<Visit> komentarze = null;

            try
            {
                await Task.Run(async () =>
                {
                    // When examinations are joined, subjective ones are not fetched separately and
                    // BadaniaAsync gets false instead of true.
                    if (!examinationsJoinBarCheckItem.Checked)
                    {
                        badaniaPodmiotowe = await Visit_Detail.Wyszukaj.BadaniaPodmiotoweAsync(pacjentId);
                    }
                    badania = await Visit_Detail.Wyszukaj.BadaniaAsync(pacjentId, !examinationsJoinBarCheckItem.Checked);
                    komentarze = await Visit.Wyszukaj.DlaPacjentaAsync(pacjentId, false);
                    // The setters bind grids, so they must run on the UI thread; Invoke blocks the
                    // worker until they finish.
                    this.Invoke((Action)(()=> {
                        BadaniaPodmiotowe = badaniaPodmiotowe;
                        Badania = badania;
                        Komentarze = komentarze;
                    }));
                });
                // Documents are reloaded only while the documents tab is on; otherwise Dokumenty
                // keeps whatever list it last held.
                if (showDocumentsBarCheckItem.Checked)
                {
                    await refreshDocumentsDataAsync(prescriptionsBarCheckItem.Checked, refferalsBarCheckItem.Checked, leavesBarCheckItem.Checked, filesBarCheckItem.Checked);
                }
            }
            finally
            {
                _refreshRunning = false;
                progressPanel1.Visible = false;
                progressPanel2.Visible = false;
                progressPanel3.Visible = false;
                if (_pacjentId != pacjentId)
                {
                    RefreshData();
                }
            }
        }
        /// <summary>
        /// Builds one list of patient-card rows from up to four sources, fetched one after another,
        /// and always assigns it, so a patient id of 0 or less shows an empty documents grid.
        /// </summary>
        private async Task refreshDocumentsDataAsync(bool prescriptions, bool refferals, bool leaves, bool files)
        {
            List<PozycjaKartyPacjenta> pozycjeKarty = new List<PozycjaKartyPacjenta>();
            // Uses the current _pacjentId, not the id captured by RefreshData.
            if (_pacjentId > 0)
            {
                if (prescriptions)
                {

                    List<Prescription> lstP = await Prescription.Wyszukaj.WgPacjentaAsync(_pacjentId);
                    // A null or empty result adds nothing; only non-empty lists are converted row
                    // by row.
                    if (lstP != null && lstP.Count > 0)
                    {
                        foreach (Prescription item in lstP)
                        {
                            pozycjeKarty.Add(item.ToPozycjaKartyPacjenta(true));
                        }
                    }
                }
                if (refferals)
                {

                    List<Refferal> lstP = await Refferal.Wyszukaj.WgPacjentaAsync(_pacjentId);
                    if (lstP != null && lstP.Count > 0)
                    {
                        foreach (Refferal item in lstP)
                        {
                            pozycjeKarty.Add(item.ToPozycjaKartyPacjenta());
                        }
                    }
                }
                if (leaves)
                {

                    List<SickLeave> lstP = await SickLeave.Wyszukaj.WgPacjentaAsync(_pacjentId);
                    if (lstP != null && lstP.Count > 0)
                    {
                        foreach (SickLeave item in lstP)
                        {
                            pozycjeKarty.Add(item.ToPozycjaKartyPacjenta());
                        }
                    }
                }
                if (files)
                {
                    List<Document> lstDokument = await Document.Wyszukaj.WgPacjentaAsync(_pacjentId);
                    if (lstDokument != null && lstDokument.Count > 0)
                    {
                        foreach (Document item in lstDokument)
                        {
                            pozycjeKarty.Add(item.ToPozycjaKartyPacjenta());
                        }
                    }
                }
            }
            // The setter sorts by the stored order and rebinds the documents grid.
            this.Dokumenty = pozycjeKarty;
        }
        private void textEditFind_EditValueChanged(object sender, EventArgs e)
        {
            // The same text is applied to all four grids, so switching tabs keeps the search
            // active.
            TextEdit edit = sender as TextEdit;
            if (edit != null)
            {
                gridViewBadaniaPodmiotowe.ApplyFindFilter(edit.Text);
                wizytyGridView.ApplyFindFilter(edit.Text);
                komentarzeGridView.ApplyFindFilter(edit.Text);
                gridViewDoc.ApplyFindFilter(edit.Text);
            }
        }
        private void comboBoxSortujWg_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit edit = sender as ComboBoxEdit;
            // A negative _selectedIndex skips the save and re-sort.
            if (edit != null && _selectedIndex >= 0)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodPanelOrder = edit.SelectedIndex;
                //zapis do bazy danych
                _selectedIndex = edit.SelectedIndex;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                sortAll();
            }
        }
        /// <summary>
        /// Re-sorts and rebinds all four grids with the current index; each method below interprets
        /// the index its own way.
        /// </summary>
        private void sortAll()
        {
            sortByBadaniePodmiotowe(_selectedIndex);
            sortByBadaniePrzedmiotowe(_selectedIndex);
            sortByKomentarze(_selectedIndex);
            sortByDokumenty(_selectedIndex);
        }
        /// <summary>
        /// The subjective grid is grouped by this one unbound text column, so the text of the
        /// expression is both the group caption and the sort key, compared as a string.
        /// </summary>
        private void sortByBadaniePodmiotowe(int itemIndex)
        {
            /*
            0 = Daty rosnąco
            1 = Daty malejąco
            2 = Priorytetu rosnąco
            3 = Priorytetu malejąco
            */
            if (itemIndex == 0)
            {
                // Month and day are padded to two digits so text order matches date order, e.g.
                // month 3 becomes 03 and sorts before 10, where an unpadded 3 would sort after 10.
                gridColumnBadaniePodmiotowe.UnboundExpression = "GetYear([Visit.Data])+ '-' + PadLeft(GetMonth([Visit.Data]),2,'0') + '-' + PadLeft(GetDay([Visit.Data]),2,'0') + ' [' + [WywiadPriorytet] + '] ' + [Nazwa]";
                gridColumnBadaniePodmiotowe.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            if (itemIndex == 1)
            {
                gridColumnBadaniePodmiotowe.UnboundExpression = "GetYear([Visit.Data])+ '-' + PadLeft(GetMonth([Visit.Data]),2,'0') + '-' + PadLeft(GetDay([Visit.Data]),2,'0') + ' [' + [WywiadPriorytet] + '] ' + [Nazwa]";
                gridColumnBadaniePodmiotowe.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            if (itemIndex == 2)
            {
                // Priority comes first here, so rows order by the bracketed priority text and then
                // by date within equal priorities.
                gridColumnBadaniePodmiotowe.UnboundExpression = "'[' + [WywiadPriorytet] + '] ' + GetYear([Visit.Data])+ '-' + PadLeft(GetMonth([Visit.Data]),2,'0') + '-' + PadLeft(GetDay([Visit.Data]),2,'0') + ' ' + [Nazwa]";
                gridColumnBadaniePodmiotowe.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            if (itemIndex == 3)
            {
                gridColumnBadaniePodmiotowe.UnboundExpression = "'[' + [WywiadPriorytet] + '] ' + GetYear([Visit.Data])+ '-' + PadLeft(GetMonth([Visit.Data]),2,'0') + '-' + PadLeft(GetDay([Visit.Data]),2,'0') + ' ' + [Nazwa]";
                gridColumnBadaniePodmiotowe.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            // An index outside 0 to 3 leaves the previous expression and order in place but still
            // rebinds the data.
            badaniaPodmiotoweBindingSource.DataSource = _badaniaPodmiotowe;
            badaniaPodmiotoweBindingSource.ResumeBinding();
        }
        /// <summary>
        /// Only date order exists for objective examinations: 0 is ascending and 1, 2 and 3 all
        /// give descending.
        /// </summary>
        private void sortByBadaniePrzedmiotowe(int itemIndex)
        {
            /*
            0 = Daty rosnąco
            1 = Daty malejąco
            2 = Priorytetu rosnąco
            3 = Priorytetu malejąco
            */

            if (itemIndex == 0)
            {
                colVisitData.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            else
            {
                colVisitData.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            // Within one visit date, rows keep ascending Lp order whatever the date direction.
            colLp.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            badaniaPrzedmiotoweBindingSource.DataSource = _badania;
            badaniaPrzedmiotoweBindingSource.ResumeBinding();
        }
        /// <summary>
        /// Index 0 sorts ascending; every other index, including the priority options, sorts
        /// descending.
        /// </summary>
        private void sortByKomentarze(int itemIndex)
        {
            /*
            0 = Daty rosnąco
            1 = Daty malejąco
            */
            if (itemIndex == 0)
            {
                colData.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            else
            {
                colData.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            // A null list shows as empty. Visits whose comment is null or empty are left out, so
            // only visits with a comment appear. A list, not a query: Mono's BindingSource shows no
            // rows of a plain IEnumerable.
            visitBindingSource.DataSource = (_komentarze ?? new List<Visit>()).Where(k => (k.Komentarze ?? "") != "").ToList();
            visitBindingSource.ResumeBinding();
        }
        /// <summary>
        /// Same rule as comments: 0 ascending, anything else descending by the document date.
        /// </summary>
        private void sortByDokumenty(int itemIndex)
        {
            /*
            0 = Daty rosnąco
            1 = Daty malejąco
            */
            if (itemIndex == 0)
            {
                docColData.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            else
            {
                docColData.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            pozycjaKartyPacjentaBindingSource.DataSource = _dokumenty;
            pozycjaKartyPacjentaBindingSource.ResumeBinding();
        }
        /// <summary>
        /// Runs on every spin step before the value is committed, so each step applies and saves
        /// the size; text that doesn't parse as a decimal is ignored.
        /// </summary>
        private void fontSizeSpinEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            decimal d;
            if (_canChangeParams && decimal.TryParse(e.NewValue.ToString(), out d))
            {
                setFontSize(d);
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.FontSizeHistoriaWizyty = d;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
            }
        }
        /// <summary>
        /// Builds new fonts from each view's original font name at the given size; group rows get
        /// the same size in bold.
        /// </summary>
        private void setFontSize(decimal value)
        {
            float size = (float)value;
            gridViewBadaniaPodmiotowe.Appearance.Row.Font = new Font(gridViewBadaniaPodmiotowe.Appearance.Row.Font.OriginalFontName, size);
            gridViewBadaniaPodmiotowe.Appearance.GroupRow.Font = new Font(gridViewBadaniaPodmiotowe.Appearance.GroupRow.Font.OriginalFontName, size, FontStyle.Bold);
            wizytyGridView.Appearance.Row.Font = new Font(wizytyGridView.Appearance.Row.Font.OriginalFontName, size);
            wizytyGridView.Appearance.GroupRow.Font = new Font(wizytyGridView.Appearance.GroupRow.Font.OriginalFontName, size, FontStyle.Bold);
            komentarzeGridView.Appearance.Row.Font = new Font(komentarzeGridView.Appearance.Row.Font.OriginalFontName, size);
            komentarzeGridView.Appearance.GroupRow.Font = new Font(komentarzeGridView.Appearance.GroupRow.Font.OriginalFontName, size, FontStyle.Bold);
            gridViewDoc.Appearance.Row.Font = new Font(gridViewDoc.Appearance.Row.Font.OriginalFontName, size);
            gridViewDoc.Appearance.GroupRow.Font = new Font(gridViewDoc.Appearance.GroupRow.Font.OriginalFontName, size, FontStyle.Bold);
        }
        /// <summary>
        /// Keeps _selectedIndex in step with the combo as the user picks an item.
        /// </summary>
        private void sortujWgRepositoryItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedIndex = (sender as ComboBoxEdit).SelectedIndex;
        }
        private void showDocumentsRepositoryItemCheckEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Tab visibility follows the value being set, before the edit completes.
            xtraTabPageDokumenty.PageVisible = (bool)e.NewValue;
        }
        private void showDocumentsBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Skipped while settings are being loaded, so loading neither saves nor refreshes a
            // second time.
            if (_canChangeParams)
            {
                setDocumentsEnabledProperty();
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumenty = showDocumentsBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
            }
        }
        /// <summary>
        /// The four document kinds are enabled only while documents are shown, and the tab follows
        /// the same check; a refresh is started either way.
        /// </summary>
        private void setDocumentsEnabledProperty()
        {
            prescriptionsBarCheckItem.Enabled = showDocumentsBarCheckItem.Checked;
            refferalsBarCheckItem.Enabled = showDocumentsBarCheckItem.Checked;
            leavesBarCheckItem.Enabled = showDocumentsBarCheckItem.Checked;
            filesBarCheckItem.Enabled = showDocumentsBarCheckItem.Checked;
            xtraTabPageDokumenty.PageVisible = showDocumentsBarCheckItem.Checked;
            RefreshData();
        }
        private void examinationsJoinBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The tab layout is updated even while settings are loading; only the save depends on
            // _canChangeParams.
            changeExaminationsJoin();
            if (_canChangeParams)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryBadaniaRazem = examinationsJoinBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
            }
        }
        /// <summary>
        /// Joined mode hides the subjective tab and shows everything on the examinations tab under
        /// a wider caption; the refresh loads the data for the chosen mode.
        /// </summary>
        private void changeExaminationsJoin()
        {
            if (examinationsJoinBarCheckItem.Checked)
            {
                xtraTabPageBadaniePodmiotowe.PageVisible = false;
                xtraTabPageWizyty.Text = "Badania";
            }
            else
            {
                xtraTabPageBadaniePodmiotowe.PageVisible = true;
                xtraTabPageWizyty.Text = "Badania przedmiotowe";
            }
            RefreshData();
        }
        /// <summary>
        /// Runs synchronously on the UI thread and loads every data set into dataSetValuesControl1
        /// to test it, so the control ends up holding the last data set tested.
        /// </summary>
        private void showDataSetValues()
        {
            xtraTabPageDataSetValues.PageVisible = false;
            // Without this licence check passing, the tab stays hidden and the lookup is left as
            // it was.
            if (LicencjaUzytkownika.CzyOptimum)
            {
                List<ClientDataSet> dataSets = new List<ClientDataSet>();
                List<ClientDataSet> allDataSets = ClientDataSet.Wyszukaj.AllData();
                foreach (var item in allDataSets)
                {
                    dataSetValuesControl1.ChangeGridData(item, PacjentId);
                    // Only data sets with at least one row for this patient are listed and make
                    // the tab visible.
                    if (dataSetValuesControl1.Count > 0)
                    {
                        dataSets.Add(item);
                        xtraTabPageDataSetValues.PageVisible = true;
                    }
                }
                if (dataSets.Count > 0)
                {
                    lookUpEditDataSets.EditValue = dataSets.First();
                    // The lookup strip appears only when there are two or more data sets to choose
                    // from.
                    panelControlDataSetLookup.Visible = dataSets.Count > 1;
                    clientDataSetBindingSource.DataSource = dataSets;
                }
            }
        }
        /// <summary>
        /// Each document kind saves its own flag and reloads; the change takes effect only if no
        /// refresh is already running.
        /// </summary>
        private void prescriptionsBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_canChangeParams)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyRecepty = prescriptionsBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                RefreshData();
            }
        }
        private void refferalsBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_canChangeParams)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentySkierowania = refferalsBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                RefreshData();
            }
        }
        private void leavesBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_canChangeParams)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyZwolnienia = leavesBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                RefreshData();
            }
        }
        private void filesBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_canChangeParams)
            {
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentyPliki = filesBarCheckItem.Checked;
                OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                RefreshData();
            }
        }
        /// <summary>
        /// Opens the focused document by the type of its wrapped object: files open through the
        /// stored file, and prescriptions, referrals and sick leaves open modally in their own
        /// forms.
        /// </summary>
        private void gridViewDoc_DoubleClick(object sender, EventArgs e)
        {
            var pozycjaKarty = gridViewDoc.GetFocusedRow() as PozycjaKartyPacjenta;
            if (pozycjaKarty != null && pozycjaKarty.MainObject != null)
            {
                if (pozycjaKarty.MainObject is Document)
                {
                    var dok = pozycjaKarty.MainObject as Document;
                    if (dok != null)
                    {
                        if (dok.FileToStore != null)
                        {
                            string ret;
                            dok.FileToStore.OtworzPlik(out ret, false);
                            // Any non-empty message from opening the file is shown as an error.
                            if (!string.IsNullOrEmpty(ret))
                            {
                                MessageBox.Show(ret, "Wystąpił błąd podczas otwarcia dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                    }
                }
                else if (pozycjaKarty.MainObject is Prescription)
                {
                    var p = pozycjaKarty.MainObject as Prescription;
                    if (p != null)
                    {
                        // Forms are disposed when closed; the grid isn't reloaded afterwards, so
                        // edits made there appear only on the next refresh.
                        using (PrescriptionForm f = new PrescriptionForm(p.Id))
                        {
                            f.ShowDialog();
                        }
                    }
                }
                else if (pozycjaKarty.MainObject is Refferal)
                {
                    var p = pozycjaKarty.MainObject as Refferal;
                    if (p != null)
                    {
                        using (RefferalForm f = new RefferalForm(p.Id))
                        {
                            f.ShowDialog();
                        }
                    }
                }
                else if (pozycjaKarty.MainObject is SickLeave)
                {
                    var p = pozycjaKarty.MainObject as SickLeave;
                    if (p != null)
                    {
                        using (LeaveForm f = new LeaveForm(p))
                        {
                            f.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A choice that is not a ClientDataSet is ignored.
        /// </summary>
        private void lookUpEditDataSets_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ClientDataSet v = e.NewValue as ClientDataSet;
            if (v != null)
            {
                dataSetValuesControl1.ChangeGridData(v, PacjentId);
                // Empty columns are hidden after each reload so the grid shows only filled fields.
                dataSetValuesControl1.HideEmptyColumns();
            }
        }
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Empty columns are also hidden whenever the data-set tab is opened.
            if (e.Page == xtraTabPageDataSetValues)
            {
                dataSetValuesControl1.HideEmptyColumns();
            }
        }
        /// <summary>
        /// Builds the controls and attaches every event handler used above, so handlers can fire as
        /// soon as the constructor starts setting values.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.settingsDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.settingsPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.sortujWgBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.sortujWgRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.fontSizeBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.fontSizeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.examinationsJoinBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.showDocumentsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.prescriptionsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.refferalsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.leavesBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.filesBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.showDocumentsRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBadaniePodmiotowe = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.badaniaPodmiotoweBindingSource = new System.Windows.Forms.BindingSource();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.richTextEditAsHtml = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridViewBadaniaPodmiotowe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPodmiotoweData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorytet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBadaniePodmiotowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageWizyty = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.badaniaPrzedmiotoweBindingSource = new System.Windows.Forms.BindingSource();
            this.wizytyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVisitData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTypu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBadaniePrzedmiotowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageDataSetValues = new DevExpress.XtraTab.XtraTabPage();
            this.dataSetValuesControl1 = new DataSetValuesControl();
            this.panelControlDataSetLookup = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEditDataSets = new DevExpress.XtraEditors.LookUpEdit();
            this.clientDataSetBindingSource = new System.Windows.Forms.BindingSource();
            this.xtraTabPageDokumenty = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel3 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.pozycjaKartyPacjentaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.docColData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docColRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docColNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docColOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docColLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageKomentarze = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.visitBindingSource = new System.Windows.Forms.BindingSource();
            this.komentarzeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditKomentarze = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.textEditFind = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortujWgRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDocumentsRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageBadaniePodmiotowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.badaniaPodmiotoweBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEditAsHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBadaniaPodmiotowe)).BeginInit();
            this.xtraTabPageWizyty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.badaniaPrzedmiotoweBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizytyGridView)).BeginInit();
            this.xtraTabPageDataSetValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataSetLookup)).BeginInit();
            this.panelControlDataSetLookup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataSets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataSetBindingSource)).BeginInit();
            this.xtraTabPageDokumenty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaKartyPacjentaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoc)).BeginInit();
            this.xtraTabPageKomentarze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komentarzeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditKomentarze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.settingsDropDownButton);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.textEditFind);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1068, 231, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(364, 610);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // settingsDropDownButton
            // 
            this.settingsDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.settingsDropDownButton.DropDownControl = this.settingsPopupMenu;
            this.settingsDropDownButton.Image = OBDAVIA.Surgery.Properties.Resources.Settings_16x16Gray;
            this.settingsDropDownButton.Location = new System.Drawing.Point(306, 24);
            this.settingsDropDownButton.Name = "settingsDropDownButton";
            this.settingsDropDownButton.Size = new System.Drawing.Size(34, 22);
            this.settingsDropDownButton.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Ustawienia";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Ustawienia wyświetlania danych historycznych";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.settingsDropDownButton.SuperTip = superToolTip1;
            this.settingsDropDownButton.TabIndex = 10;
            // 
            // settingsPopupMenu
            // 
            this.settingsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sortujWgBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontSizeBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.examinationsJoinBarCheckItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showDocumentsBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.prescriptionsBarCheckItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.refferalsBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.leavesBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.filesBarCheckItem)});
            this.settingsPopupMenu.Manager = this.barManager1;
            this.settingsPopupMenu.MenuCaption = "Ustawienia historii badań pacjenta";
            this.settingsPopupMenu.MinWidth = 220;
            this.settingsPopupMenu.Name = "settingsPopupMenu";
            this.settingsPopupMenu.ShowCaption = true;
            // 
            // sortujWgBarEditItem
            // 
            this.sortujWgBarEditItem.Caption = "Sortuj wg:";
            this.sortujWgBarEditItem.Edit = this.sortujWgRepositoryItemComboBox;
            this.sortujWgBarEditItem.Id = 0;
            this.sortujWgBarEditItem.Name = "sortujWgBarEditItem";
            // 
            // sortujWgRepositoryItemComboBox
            // 
            this.sortujWgRepositoryItemComboBox.AutoHeight = false;
            this.sortujWgRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sortujWgRepositoryItemComboBox.Items.AddRange(new object[] {
            "Daty rosnąco",
            "Daty malejąco",
            "Priorytetu rosnąco",
            "Priorytetu malejąco"});
            this.sortujWgRepositoryItemComboBox.Name = "sortujWgRepositoryItemComboBox";
            this.sortujWgRepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sortujWgRepositoryItemComboBox.SelectedIndexChanged += new System.EventHandler(this.sortujWgRepositoryItemComboBox_SelectedIndexChanged);
            this.sortujWgRepositoryItemComboBox.EditValueChanged += new System.EventHandler(this.comboBoxSortujWg_EditValueChanged);
            // 
            // fontSizeBarEditItem
            // 
            this.fontSizeBarEditItem.Caption = "Rozmiat czcionki:";
            this.fontSizeBarEditItem.Edit = this.fontSizeSpinEdit;
            this.fontSizeBarEditItem.EditValue = ((short)(8));
            this.fontSizeBarEditItem.Id = 2;
            this.fontSizeBarEditItem.Name = "fontSizeBarEditItem";
            // 
            // fontSizeSpinEdit
            // 
            this.fontSizeSpinEdit.AutoHeight = false;
            this.fontSizeSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontSizeSpinEdit.Name = "fontSizeSpinEdit";
            this.fontSizeSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.fontSizeSpinEdit_EditValueChanging);
            // 
            // examinationsJoinBarCheckItem
            // 
            this.examinationsJoinBarCheckItem.Caption = "Badania łącznie";
            this.examinationsJoinBarCheckItem.CloseSubMenuOnClick = false;
            this.examinationsJoinBarCheckItem.Id = 9;
            this.examinationsJoinBarCheckItem.Name = "examinationsJoinBarCheckItem";
            toolTipItem2.Text = "Badania przedmiotowe i podmiotowe wyświetlane na jednej zakładce";
            superToolTip2.Items.Add(toolTipItem2);
            this.examinationsJoinBarCheckItem.SuperTip = superToolTip2;
            this.examinationsJoinBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.examinationsJoinBarCheckItem_CheckedChanged);
            // 
            // showDocumentsBarCheckItem
            // 
            this.showDocumentsBarCheckItem.Caption = "Pokaż dokumenty";
            this.showDocumentsBarCheckItem.CloseSubMenuOnClick = false;
            this.showDocumentsBarCheckItem.Id = 10;
            this.showDocumentsBarCheckItem.Name = "showDocumentsBarCheckItem";
            this.showDocumentsBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showDocumentsBarCheckItem_CheckedChanged);
            // 
            // prescriptionsBarCheckItem
            // 
            this.prescriptionsBarCheckItem.Caption = "Recepty";
            this.prescriptionsBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.prescriptionsBarCheckItem.Checked = true;
            this.prescriptionsBarCheckItem.CloseSubMenuOnClick = false;
            this.prescriptionsBarCheckItem.Id = 5;
            this.prescriptionsBarCheckItem.Name = "prescriptionsBarCheckItem";
            this.prescriptionsBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.prescriptionsBarCheckItem_CheckedChanged);
            // 
            // refferalsBarCheckItem
            // 
            this.refferalsBarCheckItem.Caption = "Skierowania";
            this.refferalsBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.refferalsBarCheckItem.Checked = true;
            this.refferalsBarCheckItem.CloseSubMenuOnClick = false;
            this.refferalsBarCheckItem.Id = 6;
            this.refferalsBarCheckItem.Name = "refferalsBarCheckItem";
            this.refferalsBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.refferalsBarCheckItem_CheckedChanged);
            // 
            // leavesBarCheckItem
            // 
            this.leavesBarCheckItem.Caption = "Zwolnienia";
            this.leavesBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.leavesBarCheckItem.Checked = true;
            this.leavesBarCheckItem.CloseSubMenuOnClick = false;
            this.leavesBarCheckItem.Id = 7;
            this.leavesBarCheckItem.Name = "leavesBarCheckItem";
            this.leavesBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.leavesBarCheckItem_CheckedChanged);
            // 
            // filesBarCheckItem
            // 
            this.filesBarCheckItem.Caption = "Pliki i skany";
            this.filesBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.filesBarCheckItem.Checked = true;
            this.filesBarCheckItem.CloseSubMenuOnClick = false;
            this.filesBarCheckItem.Id = 8;
            this.filesBarCheckItem.Name = "filesBarCheckItem";
            this.filesBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.filesBarCheckItem_CheckedChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sortujWgBarEditItem,
            this.fontSizeBarEditItem,
            this.prescriptionsBarCheckItem,
            this.refferalsBarCheckItem,
            this.leavesBarCheckItem,
            this.filesBarCheckItem,
            this.examinationsJoinBarCheckItem,
            this.showDocumentsBarCheckItem});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sortujWgRepositoryItemComboBox,
            this.repositoryItemTextEdit1,
            this.fontSizeSpinEdit,
            this.repositoryItemCheckEdit1,
            this.showDocumentsRepositoryItemCheckEdit});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(364, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 610);
            this.barDockControlBottom.Size = new System.Drawing.Size(364, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(364, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // showDocumentsRepositoryItemCheckEdit
            // 
            this.showDocumentsRepositoryItemCheckEdit.AutoHeight = false;
            this.showDocumentsRepositoryItemCheckEdit.Caption = "Check";
            this.showDocumentsRepositoryItemCheckEdit.Name = "showDocumentsRepositoryItemCheckEdit";
            this.showDocumentsRepositoryItemCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.showDocumentsRepositoryItemCheckEdit_EditValueChanging);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 62);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBadaniePodmiotowe;
            this.xtraTabControl1.Size = new System.Drawing.Size(340, 536);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBadaniePodmiotowe,
            this.xtraTabPageWizyty,
            this.xtraTabPageDataSetValues,
            this.xtraTabPageDokumenty,
            this.xtraTabPageKomentarze});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageBadaniePodmiotowe
            // 
            this.xtraTabPageBadaniePodmiotowe.Controls.Add(this.progressPanel1);
            this.xtraTabPageBadaniePodmiotowe.Controls.Add(this.gridControl1);
            this.xtraTabPageBadaniePodmiotowe.Name = "xtraTabPageBadaniePodmiotowe";
            this.xtraTabPageBadaniePodmiotowe.Size = new System.Drawing.Size(338, 513);
            toolTipItem3.Text = "Badania podmiotowe";
            superToolTip3.Items.Add(toolTipItem3);
            this.xtraTabPageBadaniePodmiotowe.SuperTip = superToolTip3;
            this.xtraTabPageBadaniePodmiotowe.Text = "Badania podm.";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel1.Caption = "Proszę czekać";
            this.progressPanel1.Description = "Pobieranie danych ...";
            this.progressPanel1.Location = new System.Drawing.Point(93, 229);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(153, 55);
            this.progressPanel1.TabIndex = 9;
            this.progressPanel1.Text = "Proszę czekać";
            this.progressPanel1.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.badaniaPodmiotoweBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ExternalRepository = this.persistentRepository1;
            this.gridControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridViewBadaniaPodmiotowe;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(338, 513);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBadaniaPodmiotowe});
            // 
            // badaniaPodmiotoweBindingSource
            // 
            this.badaniaPodmiotoweBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit_Detail);
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.richTextEditAsHtml});
            // 
            // richTextEditAsHtml
            // 
            this.richTextEditAsHtml.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.richTextEditAsHtml.Name = "richTextEditAsHtml";
            this.richTextEditAsHtml.ShowCaretInReadOnly = false;
            // 
            // gridViewBadaniaPodmiotowe
            // 
            this.gridViewBadaniaPodmiotowe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPodmiotoweData,
            this.colNazwa,
            this.colPriorytet,
            this.gridColumnBadaniePodmiotowe,
            this.colOpisTresc,
            this.colOpis});
            this.gridViewBadaniaPodmiotowe.GridControl = this.gridControl1;
            this.gridViewBadaniaPodmiotowe.GroupCount = 1;
            this.gridViewBadaniaPodmiotowe.Name = "gridViewBadaniaPodmiotowe";
            this.gridViewBadaniaPodmiotowe.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewBadaniaPodmiotowe.OptionsBehavior.ReadOnly = true;
            this.gridViewBadaniaPodmiotowe.OptionsCustomization.AllowGroup = false;
            this.gridViewBadaniaPodmiotowe.OptionsCustomization.AllowSort = false;
            this.gridViewBadaniaPodmiotowe.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBadaniaPodmiotowe.OptionsFind.FindDelay = 500;
            this.gridViewBadaniaPodmiotowe.OptionsFind.ShowCloseButton = false;
            this.gridViewBadaniaPodmiotowe.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewBadaniaPodmiotowe.OptionsView.RowAutoHeight = true;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowColumnHeaders = false;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowGroupPanel = false;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowIndicator = false;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowPreview = true;
            this.gridViewBadaniaPodmiotowe.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBadaniaPodmiotowe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnBadaniePodmiotowe, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBadaniaPodmiotowe.ViewCaption = "Badanie podmiotowe (wywiad)";
            // 
            // colPodmiotoweData
            // 
            this.colPodmiotoweData.Caption = "Data";
            this.colPodmiotoweData.FieldName = "Visit.Data";
            this.colPodmiotoweData.Name = "colPodmiotoweData";
            this.colPodmiotoweData.OptionsColumn.AllowEdit = false;
            this.colPodmiotoweData.OptionsColumn.AllowFocus = false;
            this.colPodmiotoweData.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPodmiotoweData.OptionsColumn.FixedWidth = true;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Width = 150;
            // 
            // colPriorytet
            // 
            this.colPriorytet.Caption = "Priorytet";
            this.colPriorytet.FieldName = "WywiadPriorytet";
            this.colPriorytet.Name = "colPriorytet";
            this.colPriorytet.OptionsColumn.FixedWidth = true;
            this.colPriorytet.Width = 55;
            // 
            // gridColumnBadaniePodmiotowe
            // 
            this.gridColumnBadaniePodmiotowe.Caption = "Dane badania";
            this.gridColumnBadaniePodmiotowe.FieldName = "gridColumnUnbound";
            this.gridColumnBadaniePodmiotowe.Name = "gridColumnBadaniePodmiotowe";
            this.gridColumnBadaniePodmiotowe.UnboundExpression = "GetYear([Visit.Data])+ '-' + PadLeft(GetMonth([Visit.Data]),2,'0') + '-' + PadLeft(GetDay([Visit.Data]),2,'0') + ' [' + [WywiadPriorytet] + '] ' + [Nazwa]";
            this.gridColumnBadaniePodmiotowe.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnBadaniePodmiotowe.Visible = true;
            this.gridColumnBadaniePodmiotowe.VisibleIndex = 3;
            // 
            // colOpisTresc
            // 
            this.colOpisTresc.ColumnEdit = this.richTextEditAsHtml;
            this.colOpisTresc.FieldName = "OpisWywiadHtml";
            this.colOpisTresc.MinWidth = 10;
            this.colOpisTresc.Name = "colOpisTresc";
            this.colOpisTresc.OptionsColumn.FixedWidth = true;
            this.colOpisTresc.UnboundExpression = "'<b>' + [Nazwa] + '</b>: ' + [Opis]";
            this.colOpisTresc.Visible = true;
            this.colOpisTresc.VisibleIndex = 0;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // xtraTabPageWizyty
            // 
            this.xtraTabPageWizyty.Controls.Add(this.progressPanel2);
            this.xtraTabPageWizyty.Controls.Add(this.gridControl2);
            this.xtraTabPageWizyty.Name = "xtraTabPageWizyty";
            this.xtraTabPageWizyty.Size = new System.Drawing.Size(338, 513);
            toolTipItem4.Text = "Badania przedmiotowe";
            superToolTip4.Items.Add(toolTipItem4);
            this.xtraTabPageWizyty.SuperTip = superToolTip4;
            this.xtraTabPageWizyty.Text = "Badania przedm.";
            // 
            // progressPanel2
            // 
            this.progressPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel2.AppearanceCaption.Options.UseFont = true;
            this.progressPanel2.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel2.AppearanceDescription.Options.UseFont = true;
            this.progressPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel2.Caption = "Proszę czekać";
            this.progressPanel2.Description = "Pobieranie danych ...";
            this.progressPanel2.Location = new System.Drawing.Point(93, 229);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(153, 55);
            this.progressPanel2.TabIndex = 9;
            this.progressPanel2.Text = "Proszę czekać";
            this.progressPanel2.Visible = false;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.badaniaPrzedmiotoweBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.ExternalRepository = this.persistentRepository1;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.wizytyGridView;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(338, 513);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wizytyGridView});
            // 
            // badaniaPrzedmiotoweBindingSource
            // 
            this.badaniaPrzedmiotoweBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit_Detail);
            // 
            // wizytyGridView
            // 
            this.wizytyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVisitData,
            this.colNazwaTypu,
            this.colOpis1,
            this.colNazwa1,
            this.gridColumnBadaniePrzedmiotowe,
            this.colLp});
            this.wizytyGridView.GridControl = this.gridControl2;
            this.wizytyGridView.GroupCount = 1;
            this.wizytyGridView.Name = "wizytyGridView";
            this.wizytyGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.wizytyGridView.OptionsBehavior.ReadOnly = true;
            this.wizytyGridView.OptionsCustomization.AllowGroup = false;
            this.wizytyGridView.OptionsCustomization.AllowSort = false;
            this.wizytyGridView.OptionsDetail.EnableMasterViewMode = false;
            this.wizytyGridView.OptionsFilter.AllowFilterEditor = false;
            this.wizytyGridView.OptionsFilter.AllowMRUFilterList = false;
            this.wizytyGridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.wizytyGridView.OptionsView.RowAutoHeight = true;
            this.wizytyGridView.OptionsView.ShowColumnHeaders = false;
            this.wizytyGridView.OptionsView.ShowGroupPanel = false;
            this.wizytyGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.wizytyGridView.OptionsView.ShowIndicator = false;
            this.wizytyGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.wizytyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVisitData, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colVisitData
            // 
            this.colVisitData.Caption = "Data";
            this.colVisitData.FieldName = "Visit.Data";
            this.colVisitData.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.colVisitData.Name = "colVisitData";
            this.colVisitData.Visible = true;
            this.colVisitData.VisibleIndex = 0;
            this.colVisitData.Width = 224;
            // 
            // colNazwaTypu
            // 
            this.colNazwaTypu.Caption = "Kategoria badania";
            this.colNazwaTypu.FieldName = "NazwaTypu";
            this.colNazwaTypu.Name = "colNazwaTypu";
            this.colNazwaTypu.OptionsColumn.FixedWidth = true;
            this.colNazwaTypu.Width = 125;
            // 
            // colOpis1
            // 
            this.colOpis1.FieldName = "Opis";
            this.colOpis1.Name = "colOpis1";
            this.colOpis1.Width = 290;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Width = 165;
            // 
            // gridColumnBadaniePrzedmiotowe
            // 
            this.gridColumnBadaniePrzedmiotowe.Caption = "Badanie";
            this.gridColumnBadaniePrzedmiotowe.ColumnEdit = this.richTextEditAsHtml;
            this.gridColumnBadaniePrzedmiotowe.FieldName = "gridColumnBadaniePrzedmiotowe";
            this.gridColumnBadaniePrzedmiotowe.Name = "gridColumnBadaniePrzedmiotowe";
            this.gridColumnBadaniePrzedmiotowe.UnboundExpression = "'<b>' + [NazwaTypu] + '</b> <i>' + [Nazwa] + '</i>: ' + [Opis]";
            this.gridColumnBadaniePrzedmiotowe.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnBadaniePrzedmiotowe.Visible = true;
            this.gridColumnBadaniePrzedmiotowe.VisibleIndex = 0;
            // 
            // colLp
            // 
            this.colLp.FieldName = "Lp";
            this.colLp.Name = "colLp";
            // 
            // xtraTabPageDataSetValues
            // 
            this.xtraTabPageDataSetValues.Controls.Add(this.dataSetValuesControl1);
            this.xtraTabPageDataSetValues.Controls.Add(this.panelControlDataSetLookup);
            this.xtraTabPageDataSetValues.Name = "xtraTabPageDataSetValues";
            this.xtraTabPageDataSetValues.Size = new System.Drawing.Size(338, 513);
            this.xtraTabPageDataSetValues.Text = "Dane schematów";
            // 
            // dataSetValuesControl1
            // 
            this.dataSetValuesControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataSetValuesControl1.Appearance.Options.UseFont = true;
            this.dataSetValuesControl1.DataSet = null;
            this.dataSetValuesControl1.DataSetId = null;
            this.dataSetValuesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataSetValuesControl1.Location = new System.Drawing.Point(0, 27);
            this.dataSetValuesControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataSetValuesControl1.Name = "dataSetValuesControl1";
            this.dataSetValuesControl1.PatientId = null;
            this.dataSetValuesControl1.Size = new System.Drawing.Size(338, 486);
            this.dataSetValuesControl1.TabIndex = 1;
            // 
            // panelControlDataSetLookup
            // 
            this.panelControlDataSetLookup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDataSetLookup.Controls.Add(this.lookUpEditDataSets);
            this.panelControlDataSetLookup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlDataSetLookup.Location = new System.Drawing.Point(0, 0);
            this.panelControlDataSetLookup.Name = "panelControlDataSetLookup";
            this.panelControlDataSetLookup.Size = new System.Drawing.Size(338, 27);
            this.panelControlDataSetLookup.TabIndex = 0;
            // 
            // lookUpEditDataSets
            // 
            this.lookUpEditDataSets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEditDataSets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lookUpEditDataSets.Location = new System.Drawing.Point(3, 3);
            this.lookUpEditDataSets.MenuManager = this.barManager1;
            this.lookUpEditDataSets.Name = "lookUpEditDataSets";
            this.lookUpEditDataSets.Properties.AllowFocused = false;
            this.lookUpEditDataSets.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditDataSets.Properties.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lookUpEditDataSets.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditDataSets.Properties.Appearance.Options.UseForeColor = true;
            this.lookUpEditDataSets.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditDataSets.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditDataSets.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lookUpEditDataSets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.lookUpEditDataSets.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lookUpEditDataSets.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa")});
            this.lookUpEditDataSets.Properties.DataSource = this.clientDataSetBindingSource;
            this.lookUpEditDataSets.Properties.DisplayMember = "Name";
            this.lookUpEditDataSets.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.lookUpEditDataSets.Properties.ShowFooter = false;
            this.lookUpEditDataSets.Properties.ShowHeader = false;
            this.lookUpEditDataSets.Properties.ShowLines = false;
            this.lookUpEditDataSets.Size = new System.Drawing.Size(324, 20);
            this.lookUpEditDataSets.TabIndex = 0;
            this.lookUpEditDataSets.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEditDataSets_EditValueChanging);
            // 
            // clientDataSetBindingSource
            // 
            this.clientDataSetBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.ClientDataSet);
            // 
            // xtraTabPageDokumenty
            // 
            this.xtraTabPageDokumenty.Controls.Add(this.progressPanel3);
            this.xtraTabPageDokumenty.Controls.Add(this.gridControl4);
            this.xtraTabPageDokumenty.Name = "xtraTabPageDokumenty";
            this.xtraTabPageDokumenty.PageVisible = false;
            this.xtraTabPageDokumenty.Size = new System.Drawing.Size(338, 513);
            this.xtraTabPageDokumenty.Text = "Dokumenty";
            // 
            // progressPanel3
            // 
            this.progressPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel3.Appearance.Options.UseBackColor = true;
            this.progressPanel3.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel3.AppearanceCaption.Options.UseFont = true;
            this.progressPanel3.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel3.AppearanceDescription.Options.UseFont = true;
            this.progressPanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel3.Caption = "Proszę czekać";
            this.progressPanel3.Description = "Pobieranie danych ...";
            this.progressPanel3.Location = new System.Drawing.Point(93, 229);
            this.progressPanel3.Name = "progressPanel3";
            this.progressPanel3.Size = new System.Drawing.Size(153, 55);
            this.progressPanel3.TabIndex = 9;
            this.progressPanel3.Text = "Proszę czekać";
            this.progressPanel3.Visible = false;
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.pozycjaKartyPacjentaBindingSource;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.ExternalRepository = this.persistentRepository1;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridViewDoc;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(338, 513);
            this.gridControl4.TabIndex = 1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDoc});
            // 
            // pozycjaKartyPacjentaBindingSource
            // 
            this.pozycjaKartyPacjentaBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.PozycjaKartyPacjenta);
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.docColData,
            this.docColRodzaj,
            this.docColNazwa,
            this.docColOpis,
            this.docColLp,
            this.colTresc});
            this.gridViewDoc.GridControl = this.gridControl4;
            this.gridViewDoc.GroupCount = 1;
            this.gridViewDoc.Name = "gridViewDoc";
            this.gridViewDoc.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDoc.OptionsBehavior.Editable = false;
            this.gridViewDoc.OptionsBehavior.ReadOnly = true;
            this.gridViewDoc.OptionsCustomization.AllowGroup = false;
            this.gridViewDoc.OptionsCustomization.AllowSort = false;
            this.gridViewDoc.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDoc.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDoc.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDoc.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewDoc.OptionsView.RowAutoHeight = true;
            this.gridViewDoc.OptionsView.ShowColumnHeaders = false;
            this.gridViewDoc.OptionsView.ShowGroupPanel = false;
            this.gridViewDoc.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDoc.OptionsView.ShowIndicator = false;
            this.gridViewDoc.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDoc.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.docColData, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDoc.DoubleClick += new System.EventHandler(this.gridViewDoc_DoubleClick);
            // 
            // docColData
            // 
            this.docColData.Caption = "Data";
            this.docColData.FieldName = "Data";
            this.docColData.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.docColData.Name = "docColData";
            this.docColData.Visible = true;
            this.docColData.VisibleIndex = 0;
            this.docColData.Width = 224;
            // 
            // docColRodzaj
            // 
            this.docColRodzaj.Caption = "Rodzaj";
            this.docColRodzaj.FieldName = "RodzajToString";
            this.docColRodzaj.Name = "docColRodzaj";
            this.docColRodzaj.OptionsColumn.FixedWidth = true;
            this.docColRodzaj.Width = 125;
            // 
            // docColNazwa
            // 
            this.docColNazwa.FieldName = "Nazwa";
            this.docColNazwa.Name = "docColNazwa";
            this.docColNazwa.Width = 165;
            // 
            // docColOpis
            // 
            this.docColOpis.Caption = "Dokument";
            this.docColOpis.ColumnEdit = this.richTextEditAsHtml;
            this.docColOpis.FieldName = "docColOpis";
            this.docColOpis.Name = "docColOpis";
            this.docColOpis.UnboundExpression = "'<b>' + [RodzajToString] + '</b> ' + [Tresc]";
            this.docColOpis.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.docColOpis.Visible = true;
            this.docColOpis.VisibleIndex = 0;
            // 
            // docColLp
            // 
            this.docColLp.FieldName = "Lp";
            this.docColLp.Name = "docColLp";
            // 
            // colTresc
            // 
            this.colTresc.FieldName = "Tresc";
            this.colTresc.Name = "colTresc";
            // 
            // xtraTabPageKomentarze
            // 
            this.xtraTabPageKomentarze.Controls.Add(this.gridControl3);
            this.xtraTabPageKomentarze.Name = "xtraTabPageKomentarze";
            this.xtraTabPageKomentarze.Size = new System.Drawing.Size(338, 513);
            this.xtraTabPageKomentarze.Text = "Komentarze";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.visitBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.komentarzeGridView;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditKomentarze});
            this.gridControl3.Size = new System.Drawing.Size(338, 513);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.komentarzeGridView});
            // 
            // visitBindingSource
            // 
            this.visitBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit);
            // 
            // komentarzeGridView
            // 
            this.komentarzeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colKomentarze});
            this.komentarzeGridView.GridControl = this.gridControl3;
            this.komentarzeGridView.GroupCount = 1;
            this.komentarzeGridView.Name = "komentarzeGridView";
            this.komentarzeGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.komentarzeGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.komentarzeGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.komentarzeGridView.OptionsBehavior.ReadOnly = true;
            this.komentarzeGridView.OptionsCustomization.AllowColumnMoving = false;
            this.komentarzeGridView.OptionsCustomization.AllowGroup = false;
            this.komentarzeGridView.OptionsCustomization.AllowSort = false;
            this.komentarzeGridView.OptionsDetail.EnableMasterViewMode = false;
            this.komentarzeGridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.komentarzeGridView.OptionsView.RowAutoHeight = true;
            this.komentarzeGridView.OptionsView.ShowColumnHeaders = false;
            this.komentarzeGridView.OptionsView.ShowGroupPanel = false;
            this.komentarzeGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.komentarzeGridView.OptionsView.ShowIndicator = false;
            this.komentarzeGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.komentarzeGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colData
            // 
            this.colData.AppearanceCell.Options.UseTextOptions = true;
            this.colData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.OptionsColumn.FixedWidth = true;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colKomentarze
            // 
            this.colKomentarze.ColumnEdit = this.repositoryItemMemoEditKomentarze;
            this.colKomentarze.FieldName = "Komentarze";
            this.colKomentarze.Name = "colKomentarze";
            this.colKomentarze.Visible = true;
            this.colKomentarze.VisibleIndex = 0;
            // 
            // repositoryItemMemoEditKomentarze
            // 
            this.repositoryItemMemoEditKomentarze.Name = "repositoryItemMemoEditKomentarze";
            // 
            // textEditFind
            // 
            this.textEditFind.Location = new System.Drawing.Point(24, 24);
            this.textEditFind.Name = "textEditFind";
            this.textEditFind.Properties.NullValuePrompt = "Szukaj";
            this.textEditFind.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEditFind.Size = new System.Drawing.Size(116, 20);
            this.textEditFind.StyleController = this.layoutControl1;
            this.textEditFind.TabIndex = 7;
            this.textEditFind.EditValueChanged += new System.EventHandler(this.textEditFind_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(364, 610);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(344, 50);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditFind;
            this.layoutControlItem1.CustomizationFormText = "Szukaj";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Szukaj";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.settingsDropDownButton;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(282, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(38, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(120, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(162, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.xtraTabControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(344, 540);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // SubjectiveSurveyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SubjectiveSurveyControl";
            this.Size = new System.Drawing.Size(364, 610);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortujWgRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDocumentsRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageBadaniePodmiotowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.badaniaPodmiotoweBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEditAsHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBadaniaPodmiotowe)).EndInit();
            this.xtraTabPageWizyty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.badaniaPrzedmiotoweBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizytyGridView)).EndInit();
            this.xtraTabPageDataSetValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataSetLookup)).EndInit();
            this.panelControlDataSetLookup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataSets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataSetBindingSource)).EndInit();
            this.xtraTabPageDokumenty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaKartyPacjentaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoc)).EndInit();
            this.xtraTabPageKomentarze.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komentarzeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditKomentarze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
