using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Reports
{
    /// <summary>
    /// Opcje wydruku recept: które z podanych recept drukować, wzór (ReceptaWydruk2012 albo starszy
    /// ReceptaWydruk), nadruk danych świadczeniodawcy, oddzielenie nazwy leku od opisu (wzór 2012) i druk
    /// na gotowych blankietach (HideBeforePrint). Podgląd albo druk robi wydruk z wybranych recept.
    /// </summary>
    public class ReceptaWydrukParametry : XtraForm
    {
        private readonly List<long> _idRecept;
        private readonly CheckedListBox _listaRecept = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly CheckEdit _wzor2012 = new CheckEdit { Checked = true };
        private readonly CheckEdit _nadrukujSwiadczeniodawce = new CheckEdit { Checked = true };
        private readonly CheckEdit _separacjaNazwyOdOpisu = new CheckEdit();
        private readonly CheckEdit _gotoweBlankiety = new CheckEdit();

        /// <summary>
        /// Recepta na liście wyboru.
        /// </summary>
        private class Pozycja
        {
            public Prescription Recepta { get; set; }

            public override string ToString()
            {
                return string.Format("{0:yyyy-MM-dd}  {1}  {2}  {3}", Recepta.Data, Recepta.Nr, Recepta.PacjentNazwa, Recepta.Lekarstwa());
            }
        }

        /// <summary>
        /// Recepty w pamięci (z edytora recepty), drukowane z bieżącymi zmianami.
        /// </summary>
        public ReceptaWydrukParametry(List<Prescription> recepty)
            : this()
        {
            foreach (Prescription recepta in recepty)
            {
                _listaRecept.Items.Add(new Pozycja { Recepta = recepta }, true);
            }
        }

        /// <summary>
        /// Recepty wskazane na liście recept; wydruk czyta je z bazy wg id.
        /// </summary>
        public ReceptaWydrukParametry(List<long> idRecept)
            : this()
        {
            _idRecept = idRecept;
            foreach (long id in idRecept)
            {
                Prescription recepta = Prescription.Wyszukaj.Recepta((int)id);
                if (recepta != null)
                {
                    _listaRecept.Items.Add(new Pozycja { Recepta = recepta }, true);
                }
            }
        }

        private ReceptaWydrukParametry()
        {
            var opcje = new PanelControl { Dock = DockStyle.Bottom, Height = 110 };
            var panelPrzyciskow = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
            var podglad = new SimpleButton { Text = "Podgląd", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var drukuj = new SimpleButton { Text = "Drukuj", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var zamknij = new SimpleButton { Text = "Zamknij", Size = new Size(100, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            ClientSize = new Size(560, 380);
            _wzor2012.Properties.Caption = "Wzór recepty z 2012 r.";
            _nadrukujSwiadczeniodawce.Properties.Caption = "Nadrukuj dane świadczeniodawcy";
            _separacjaNazwyOdOpisu.Properties.Caption = "Oddziel nazwę leku od opisu i dawkowania";
            _gotoweBlankiety.Properties.Caption = "Druk na gotowych blankietach recept";
            _separacjaNazwyOdOpisu.Checked = User.CurrentDoctor.ParametryUzytkownika.ReceptaOddzielNazweOdOpisuDawkowania;
            int y = 6;
            foreach (CheckEdit opcja in new[] { _wzor2012, _nadrukujSwiadczeniodawce, _separacjaNazwyOdOpisu, _gotoweBlankiety })
            {
                opcja.Location = new Point(8, y);
                opcja.Size = new Size(400, 20);
                opcje.Controls.Add(opcja);
                y += 25;
            }
            zamknij.Location = new Point(ClientSize.Width - 110, 8);
            drukuj.Location = new Point(ClientSize.Width - 220, 8);
            podglad.Location = new Point(ClientSize.Width - 330, 8);
            panelPrzyciskow.Controls.Add(podglad);
            panelPrzyciskow.Controls.Add(drukuj);
            panelPrzyciskow.Controls.Add(zamknij);

            Controls.Add(_listaRecept);
            Controls.Add(opcje);
            Controls.Add(panelPrzyciskow);

            podglad.Click += (s, e) =>
            {
                using (XtraReport wydruk = UtworzWydruk())
                {
                    wydruk.ShowPreviewDialog();
                }
            };
            drukuj.Click += (s, e) =>
            {
                using (XtraReport wydruk = UtworzWydruk())
                {
                    wydruk.Print();
                }
            };
            AcceptButton = podglad;
            CancelButton = zamknij;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wydruk recept";
        }

        /// <summary>
        /// Wydruk zaznaczonych recept wg wybranych opcji. Zmieniony wybór oddzielania nazwy od opisu
        /// zostaje zapisany w parametrach lekarza.
        /// </summary>
        public XtraReport UtworzWydruk()
        {
            List<Prescription> wybrane = _listaRecept.CheckedItems.Cast<Pozycja>().Select(p => p.Recepta).ToList();
            bool nadruk = _nadrukujSwiadczeniodawce.Checked;
            bool separacja = _separacjaNazwyOdOpisu.Checked;
            if (User.CurrentDoctor.ParametryUzytkownika.ReceptaOddzielNazweOdOpisuDawkowania != separacja)
            {
                User.CurrentDoctor.ParametryUzytkownika.ReceptaOddzielNazweOdOpisuDawkowania = separacja;
                User.CurrentDoctor.Zapisz();
            }

            if (_wzor2012.Checked)
            {
                ReceptaWydruk2012 wydruk = _idRecept != null
                    ? new ReceptaWydruk2012(wybrane.Select(p => p.Id).ToList(), nadruk, separacja)
                    : new ReceptaWydruk2012(wybrane, nadruk, separacja);
                if (_gotoweBlankiety.Checked)
                {
                    wydruk.HideBeforePrint(nadruk);
                }
                return wydruk;
            }
            else
            {
                ReceptaWydruk wydruk = _idRecept != null
                    ? new ReceptaWydruk(wybrane.Select(p => p.Id).ToList(), nadruk)
                    : new ReceptaWydruk(wybrane, nadruk);
                if (_gotoweBlankiety.Checked)
                {
                    wydruk.HideBeforePrint(nadruk);
                }
                return wydruk;
            }
        }
    }
}
