/*
 * A picker for stored text templates of one visit-detail type and text code, where templates can
 * also be added and removed in place. Each refresh rebuilds a list of Pozycja wrappers from the
 * text dictionary. With an Optimum licence it also appends the user's data sets found through the
 * memo kind mapped from the same type and code. The memo below the grid shows the focused template
 * and can be edited. OK returns either the focused data set or whatever text the memo holds,
 * through PobierzTekst's out parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.Find
{
    /// <summary>
    /// Teksty (szablony opisów) ze słownika tekstów wg rodzaju szczegółu wizyty i kodu tekstu
    /// (podrodzaj, np. Consts.RodzajeTekstow.Opis albo "TYPW3" dla kategorii wywiadu). Z licencją
    /// Optimum lista zawiera też zestawy danych użytkownika dla tego rodzaju.
    /// </summary>
    public class MemoTextFind : XtraForm
    {
        /// <summary>
        /// Both keys are fixed at construction; every query and dictionary change in this form uses
        /// this same pair.
        /// </summary>
        private readonly Visit_Detail.Typ _typ;
        private readonly string _kodTekstu;

        private GridControl gridControlTeksty;
        private GridView gridViewTeksty;
        private GridColumn colNazwa;
        private MemoEdit memoEditTekst;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonDodaj;
        private SimpleButton simpleButtonUsun;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;
        private SplitContainer splitContainer1;

        /// <summary>
        /// Wiersz listy: tekst ze słownika (DictText) albo zestaw danych (ClientDataSet).
        /// </summary>
        private class Pozycja
        {
            /// <summary>
            /// Nazwa is what the single grid column shows. Obiekt keeps the source object, so the
            /// handlers can tell the two kinds of row apart by type.
            /// </summary>
            public string Nazwa { get; set; }
            public object Obiekt { get; set; }
        }

        private MemoTextFind(Visit_Detail.Typ typ, string kodTekstu)
        {
            InitializeComponent();
            _typ = typ;
            _kodTekstu = kodTekstu;
            // Data is loaded in the constructor, before the form is shown.
            odswiez();
        }

        /// <summary>
        /// Pokazuje słownik tekstów. Zwraca true po wyborze: w wynik jest tekst (string) albo
        /// wybrany zestaw danych (ClientDataSet).
        /// </summary>
        public static bool PobierzTekst(Visit_Detail.Typ typ, string kodTekstu, out object wynik)
        {
            // wynik stays null whenever false is returned.
            wynik = null;
            using (MemoTextFind form = new MemoTextFind(typ, kodTekstu))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    wynik = form.Wynik;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Set only by the OK handler; it holds either a string or a ClientDataSet.
        /// </summary>
        private object Wynik { get; set; }

        private void odswiez()
        {
            List<Pozycja> lista = new List<Pozycja>();
            foreach (DictText tekst in DictText.ListaWgTypuPodrodzaju(_typ, _kodTekstu))
            {
                // The grid label comes from MemoTekstJakoNazwa, while the memo shows MemoText, so
                // the two can differ.
                lista.Add(new Pozycja() { Nazwa = tekst.MemoTekstJakoNazwa, Obiekt = tekst });
            }
            // The null check lets the list work with no licence loaded; in that case only
            // dictionary texts appear.
            if (Licencja.LicencjaUzytkownika != null && Licencja.LicencjaUzytkownika.CzyOptimum)
            {
                foreach (ClientDataSet zestaw in ClientDataSet.Wyszukaj.DataForMemoKind(MemoKind.VisitDetailType2MemoKindENum(_typ, _kodTekstu)))
                {
                    lista.Add(new Pozycja() { Nazwa = "Zestaw danych: " + zestaw.Name, Obiekt = zestaw });
                }
            }
            gridControlTeksty.DataSource = lista;
            // Called directly so that the memo matches whichever row is focused after rebinding,
            // without relying on the focus event.
            pokazTekst();
        }

        private void pokazTekst()
        {
            Pozycja pozycja = gridViewTeksty.GetFocusedRow() as Pozycja;
            DictText tekst = pozycja?.Obiekt as DictText;
            // A data-set row or no focused row clears the memo; a text with a null MemoText falls
            // back to its Nazwa.
            memoEditTekst.EditValue = tekst != null ? (tekst.MemoText ?? tekst.Nazwa) : null;
        }

        private void gridViewTeksty_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            pokazTekst();
        }

        private void simpleButtonDodaj_Click(object sender, EventArgs e)
        {
            string tekst = memoEditTekst.Text;
            // Blank text is ignored without a message; text that passes is stored untrimmed.
            if (!string.IsNullOrEmpty(tekst.Trim()))
            {
                // A false return is reported as the text already existing; only a successful add
                // rebuilds the list.
                if (DictText.DodajMemoText(_typ, tekst, _kodTekstu))
                {
                    odswiez();
                }
                else
                {
                    MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void simpleButtonUsun_Click(object sender, EventArgs e)
        {
            // Only dictionary texts can be deleted; with a data set or nothing focused, the button
            // does nothing.
            DictText tekst = (gridViewTeksty.GetFocusedRow() as Pozycja)?.Obiekt as DictText;
            if (tekst != null && MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes by the text's Nazwa under the same type and code. The list is rebuilt
                // whatever UsunNazwe returns.
                DictText.UsunNazwe(_typ, tekst.Nazwa, _kodTekstu);
                odswiez();
            }
        }

        /// <summary>
        /// Wynikiem jest tekst z pola (wybrany z listy i ewentualnie poprawiony) albo zaznaczony zestaw danych.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // A focused data set takes priority. Otherwise the memo text is returned, even if it
            // was edited or is empty.
            ClientDataSet zestaw = (gridViewTeksty.GetFocusedRow() as Pozycja)?.Obiekt as ClientDataSet;
            if (zestaw != null)
            {
                Wynik = zestaw;
            }
            else
            {
                Wynik = memoEditTekst.Text;
            }
            // OK always closes the form, even when no row is focused.
            DialogResult = DialogResult.OK;
        }

        private void gridViewTeksty_DoubleClick(object sender, EventArgs e)
        {
            // A double click reuses the OK logic, so the same rules for choosing a result apply.
            simpleButtonOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.gridControlTeksty = new GridControl();
            this.gridViewTeksty = new GridView();
            this.colNazwa = new GridColumn();
            this.memoEditTekst = new MemoEdit();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonDodaj = new SimpleButton();
            this.simpleButtonUsun = new SimpleButton();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelControlPrzyciski.Size = new System.Drawing.Size(584, 40);
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gridControlTeksty);
            this.splitContainer1.Panel2.Controls.Add(this.memoEditTekst);
            this.splitContainer1.Size = new System.Drawing.Size(584, 381);
            this.splitContainer1.SplitterDistance = 220;
            // 
            // gridControlTeksty
            // 
            this.gridControlTeksty.Dock = DockStyle.Fill;
            this.gridControlTeksty.MainView = this.gridViewTeksty;
            this.gridControlTeksty.ViewCollection.Add(this.gridViewTeksty);
            this.gridViewTeksty.GridControl = this.gridControlTeksty;
            this.gridViewTeksty.Columns.AddRange(new GridColumn[] { this.colNazwa });
            this.gridViewTeksty.OptionsBehavior.Editable = false;
            this.gridViewTeksty.OptionsView.ShowGroupPanel = false;
            this.gridViewTeksty.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTeksty_FocusedRowChanged);
            this.gridViewTeksty.DoubleClick += new EventHandler(this.gridViewTeksty_DoubleClick);
            this.colNazwa.Caption = "Tekst";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // memoEditTekst
            // 
            this.memoEditTekst.Dock = DockStyle.Fill;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonDodaj);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonUsun);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.simpleButtonDodaj.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonDodaj.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonDodaj.Text = "Dodaj do słownika";
            this.simpleButtonDodaj.Click += new EventHandler(this.simpleButtonDodaj_Click);
            this.simpleButtonUsun.Location = new System.Drawing.Point(124, 8);
            this.simpleButtonUsun.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonUsun.Text = "Usuń ze słownika";
            this.simpleButtonUsun.Click += new EventHandler(this.simpleButtonUsun_Click);
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new System.Drawing.Point(400, 8);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Text = "Wstaw";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(492, 8);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // MemoTextFind
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Teksty";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
