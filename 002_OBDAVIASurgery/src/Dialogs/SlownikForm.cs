/*
 * Shows a read-only grid of dictionary items fetched by a callback, with columns built from
 * field/caption pairs. New and Edit, and a double click on a row, hand an item to the edit
 * callback. Only when that callback reports a successful save is the fetch callback run again and
 * its list bound afresh. Close just cancels the modal window.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace OBDAVIA.Surgery.Dialogs
{
    /// <summary>
    /// Okno słownika: lista pozycji z przyciskami Nowy, Edytuj i Zamknij. Pozycja jest zmieniana
    /// (i zapisywana) przez przekazaną procedurę edycji, po której lista jest odczytywana ponownie.
    /// </summary>
    public class SlownikForm : XtraForm
    {
        private readonly Func<IList> _pobierz;
        private readonly Func<object> _nowy;
        private readonly Func<object, bool> _edytuj;

        /// <param name="tytul">tytuł okna</param>
        /// <param name="pobierz">odczyt listy pozycji</param>
        /// <param name="nowy">nowa pozycja do edycji (null - rezygnacja)</param>
        /// <param name="edytuj">edycja i zapis pozycji; true, gdy zapisano</param>
        /// <param name="kolumny">pary: pole, nagłówek kolumny</param>
        public SlownikForm(string tytul, Func<IList> pobierz, Func<object> nowy, Func<object, bool> edytuj, params string[] kolumny)
        {
            _pobierz = pobierz;
            _nowy = nowy;
            _edytuj = edytuj;
            InitializeComponent();
            Text = tytul;
            // Pairs are read two at a time, and a trailing odd element is ignored. For example,
            // "Nazwa","Nazwa","Adres","Adres" gives two columns at VisibleIndex 0 and 1.
            for (int i = 0; i + 1 < kolumny.Length; i += 2)
            {
                GridColumn kolumna = new GridColumn { FieldName = kolumny[i], Caption = kolumny[i + 1], Visible = true, VisibleIndex = i / 2 };
                gridView.Columns.Add(kolumna);
            }
            // The list is loaded in the constructor, so the grid is already filled when the window
            // is shown.
            odswiez();
        }

        /// <summary> Pokazuje słownik jako okno modalne. </summary>
        public static void Pokaz(string tytul, Func<IList> pobierz, Func<object> nowy, Func<object, bool> edytuj, params string[] kolumny)
        {
            using (SlownikForm form = new SlownikForm(tytul, pobierz, nowy, edytuj, kolumny))
            {
                form.ShowDialog();
            }
        }

        /// <summary> Bieżąca pozycja listy. </summary>
        public object BiezacaPozycja
        {
            get { return gridView.GetFocusedRow(); }
        }

        private void odswiez()
        {
            gridControl.DataSource = _pobierz();
        }

        private void simpleButtonNowy_Click(object sender, EventArgs e)
        {
            // A null from the factory means the user gave up, and nothing is edited.
            object pozycja = _nowy();
            if (pozycja != null && _edytuj(pozycja))
            {
                odswiez();
            }
        }

        private void simpleButtonEdytuj_Click(object sender, EventArgs e)
        {
            // This is null when no row is focused, for example on an empty list, and then the
            // click does nothing.
            object pozycja = BiezacaPozycja;
            if (pozycja != null && _edytuj(pozycja))
            {
                odswiez();
            }
        }

        private GridControl gridControl;
        private GridView gridView;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonNowy;
        private SimpleButton simpleButtonEdytuj;
        private SimpleButton simpleButtonZamknij;

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonNowy = new SimpleButton();
            this.simpleButtonEdytuj = new SimpleButton();
            this.simpleButtonZamknij = new SimpleButton();
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new EventHandler(this.simpleButtonEdytuj_Click);
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonNowy);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonEdytuj);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonZamknij);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Size = new System.Drawing.Size(584, 40);
            this.simpleButtonNowy.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonNowy.Name = "simpleButtonNowy";
            this.simpleButtonNowy.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonNowy.Text = "Nowy";
            this.simpleButtonNowy.Click += new EventHandler(this.simpleButtonNowy_Click);
            this.simpleButtonEdytuj.Location = new System.Drawing.Point(100, 8);
            this.simpleButtonEdytuj.Name = "simpleButtonEdytuj";
            this.simpleButtonEdytuj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonEdytuj.Text = "Edytuj";
            this.simpleButtonEdytuj.Click += new EventHandler(this.simpleButtonEdytuj_Click);
            this.simpleButtonZamknij.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonZamknij.DialogResult = DialogResult.Cancel;
            this.simpleButtonZamknij.Location = new System.Drawing.Point(492, 8);
            this.simpleButtonZamknij.Name = "simpleButtonZamknij";
            this.simpleButtonZamknij.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonZamknij.Text = "Zamknij";
            // 
            // SlownikForm
            // 
            this.CancelButton = this.simpleButtonZamknij;
            this.ClientSize = new System.Drawing.Size(584, 381);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
