using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Views;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Okno z kartą pacjenta (PatientView) otwierane z innych ekranów. Karta jest bezpośrednio na
    /// oknie, bo jej ButtonSaveClick i ButtonCancelClick ustawiają DialogResult okna-rodzica: OK
    /// tylko po udanym zapisie.
    /// </summary>
    public class PatientViewForm : XtraForm
    {
        private readonly PatientView _kontrolkaPacjent;

        /// <param name="idPacjenta">Id pacjenta; zero lub mniej to nowy pacjent.</param>
        public PatientViewForm(long idPacjenta)
        {
            var panelPrzyciskow = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
            var zapisz = new SimpleButton { Text = "Zapisz", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var anuluj = new SimpleButton { Text = "Anuluj", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };

            ClientSize = new Size(961, 817);
            // od prawej krawędzi panelu (zakotwiczone w prawo, idą za nią, gdy panel dostaje szerokość okna)
            zapisz.Location = new Point(panelPrzyciskow.Width - 220, 8);
            anuluj.Location = new Point(panelPrzyciskow.Width - 110, 8);
            panelPrzyciskow.Controls.Add(zapisz);
            panelPrzyciskow.Controls.Add(anuluj);

            // Karta dodaje się do okna sama (Dock = Fill); panel dodany po niej zajmuje dół okna.
            _kontrolkaPacjent = new PatientView(this, (int)idPacjenta);
            Controls.Add(panelPrzyciskow);

            zapisz.Click += (s, e) => _kontrolkaPacjent.ButtonSaveClick();
            anuluj.Click += (s, e) => _kontrolkaPacjent.ButtonCancelClick();
            CancelButton = anuluj;
            StartPosition = FormStartPosition.CenterParent;
            Text = _kontrolkaPacjent.Title;
        }

        /// <summary>
        /// Karta pacjenta na oknie.
        /// </summary>
        public PatientView KontrolkaPacjent
        {
            get { return _kontrolkaPacjent; }
        }

        /// <summary>
        /// Okno z nowym pacjentem; zwraca zapisanego pacjenta albo null, gdy okno zamknięto bez
        /// zapisu. Pacjent jest zapisywany przez kartę, niezależnie od modelu wołającego.
        /// </summary>
        public static Patient NewPatientForm(SurgeryDataModel model)
        {
            using (var form = new PatientViewForm(-1))
            {
                return form.ShowDialog() == DialogResult.OK ? form.KontrolkaPacjent.Pacjent : null;
            }
        }
    }
}
