/*
 * Offers a modal picker of refunded medicines gathered from earlier prescription lines. ListaLekow
 * reads the payment codes from the dictionary, keeps the refunded ones and runs one grouped SQL
 * query whose rows bind to LekRefundowany by column alias. The constructor loads that list
 * synchronously into the grid. The only entry point is WybierzLekarstwoRefundowane, which shows
 * the private form, reads Wybrany before the form is disposed and returns it only on OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;

namespace OBDAVIA.Surgery.Find
{
    /// <summary>
    /// Wybór leku refundowanego: leki wypisane dotąd na receptach z odpłatnością refundowaną (każda
    /// odpłatność ze słownika poza pustą i pełną "100%"), najczęstsze najpierw, z nazwą, opisem i
    /// odpłatnością; lista zawężana wpisanym tekstem.
    /// </summary>
    public class RefundFind : XtraForm
    {
        /// <summary>
        /// Odpłatność, przy której lek nie jest refundowany.
        /// </summary>
        private const string PelnaOdplatnosc = "100%";

        /// <summary>
        /// Shared by the filter box, the double-click handler and wybierzLek.
        /// </summary>
        private readonly GridView _gridView = new GridView();

        /// <summary>
        /// Lek refundowany: nazwa, opis i odpłatność.
        /// </summary>
        public class LekRefundowany
        {
            /// <summary>
            /// The property names must match the column aliases in the query, or the rows are not
            /// mapped.
            /// </summary>
            public string Nazwa { get; set; }
            public string Opis { get; set; }
            public string Odplatnosc { get; set; }
        }

        /// <summary>
        /// Private, so the form is created only through WybierzLekarstwoRefundowane.
        /// </summary>
        private RefundFind()
        {
            var szukaj = new TextEdit { Dock = DockStyle.Top };
            var grid = new GridControl { Dock = DockStyle.Fill };
            var panelPrzyciskow = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
            var wybierz = new SimpleButton { Text = "Wybierz", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var anuluj = new SimpleButton { Text = "Anuluj", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            ClientSize = new Size(700, 450);
            wybierz.Location = new Point(ClientSize.Width - 220, 8);
            anuluj.Location = new Point(ClientSize.Width - 110, 8);
            panelPrzyciskow.Controls.Add(wybierz);
            panelPrzyciskow.Controls.Add(anuluj);

            _gridView.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Nazwa", Caption = "Nazwa leku", Visible = true, VisibleIndex = 0, Width = 220 },
                new GridColumn { FieldName = "Opis", Caption = "Opis", Visible = true, VisibleIndex = 1, Width = 340 },
                new GridColumn { FieldName = "Odplatnosc", Caption = "Odpłatność", Visible = true, VisibleIndex = 2, Width = 80 }
            });
            _gridView.OptionsBehavior.Editable = false;
            _gridView.OptionsView.ShowGroupPanel = false;
            grid.MainView = _gridView;
            grid.ViewCollection.Add(_gridView);
            // The query runs here, on the UI thread, before the form is shown.
            grid.DataSource = ListaLekow();

            Controls.Add(grid);
            Controls.Add(szukaj);
            Controls.Add(panelPrzyciskow);

            szukaj.EditValueChanged += (s, e) => _gridView.ApplyFindFilter(szukaj.Text);
            wybierz.Click += (s, e) => wybierzLek();
            _gridView.DoubleClick += (s, e) => wybierzLek();
            AcceptButton = wybierz;
            CancelButton = anuluj;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybierz lek refundowany";
        }

        private LekRefundowany Wybrany { get; set; }

        /// <summary>
        /// Pokazuje listę leków refundowanych; zwraca wybrany lek albo null.
        /// </summary>
        public static LekRefundowany WybierzLekarstwoRefundowane()
        {
            using (var form = new RefundFind())
            {
                // Wybrany is read inside the using block, while the form still exists; on cancel
                // or close the method returns null.
                return form.ShowDialog() == DialogResult.OK ? form.Wybrany : null;
            }
        }

        /// <summary>
        /// Różne zestawy nazwa, opis, odpłatność z pozycji recept o odpłatności refundowanej, wg liczby
        /// wystąpień malejąco.
        /// </summary>
        private static List<LekRefundowany> ListaLekow()
        {
            // Empty codes and the full-payment code are dropped; the remaining codes become the
            // query parameters in dictionary order.
            List<string> odplatnosci = SlownikKodNazwa.Odplatnosci()
                .Select(o => o.Kod)
                .Where(kod => !string.IsNullOrEmpty(kod) && kod != PelnaOdplatnosc)
                .ToList();
            // Builds one positional placeholder per code. For example, three codes give "{0}, {1},
            // {2}", which SqlQuery turns into parameters matched by index to the array passed
            // below.
            string parametry = string.Join(", ", odplatnosci.Select((kod, i) => "{" + i + "}"));
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                // Lines with a null or empty name are excluded. Grouping on all three columns
                // means one medicine with two refunded payment levels, or with two descriptions,
                // gives two rows. Rows with equal counts have no fixed order.
                return model.Database.SqlQuery<LekRefundowany>(
                    "SELECT nazwa AS Nazwa, opis AS Opis, odplatnosc AS Odplatnosc " +
                    "FROM prescription_details " +
                    "WHERE nazwa IS NOT NULL AND nazwa <> '' AND odplatnosc IN (" + parametry + ") " +
                    "GROUP BY nazwa, opis, odplatnosc " +
                    "ORDER BY COUNT(*) DESC", odplatnosci.Cast<object>().ToArray()).ToList();
            }
        }

        private void wybierzLek()
        {
            // A null here leaves the dialog open and clears any earlier choice.
            Wybrany = _gridView.GetFocusedRow() as LekRefundowany;
            if (Wybrany != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
