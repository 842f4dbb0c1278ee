/*
 * Shows a read-only text summary of one patient. Setting Pacjent rebuilds the memo text through
 * the static Opis. Opis walks a fixed list of labelled fields and keeps each non-blank one as a
 * trimmed "label: value" line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Containers
{
    /// <summary>
    /// Podsumowanie pacjenta wizyty w wyskakującym okienku przy polu pacjenta: dane osobowe,
    /// adres, kontakt, uprawnienia, choroby przewlekłe, uczulenia i uwagi.
    /// </summary>
    public class VisitPatientContainer : XtraUserControl
    {
        private MemoEdit memoEditPacjent;
        private Patient _pacjent;

        public VisitPatientContainer(Patient pacjent)
        {
            InitializeComponent();
            // The setter writes into memoEditPacjent, so it must run after InitializeComponent
            // creates that editor; a null patient leaves the memo empty.
            Pacjent = pacjent;
        }

        public Patient Pacjent
        {
            get { return _pacjent; }
            set
            {
                _pacjent = value;
                memoEditPacjent.EditValue = Opis(_pacjent);
            }
        }

        /// <summary> Tekst podsumowania: wiersz na każdą wypełnioną daną. </summary>
        public static string Opis(Patient pacjent)
        {
            if (pacjent == null)
            {
                // A null patient gives empty text, so the memo is cleared instead of failing on
                // the property reads below.
                return "";
            }
            var wiersze = new List<string>();
            dodaj(wiersze, "Pacjent", pacjent.NazwiskoImie);
            dodaj(wiersze, "PESEL", pacjent.Pesel);
            dodaj(wiersze, "Wiek", pacjent.WiekAsString);
            dodaj(wiersze, "Nr karty", pacjent.Nr_karty_tekst);
            dodaj(wiersze, "Adres", pacjent.DaneAdresowe);
            dodaj(wiersze, "Telefon", pacjent.Telefon);
            dodaj(wiersze, "E-mail", pacjent.Email);
            dodaj(wiersze, "Oddział NFZ", pacjent.Kod_NFZ);
            dodaj(wiersze, "Uprawnienia", pacjent.Uprawnienia);
            dodaj(wiersze, "Choroby przewlekłe", pacjent.ChorobyPrzewlekle);
            dodaj(wiersze, "Uczulenia", pacjent.Uczulenia);
            dodaj(wiersze, "Uwagi", pacjent.Uwagi);
            // Lines are joined without a trailing newline, e.g. only name and phone filled gives
            // two lines, "Pacjent: ..." then "Telefon: ..."; a patient with every field blank
            // gives an empty string.
            return String.Join(Environment.NewLine, wiersze);
        }

        private static void dodaj(List<string> wiersze, string etykieta, string wartosc)
        {
            // Null, empty and whitespace-only values add no line, so no bare labels appear; kept
            // values are trimmed, e.g. "  Nowak " becomes "Nowak".
            if (!String.IsNullOrWhiteSpace(wartosc))
            {
                wiersze.Add(etykieta + ": " + wartosc.Trim());
            }
        }

        private void InitializeComponent()
        {
            this.memoEditPacjent = new MemoEdit();
            this.SuspendLayout();
            this.memoEditPacjent.Dock = DockStyle.Fill;
            this.memoEditPacjent.Name = "memoEditPacjent";
            this.memoEditPacjent.Properties.ReadOnly = true;
            this.Controls.Add(this.memoEditPacjent);
            this.Name = "VisitPatientContainer";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }
    }
}
