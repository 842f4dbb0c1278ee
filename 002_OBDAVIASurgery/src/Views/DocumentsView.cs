/*
 * Lists the documents whose dates fall in the current OkresCzasu period, oldest first, in a
 * read-only grid bound through ViewBindingSource. From the list the user can open a document's
 * file, edit its data in DocumentForm, or delete it. The FocusedRowChanged handler keeps
 * FocusedObject and PatientId in step with the grid, and every action works on that FocusedObject.
 * Double-click, Enter and the context menu open the file. Delete and the menu item remove the
 * document after a confirmation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł plików i dokumentów: dokumenty z okresu; otwarcie pliku, dane dokumentu, usunięcie.
    /// </summary>
    public class DocumentsView : BaseView
    {
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colData;
        private GridColumn colNazwa;
        private GridColumn colPacjent;
        private GridColumn colWizyta;
        private GridColumn colPlik;
        private GridColumn colUwagi;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem otworzToolStripMenuItem;
        private ToolStripMenuItem daneToolStripMenuItem;
        private ToolStripMenuItem usunToolStripMenuItem;

        public DocumentsView()
        {
            InitializeComponent();
            setColumnView();
        }

        protected override void setViewKind()
        {
            base.setViewKind();
            // Runs after the base call so that the base value is overwritten with List.
            _viewKind = BaseViewKind.List;
        }

        protected override void setColumnView()
        {
            base.setColumnView();
            // Hands the grid view and control to the base class. The constructor calls this after
            // InitializeComponent because both fields are null before then.
            _columnView = gridView1;
            _gridControl = gridControl1;
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
            // Cancel, save, print, export and finish stay hidden because nothing in this list is
            // edited in place.
            MainMenuActionAccessItems.Instance.CancelButton.Visible = false;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = false;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = false;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = false;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = false;
            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Enabled = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // The query is materialised with ToList, so the binding source holds an in-memory list
            // sorted ascending by Data. A refresh replaces the whole list rather than merging it.
            ViewBindingSource.DataSource = Document.Wyszukaj.WgDaty(OkresCzasu.OdDaty, OkresCzasu.DoDaty).OrderBy(d => d.Data).ToList();
            Title = "Dokumenty - " + OkresCzasu.Nazwa;
        }

        /// <summary>
        /// Otwiera plik dokumentu w programie skojarzonym z jego rodzajem.
        /// </summary>
        public override void OpenOne()
        {
            Document dokument = FocusedObject as Document;
            // A document with no FileToStore is skipped without any message.
            if (dokument != null && dokument.FileToStore != null)
            {
                string komunikat;
                // The message returned through komunikat is discarded, so a failed open shows
                // nothing from here.
                dokument.FileToStore.OtworzPlik(out komunikat, true);
            }
        }

        /// <summary>
        /// Usuwa dokument razem z jego plikiem (zapisem i kopią w folderze dokumentów).
        /// </summary>
        private void usunDokument()
        {
            Document dokument = FocusedObject as Document;
            if (dokument != null && MessageBox.Show("Czy usunąć wybrany dokument?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FileToStore plik;
                // A separate short-lived context re-finds both rows by Id and FileToStoreId
                // instead of using the grid's object. If either is already gone it is skipped, and
                // SaveChanges still stores the other removal.
                using (var model = new SurgeryDataModel())
                {
                    Document doUsuniecia = model.Documents.Find(dokument.Id);
                    plik = model.FileToStores.Find(dokument.FileToStoreId);
                    if (doUsuniecia != null)
                    {
                        model.Documents.Remove(doUsuniecia);
                    }
                    if (plik != null)
                    {
                        model.FileToStores.Remove(plik);
                    }
                    model.SaveChanges();
                }
                // Kopia pliku jest usuwana dopiero po zapisaniu zmian w bazie.
                plik?.DeleteFromStorage();
                // Only the focused grid row is removed, so the rest of the period is not reloaded.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
        }

        private void pokazDaneDokumentu()
        {
            Document dokument = FocusedObject as Document;
            if (dokument != null)
            {
                // DocumentForm gets only the id. The list is reloaded only on OK, so cancelling
                // leaves the grid as it was.
                using (var form = new DocumentForm(dokument.Id))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        RefreshData();
                    }
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Document dokument = gridView1.GetFocusedRow() as Document;
            FocusedObject = dokument;
            // PatientId becomes 0 both when no row is focused and when the document has no patient
            // (PacjentId is null).
            PatientId = dokument != null ? dokument.PacjentId ?? 0 : 0;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            OpenOne();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete still asks for confirmation inside usunDokument, and Enter behaves like
            // double-click.
            if (e.KeyCode == Keys.Delete)
            {
                usunDokument();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                OpenOne();
            }
        }

        private void otworzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenOne();
        }

        private void daneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pokazDaneDokumentu();
        }

        private void usunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usunDokument();
        }

        /// <summary>
        /// The grid binds to the base ViewBindingSource, so RefreshData only swaps that source's
        /// DataSource. Dotted field names such as Pacjent.NazwiskoImie read through the document's
        /// related objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colData = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colPacjent = new GridColumn();
            this.colWizyta = new GridColumn();
            this.colPlik = new GridColumn();
            this.colUwagi = new GridColumn();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.otworzToolStripMenuItem = new ToolStripMenuItem();
            this.daneToolStripMenuItem = new ToolStripMenuItem();
            this.usunToolStripMenuItem = new ToolStripMenuItem();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.ViewBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colData, this.colNazwa, this.colPacjent, this.colWizyta, this.colPlik, this.colUwagi });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.DisplayFormat.FormatString = "d";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colPacjent.Caption = "Pacjent";
            this.colPacjent.FieldName = "Pacjent.NazwiskoImie";
            this.colPacjent.Visible = true;
            this.colPacjent.VisibleIndex = 2;
            this.colWizyta.Caption = "Wizyta";
            this.colWizyta.FieldName = "Wizyta.Data_godzina";
            this.colWizyta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colWizyta.DisplayFormat.FormatString = "g";
            this.colWizyta.Visible = true;
            this.colWizyta.VisibleIndex = 3;
            this.colPlik.Caption = "Plik";
            this.colPlik.FieldName = "FileToStore.Nazwa_oryg";
            this.colPlik.Visible = true;
            this.colPlik.VisibleIndex = 4;
            this.colUwagi.Caption = "Uwagi";
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Visible = true;
            this.colUwagi.VisibleIndex = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.otworzToolStripMenuItem, this.daneToolStripMenuItem, this.usunToolStripMenuItem });
            this.otworzToolStripMenuItem.Text = "Otwórz plik";
            this.otworzToolStripMenuItem.Click += new EventHandler(this.otworzToolStripMenuItem_Click);
            this.daneToolStripMenuItem.Text = "Dane dokumentu...";
            this.daneToolStripMenuItem.Click += new EventHandler(this.daneToolStripMenuItem_Click);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new EventHandler(this.usunToolStripMenuItem_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.gridControl1);
            // 
            // DocumentsView
            // 
            this.Name = "DocumentsView";
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
