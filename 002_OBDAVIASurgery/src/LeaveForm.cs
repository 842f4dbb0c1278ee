using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Okno zwolnienia lekarskiego: LeaveControl z przyciskami wydruku, zapisu, anulowania i zamknięcia,
    /// zbudowane jak okno skierowania (RefferalForm).
    /// </summary>
    public partial class LeaveForm : XtraForm
    {
        private readonly LeaveControl _zwolnienieKontrolka;

        public LeaveForm(Visit wizyta)
        {
            InitializeComponent();
            _zwolnienieKontrolka = new LeaveControl(panelControl2, wizyta);
            init();
        }

        public LeaveForm(SickLeave zwolnienie)
        {
            InitializeComponent();
            _zwolnienieKontrolka = new LeaveControl(panelControl2, zwolnienie);
            init();
        }

        private void init()
        {
            _zwolnienieKontrolka.OnChangeEdit += new ObdaviaUserControl.ChangeEdit(ustawPrzyciski);
            // A new sick leave (Id 0) opens in edit mode, which also enables Save and Cancel.
            _zwolnienieKontrolka.InEdit = _zwolnienieKontrolka.CurrentZwolnienie.Id == 0;
            ustawPrzyciski(this, new Views.BaseView.EditEventArgs(_zwolnienieKontrolka.InEdit));
        }

        private void ustawPrzyciski(Object sender, Views.BaseView.EditEventArgs e)
        {
            if (e != null)
            {
                simpleButtonAnuluj.Enabled = e.Edit;
                simpleButtonZapisz.Enabled = e.Edit;
            }
        }

        private void simpleButtonZapisz_Click(object sender, EventArgs e)
        {
            _zwolnienieKontrolka.Zapisz();
        }

        private void simpleButtonAnuluj_Click(object sender, EventArgs e)
        {
            _zwolnienieKontrolka.Anuluj();
            Close();
        }

        private void simpleButtonWydruk_Click(object sender, EventArgs e)
        {
            _zwolnienieKontrolka.Wydrukuj();
        }

        /// <summary>
        /// While the control is in edit mode, closing asks whether to save; a failed save keeps the form
        /// open.
        /// </summary>
        private void LeaveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_zwolnienieKontrolka.InEdit)
            {
                DialogResult wybor = MessageBox.Show("Czy zapisać zmienione dane?", "Potwierdzenie", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (wybor == DialogResult.Yes)
                {
                    _zwolnienieKontrolka.Zapisz();
                    if (!_zwolnienieKontrolka.ZapisOk)
                        e.Cancel = true;
                }
                else if (wybor == DialogResult.No)
                    _zwolnienieKontrolka.Anuluj();
                else
                    e.Cancel = true;
            }
        }
    }
}
