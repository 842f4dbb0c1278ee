/*
 * Shows a modal patient picker: a search box above a read-only patient grid, with Wybierz and
 * Anuluj below it. Typing filters the grid through the view's find filter. Wybierz, Enter or a
 * double-clicked row reads the focused row into Pacjent, and the form closes with OK only when a
 * patient is focused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Find
{
    /// <summary>
    /// Wyszukanie pacjenta: lista aktywnych pacjentów zawężana wpisanym tekstem. Wybrany pacjent
    /// (przycisk "Wybierz" albo dwukrotne kliknięcie wiersza) jest w Pacjent.
    /// </summary>
    public class PatienFind : XtraForm
    {
        /// <summary>
        /// Kept as a field because the text filter and the selection handler both use it after the
        /// constructor has finished.
        /// </summary>
        private readonly GridView _gridView = new GridView();

        public PatienFind()
        {
            var szukaj = new TextEdit { Dock = DockStyle.Top };
            var grid = new GridControl { Dock = DockStyle.Fill };
            var panelPrzyciskow = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
            var wybierz = new SimpleButton { Text = "Wybierz", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var anuluj = new SimpleButton { Text = "Anuluj", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            ClientSize = new Size(700, 500);
            // Positions come from the 700-pixel width: Wybierz starts at 480 and Anuluj at 590.
            // Each is 100 wide, which leaves 10 pixels between them and 10 at the right edge; the
            // right anchor keeps them there when the form is resized.
            wybierz.Location = new Point(ClientSize.Width - 220, 8);
            anuluj.Location = new Point(ClientSize.Width - 110, 8);
            panelPrzyciskow.Controls.Add(wybierz);
            panelPrzyciskow.Controls.Add(anuluj);

            _gridView.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "NazwiskoImie", Caption = "Nazwisko i imię", Visible = true, VisibleIndex = 0, Width = 220 },
                new GridColumn { FieldName = "Pesel", Caption = "PESEL", Visible = true, VisibleIndex = 1, Width = 110 },
                new GridColumn { FieldName = "DaneAdresowe", Caption = "Adres", Visible = true, VisibleIndex = 2, Width = 300 }
            });
            _gridView.OptionsBehavior.Editable = false;
            _gridView.OptionsView.ShowGroupPanel = false;
            grid.MainView = _gridView;
            grid.ViewCollection.Add(_gridView);
            grid.DataSource = Patient.Pacjenci(true);

            // Kolejność dodania: wypełniająca siatka pierwsza, pasy u góry i u dołu po niej.
            Controls.Add(grid);
            Controls.Add(szukaj);
            Controls.Add(panelPrzyciskow);

            // Every edit reapplies the filter to the whole text, so clearing the box shows all
            // rows again.
            szukaj.EditValueChanged += (s, e) => _gridView.ApplyFindFilter(szukaj.Text);
            wybierz.Click += (s, e) => wybierzPacjenta();
            _gridView.DoubleClick += (s, e) => wybierzPacjenta();
            // Enter runs the same selection as the button; with no focused row the form stays
            // open.
            AcceptButton = wybierz;
            CancelButton = anuluj;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wyszukaj pacjenta";
        }

        /// <summary>
        /// Wybrany pacjent; null, gdy żadnego nie wybrano.
        /// </summary>
        public Patient Pacjent { get; private set; }

        private void wybierzPacjenta()
        {
            // Assigned even when no row is focused, so Pacjent becomes null instead of keeping an
            // earlier choice.
            Pacjent = _gridView.GetFocusedRow() as Patient;
            if (Pacjent != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
