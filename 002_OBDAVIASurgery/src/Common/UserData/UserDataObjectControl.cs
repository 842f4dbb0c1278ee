/*
 * Builds a three-column grid with one row per field definition of the user data set: a caption, an
 * editable value and, when one exists, the patient's previous value. The field list comes from the
 * UserData given at construction and the values from the UserDataObject property. Every assignment
 * to that property clears the rows and builds them again. Each editor writes its text back into
 * the edited object's Values dictionary under the field name as soon as it changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Common.UserData
{
    /// <summary>
    /// Edytor wartości zestawu danych użytkownika (licencja Optimum): dla każdego pola zestawu
    /// etykieta, pole wartości i ostatnia wartość pacjenta. Wartości trafiają wprost do
    /// UserDataObject.Values.
    /// </summary>
    public class UserDataObjectControl : XtraUserControl
    {
        private readonly UserData _userData;
        /// <summary>
        /// Source of the grey previous values; when it is null, the third column stays empty.
        /// </summary>
        private readonly UserDataObject _ostatnie;
        private UserDataObject _userDataObject;
        private readonly TableLayoutPanel tableLayoutPanelPola;

        public UserDataObjectControl(UserData userData, UserDataObject ostatnie)
        {
            _userData = userData;
            _ostatnie = ostatnie;
            // Column widths: the caption fits its content, the value takes the remaining width,
            // and the previous value fits its content.
            tableLayoutPanelPola = new TableLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 3 };
            tableLayoutPanelPola.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanelPola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelPola.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            Controls.Add(tableLayoutPanelPola);
        }

        /// <summary>
        /// Edytowane wartości; ustawienie buduje pola na nowo.
        /// </summary>
        public UserDataObject UserDataObject
        {
            get { return _userDataObject; }
            set
            {
                _userDataObject = value;
                utworzPola();
            }
        }

        private void utworzPola()
        {
            // Old rows are removed before the null check, so assigning null leaves an empty panel.
            tableLayoutPanelPola.Controls.Clear();
            tableLayoutPanelPola.RowStyles.Clear();
            if (_userData == null || _userDataObject == null)
            {
                return;
            }
            int wiersz = 0;
            foreach (UserDataItem pole in _userData.Items)
            {
                string nazwaPola = pole.Name;
                string wartosc;
                // A missing key leaves wartosc null, so the editor starts empty; the key is added
                // to Values only once the user edits the field.
                _userDataObject.Values.TryGetValue(nazwaPola, out wartosc);

                // The caption falls back to the field name when it is empty.
                LabelControl etykieta = new LabelControl() { Text = string.IsNullOrEmpty(pole.Caption) ? nazwaPola : pole.Caption, Anchor = AnchorStyles.Left };
                TextEdit edytor = new TextEdit() { Dock = DockStyle.Fill, EditValue = wartosc };
                // The handler captures this row's nazwaPola and edytor and reads _userDataObject
                // when the change happens; an edit value that is not a string is stored as null.
                edytor.EditValueChanged += (s, e) => _userDataObject.Values[nazwaPola] = edytor.EditValue as string;

                tableLayoutPanelPola.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableLayoutPanelPola.Controls.Add(etykieta, 0, wiersz);
                tableLayoutPanelPola.Controls.Add(edytor, 1, wiersz);

                string ostatnia;
                // A previous value is shown only when the previous object has a non-empty value
                // for this same field.
                if (_ostatnie != null && _ostatnie.Values != null && _ostatnie.Values.TryGetValue(nazwaPola, out ostatnia) && !string.IsNullOrEmpty(ostatnia))
                {
                    // Example: value 120 with a visit date shows "120 (…)", with the date in the
                    // current culture's short-date pattern; without a date only "120" is shown.
                    string opis = _ostatnie.VisitDateTime.HasValue
                        ? string.Format("{0} ({1:d})", ostatnia, _ostatnie.VisitDateTime.Value)
                        : ostatnia;
                    LabelControl poprzednia = new LabelControl() { Text = opis, Anchor = AnchorStyles.Left, ForeColor = Color.Gray };
                    tableLayoutPanelPola.Controls.Add(poprzednia, 2, wiersz);
                }
                wiersz++;
            }
            // The row count equals the number of fields added.
            tableLayoutPanelPola.RowCount = wiersz;
        }
    }
}
