/*
 * Shows the invoices issued in the currently chosen period in a read-only grid, and lets the user
 * open or delete the focused one. The grid reads from ViewBindingSource, which RefreshData fills
 * from Invoice.Wyszukaj for the OkresCzasu date range. Each focus change stores the invoice in
 * FocusedObject and its patient id in PatientId. Double-click, Enter and the "Otwórz" menu item
 * all go through OpenOne. The Delete key and the "Usuń" menu item both go through usunFakture.
 */
using System;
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
    /// Moduł faktur (rachunków - wg parametrów): faktury z okresu; otwarcie, usunięcie.
    /// </summary>
    public class InvoicesView : BaseView
    {
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colNr;
        private GridColumn colDataWystawienia;
        private GridColumn colNabywca;
        private GridColumn colNetto;
        private GridColumn colVat;
        private GridColumn colBrutto;
        private GridColumn colZaplacono;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem otworzToolStripMenuItem;
        private ToolStripMenuItem usunToolStripMenuItem;

        public InvoicesView()
        {
            // InitializeComponent must run first, because setColumnView passes gridView1 and
            // gridControl1 to the base class and they would still be null before it.
            InitializeComponent();
            setColumnView();
        }

        protected override void setViewKind()
        {
            base.setViewKind();
            // This is set after the base call, so this view is always a list whatever the base
            // chose.
            _viewKind = BaseViewKind.List;
        }

        protected override void setColumnView()
        {
            base.setColumnView();
            _columnView = gridView1;
            _gridControl = gridControl1;
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            // Only search and refresh stay usable, since this list has nothing to save, cancel,
            // print or export.
            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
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

            // Replacing the data source rebinds the whole grid, so each refresh shows only
            // invoices inside the current OkresCzasu range.
            ViewBindingSource.DataSource = Invoice.Wyszukaj.OdDatyDoDaty(OkresCzasu.OdDaty, OkresCzasu.DoDaty);
            Title = Parameter.Instance.Teksty.Faktury + " - " + OkresCzasu.Nazwa;
        }

        public override void OpenOne()
        {
            // FocusedObject is null when no row is focused, and then opening does nothing.
            Invoice faktura = FocusedObject as Invoice;
            if (faktura != null)
            {
                GoogleLikeMenu.ShowInvoiceView(faktura.Id);
            }
        }

        private void usunFakture()
        {
            Invoice faktura = FocusedObject as Invoice;
            // The && short-circuits, so the confirmation dialog only appears when an invoice is
            // actually focused.
            if (faktura != null && MessageBox.Show("Czy usunąć wybraną pozycję?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The invoice is removed from storage first and then only its grid row is dropped,
                // so the list is not reloaded; if Usun throws, the row stays visible.
                Invoice.Usun(faktura.Id);
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Invoice faktura = gridView1.GetFocusedRow() as Invoice;
            FocusedObject = faktura;
            // PatientId falls back to 0 both when no invoice is focused and when PacjentId is
            // null; for example, an invoice with PacjentId null gives 0.
            PatientId = faktura != null ? faktura.PacjentId ?? 0 : 0;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            OpenOne();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                usunFakture();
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

        private void usunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usunFakture();
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colNr = new GridColumn();
            this.colDataWystawienia = new GridColumn();
            this.colNabywca = new GridColumn();
            this.colNetto = new GridColumn();
            this.colVat = new GridColumn();
            this.colBrutto = new GridColumn();
            this.colZaplacono = new GridColumn();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.otworzToolStripMenuItem = new ToolStripMenuItem();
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
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colNr, this.colDataWystawienia, this.colNabywca, this.colNetto, this.colVat, this.colBrutto, this.colZaplacono });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            dodajKolumne(this.colNr, "Numer", "Nr", 0);
            dodajKolumne(this.colDataWystawienia, "Data wystawienia", "Data_wystawienia", 1);
            this.colDataWystawienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataWystawienia.DisplayFormat.FormatString = "d";
            dodajKolumne(this.colNabywca, "Nabywca", "Nabywca", 2);
            dodajKolumne(this.colNetto, "Netto", "Netto", 3);
            dodajKolumne(this.colVat, "VAT", "Vat", 4);
            dodajKolumne(this.colBrutto, "Brutto", "Brutto", 5);
            dodajKolumne(this.colZaplacono, "Zapłacono", "Zaplacono", 6);
            foreach (GridColumn kolumna in new[] { this.colNetto, this.colVat, this.colBrutto, this.colZaplacono })
            {
                kolumna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                kolumna.DisplayFormat.FormatString = "#,0.00";
            }
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.otworzToolStripMenuItem, this.usunToolStripMenuItem });
            this.otworzToolStripMenuItem.Text = "Otwórz";
            this.otworzToolStripMenuItem.Click += new EventHandler(this.otworzToolStripMenuItem_Click);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new EventHandler(this.usunToolStripMenuItem_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.gridControl1);
            // 
            // InvoicesView
            // 
            this.Name = "InvoicesView";
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This binds the column to the named property and shows it at the given position, so
        /// indexes 0 to 6 set the left-to-right column order.
        /// </summary>
        private static void dodajKolumne(GridColumn kolumna, string naglowek, string pole, int indeks)
        {
            kolumna.Caption = naglowek;
            kolumna.FieldName = pole;
            kolumna.Visible = true;
            kolumna.VisibleIndex = indeks;
        }
    }
}
