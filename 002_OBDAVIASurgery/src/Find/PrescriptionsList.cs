/*
 * Lets the user pick one of a patient's earlier prescriptions from a read-only grid. The
 * constructor builds the layout and only hooks loading to the form's Load event. The Load handler
 * awaits the patient's prescriptions, and pokazRecepty drops the one whose Id equals the current
 * prescription and binds the rest as Pozycja rows. Wybierz, Enter or a double-click reads the
 * focused row's Recepta, and the form closes with OK only when a row is focused.
 */
using System;
using System.Collections.Generic;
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
    /// Wcześniejsze recepty pacjenta (bez recepty bieżącej), z których można przepisać leki. Wybrana
    /// recepta, z pozycjami, jest w Recepta.
    /// </summary>
    public class PrescriptionsList : XtraForm
    {
        /// <summary>
        /// Patient whose prescriptions are fetched when the form loads.
        /// </summary>
        private readonly long _pacjentId;
        /// <summary>
        /// Id of the prescription being edited; a loaded prescription with this Id is left out of
        /// the list.
        /// </summary>
        private readonly long _currentId;
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView _gridView = new GridView();

        /// <summary>
        /// Wiersz listy: recepta z datą, numerem, lekami i lekarzem.
        /// </summary>
        private class Pozycja
        {
            public DateTime Data { get; set; }
            public string Nr { get; set; }
            public string Lekarstwa { get; set; }
            public string Lekarz { get; set; }
            /// <summary>
            /// Keeps the whole prescription so the selection can return it, not just the text shown
            /// in the columns.
            /// </summary>
            public Prescription Recepta { get; set; }
        }

        public PrescriptionsList(long pacjentId, long currentId)
        {
            _pacjentId = pacjentId;
            _currentId = currentId;

            var panelPrzyciskow = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
            var wybierz = new SimpleButton { Text = "Wybierz", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var anuluj = new SimpleButton { Text = "Anuluj", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            ClientSize = new Size(750, 450);
            wybierz.Location = new Point(ClientSize.Width - 220, 8);
            anuluj.Location = new Point(ClientSize.Width - 110, 8);
            panelPrzyciskow.Controls.Add(wybierz);
            panelPrzyciskow.Controls.Add(anuluj);

            _gridView.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Data", Caption = "Data wystawienia", Visible = true, VisibleIndex = 0, Width = 110 },
                new GridColumn { FieldName = "Nr", Caption = "Numer", Visible = true, VisibleIndex = 1, Width = 110 },
                new GridColumn { FieldName = "Lekarstwa", Caption = "Leki", Visible = true, VisibleIndex = 2, Width = 350 },
                new GridColumn { FieldName = "Lekarz", Caption = "Lekarz", Visible = true, VisibleIndex = 3, Width = 160 }
            });
            // Column 0 is Data, so issue dates show as year, month and day with no time part.
            _gridView.Columns[0].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _gridView.Columns[0].DisplayFormat.FormatString = "yyyy-MM-dd";
            _gridView.OptionsBehavior.Editable = false;
            _gridView.OptionsView.ShowGroupPanel = false;
            _grid.MainView = _gridView;
            _grid.ViewCollection.Add(_gridView);

            Controls.Add(_grid);
            Controls.Add(panelPrzyciskow);

            wybierz.Click += (s, e) => wybierzRecepte();
            _gridView.DoubleClick += (s, e) => wybierzRecepte();
            // Loading waits until the form is shown, so the grid stays empty until the query
            // finishes. The await resumes on the UI thread, where pokazRecepty sets the data
            // source.
            Load += async (s, e) => pokazRecepty(await Prescription.Wyszukaj.WgPacjentaAsync(_pacjentId));
            AcceptButton = wybierz;
            CancelButton = anuluj;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybierz receptę, z której zostaną przepisane leki";
        }

        /// <summary>
        /// Wybrana recepta z pozycjami; null, gdy żadnej nie wybrano.
        /// </summary>
        public Prescription Recepta { get; private set; }

        private void pokazRecepty(List<Prescription> recepty)
        {
            var lista = new List<Pozycja>();
            foreach (Prescription recepta in recepty)
            {
                // Example: prescriptions with Ids 5 and 7 and a current Id of 7 give a single row,
                // for 5.
                if (recepta.Id != _currentId)
                {
                    // Lekarstwa() is called once per row here, so the grid shows the medicine text
                    // as it was at load time.
                    lista.Add(new Pozycja { Data = recepta.Data, Nr = recepta.Nr, Lekarstwa = recepta.Lekarstwa(), Lekarz = recepta.Lekarz, Recepta = recepta });
                }
            }
            _grid.DataSource = lista;
        }

        private void wybierzRecepte()
        {
            // The null-conditional gives null when nothing is focused, so Recepta is cleared and
            // the dialog stays open.
            Recepta = (_gridView.GetFocusedRow() as Pozycja)?.Recepta;
            if (Recepta != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
