/*
 * A generic grid picker for rows of type T, with a find box and single or multiple selection. A
 * derived form's constructor supplies the title, the multi-select flag and a query; the rows are
 * loaded once, from a data model that lives only for that query. OK or a double click gathers the
 * selected rows, or the focused row when none is selected, into Wybrane and closes with OK.
 * Cancelling leaves Wybrane null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Dict
{
    /// <summary>
    /// Słownik kodów ICD (ICD-9 procedur, ICD-10 rozpoznań): wybór kodu (lub kilku, gdy wieleKodow) z jego tabeli.
    /// Po OK wybrane kody są w Wybrane.
    /// </summary>
    public class IcdDict<T> : XtraForm where T : class
    {
        private PanelControl panelControlSzukaj;
        private LabelControl labelControlSzukaj;
        private TextEdit textEditSzukaj;
        private GridControl gridControlIcd;
        private GridView gridViewIcd;
        private GridColumn colKod;
        private GridColumn colNazwa;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        /// <summary>
        /// The model is disposed as soon as kody returns, so the grid shows only what the returned
        /// list already holds.
        /// </summary>
        protected IcdDict(bool wieleKodow, string tytul, Func<SurgeryDataModel, List<T>> kody)
        {
            InitializeComponent();
            Text = tytul;
            gridViewIcd.OptionsSelection.MultiSelect = wieleKodow;
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                gridControlIcd.DataSource = kody(model);
            }
        }

        /// <summary>
        /// Kody wybrane w słowniku (zaznaczone wiersze albo wiersz bieżący); null, gdy nic nie wybrano.
        /// </summary>
        public List<T> Wybrane { get; private set; }

        private void textEditSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            // This runs the grid's built-in find on every change of the search text.
            gridViewIcd.ApplyFindFilter(textEditSzukaj.Text);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Row handles are turned into row objects; OfType<T> drops nulls and any row that is
            // not a T.
            List<T> wybrane = gridViewIcd.GetSelectedRows().Select(h => gridViewIcd.GetRow(h)).OfType<T>().ToList();
            // If no row is selected, the focused row is used, so clicking a row and pressing OK
            // still picks it.
            if (wybrane.Count == 0 && gridViewIcd.GetFocusedRow() is T biezacy)
            {
                wybrane.Add(biezacy);
            }
            // With no row at all, the form stays open and Wybrane keeps its previous value.
            if (wybrane.Count > 0)
            {
                Wybrane = wybrane;
                DialogResult = DialogResult.OK;
            }
        }

        private void gridViewIcd_DoubleClick(object sender, EventArgs e)
        {
            simpleButtonOK_Click(sender, e);
        }

        /// <summary>
        /// The columns bind by FieldName "Kod" and "Nazwa", so T needs properties with those names
        /// for values to appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlSzukaj = new PanelControl();
            this.labelControlSzukaj = new LabelControl();
            this.textEditSzukaj = new TextEdit();
            this.gridControlIcd = new GridControl();
            this.gridViewIcd = new GridView();
            this.colKod = new GridColumn();
            this.colNazwa = new GridColumn();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.panelControlSzukaj.Size = new System.Drawing.Size(684, 36);
            this.panelControlSzukaj.SuspendLayout();
            this.panelControlPrzyciski.Size = new System.Drawing.Size(684, 40);
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlSzukaj
            // 
            this.panelControlSzukaj.Controls.Add(this.textEditSzukaj);
            this.panelControlSzukaj.Controls.Add(this.labelControlSzukaj);
            this.panelControlSzukaj.Dock = DockStyle.Top;
            this.labelControlSzukaj.Location = new System.Drawing.Point(8, 10);
            this.labelControlSzukaj.Text = "Szukaj:";
            this.textEditSzukaj.Location = new System.Drawing.Point(60, 7);
            this.textEditSzukaj.Size = new System.Drawing.Size(400, 20);
            this.textEditSzukaj.EditValueChanged += new EventHandler(this.textEditSzukaj_EditValueChanged);
            // 
            // gridControlIcd
            // 
            this.gridControlIcd.Dock = DockStyle.Fill;
            this.gridControlIcd.MainView = this.gridViewIcd;
            this.gridControlIcd.ViewCollection.Add(this.gridViewIcd);
            this.gridViewIcd.GridControl = this.gridControlIcd;
            this.gridViewIcd.Columns.AddRange(new GridColumn[] { this.colKod, this.colNazwa });
            this.gridViewIcd.OptionsBehavior.Editable = false;
            this.gridViewIcd.OptionsView.ShowGroupPanel = false;
            this.gridViewIcd.DoubleClick += new EventHandler(this.gridViewIcd_DoubleClick);
            this.colKod.Caption = "Kod";
            this.colKod.FieldName = "Kod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 0;
            this.colKod.Width = 80;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 500;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new System.Drawing.Point(500, 8);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Text = "Wybierz";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(592, 8);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // IcdDict
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.gridControlIcd);
            this.Controls.Add(this.panelControlSzukaj);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panelControlSzukaj.ResumeLayout(false);
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
