/*
 * Shows a grid of active contractors with name, NIP and address, and lets the user confirm one of
 * them as the visit's payer. RefreshInstitutions has to be called to load the list, and it focuses
 * the row matching the current InstitutionId. InstitutionId reports the confirmed choice, falling
 * back to the visit's payer and then to 0. Confirming needs a focused row, and cancelling keeps
 * whatever value was there before.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Containers
{
    /// <summary>
    /// Wybór płatnika (instytucji) wizyty spośród aktywnych kontrahentów. InstitutionId to wybrany płatnik, a do
    /// wyboru płatnik wizyty (0 gdy go nie ma).
    /// </summary>
    public class VisitContainer : XtraForm
    {
        private readonly Visit _wizyta;
        /// <summary>
        /// Null until a row is confirmed; after that it takes precedence over the visit's payer.
        /// </summary>
        private long? _wybrany;

        private GridControl gridControlInstytucje;
        private GridView gridViewInstytucje;
        private GridColumn colNazwa;
        private GridColumn colNip;
        private GridColumn colDaneAdresowe;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public VisitContainer(BindingSource visitBindingSource, Visit wizyta)
        {
            InitializeComponent();
            _wizyta = wizyta;
        }

        public long InstitutionId
        {
            // The order is the confirmed choice, then the visit's PlatnikId, then 0.
            get { return _wybrany ?? _wizyta.PlatnikId ?? 0; }
        }

        /// <summary> Wczytuje na nowo listę kontrahentów i ustawia się na płatniku wizyty. </summary>
        public void RefreshInstitutions()
        {
            // Keeps contractors whose Aktywny is anything other than Nie, so entries with any
            // other or unset value count as active.
            var instytucje = Patient.Klienci().Where(p => p.Rodzaj == Consts.RodzajeKlientow.Kontrahent && p.Aktywny != Consts.TakNie.Nie).ToList();
            gridControlInstytucje.DataSource = instytucje;
            // The list index is used as a row handle, which matches the row only while the grid is
            // unsorted and unfiltered; when no match is found, the focus is left unchanged.
            int indeks = instytucje.FindIndex(p => p.Id == InstitutionId);
            if (indeks >= 0)
            {
                gridViewInstytucje.FocusedRowHandle = indeks;
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // With no focused row the dialog stays open and the earlier choice is kept.
            var instytucja = gridViewInstytucje.GetFocusedRow() as Patient;
            if (instytucja != null)
            {
                _wybrany = instytucja.Id;
                DialogResult = DialogResult.OK;
            }
        }

        private void gridViewInstytucje_DoubleClick(object sender, EventArgs e)
        {
            simpleButtonOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.gridControlInstytucje = new GridControl();
            this.gridViewInstytucje = new GridView();
            this.colNazwa = new GridColumn();
            this.colNip = new GridColumn();
            this.colDaneAdresowe = new GridColumn();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.gridControlInstytucje.Dock = DockStyle.Fill;
            this.gridControlInstytucje.MainView = this.gridViewInstytucje;
            this.gridViewInstytucje.GridControl = this.gridControlInstytucje;
            this.gridViewInstytucje.Columns.AddRange(new GridColumn[] { this.colNazwa, this.colNip, this.colDaneAdresowe });
            this.gridViewInstytucje.OptionsBehavior.Editable = false;
            this.gridViewInstytucje.OptionsView.ShowGroupPanel = false;
            this.gridViewInstytucje.DoubleClick += new EventHandler(this.gridViewInstytucje_DoubleClick);
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 250;
            this.colNip.Caption = "NIP";
            this.colNip.FieldName = "Nip";
            this.colNip.Visible = true;
            this.colNip.VisibleIndex = 1;
            this.colDaneAdresowe.Caption = "Adres";
            this.colDaneAdresowe.FieldName = "DaneAdresowe";
            this.colDaneAdresowe.Visible = true;
            this.colDaneAdresowe.VisibleIndex = 2;
            this.colDaneAdresowe.Width = 250;
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Size = new System.Drawing.Size(584, 40);
            this.simpleButtonOK.Location = new System.Drawing.Point(400, 8);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Text = "Wybierz";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(491, 8);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.Add(this.gridControlInstytucje);
            this.Controls.Add(this.panelControlPrzyciski);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Płatnik wizyty";
            this.ResumeLayout(false);
        }
    }
}
