using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł pacjenci: lista pacjentów (PatientList) pokazana jako widok głównego okna. Pozycje grupy
    /// "Pacjenci" nawigacji niosą rodzaj listy w rodzaju okresu (jak w domyślnym widoku użytkownika):
    /// aktywni - Aktualne, nieaktywni - Przyszle, VIP - NadchodząceDzien, wszyscy - Rozwiń.
    /// </summary>
    public class PatientsView : ObdaviaListView
    {
        public PatientsView()
        {
            NewPatientClicked += nowy;
        }

        protected override ObdaviaUserControl utworzListe(Control rodzic)
        {
            return new PatientList(rodzic, podajRodzaj());
        }

        protected override void ustawOkres()
        {
            ((PatientList)_lista).Rodzaj = podajRodzaj();
        }

        protected override string podajTytul()
        {
            switch (podajRodzaj())
            {
                case PatientList.RodzajListy.Nieaktywni:
                    return "Pacjenci - nieaktywni";
                case PatientList.RodzajListy.Vip:
                    return "Pacjenci - VIP";
                case PatientList.RodzajListy.Wszyscy:
                    return "Pacjenci - wszyscy";
            }
            return "Pacjenci - aktywni";
        }

        protected override long podajPacjenta(object wiersz)
        {
            return (wiersz as Patient)?.Id ?? 0;
        }

        /// <summary> Okres bez rodzaju listy (np. zaraz po otwarciu modułu) to pierwsza pozycja: aktywni. </summary>
        private PatientList.RodzajListy podajRodzaj()
        {
            switch (OkresCzasu.Typ)
            {
                case OkresCzasu.TypOkresu.Przyszle:
                    return PatientList.RodzajListy.Nieaktywni;
                case OkresCzasu.TypOkresu.NadchodząceDzien:
                    return PatientList.RodzajListy.Vip;
                case OkresCzasu.TypOkresu.Rozwiń:
                    return PatientList.RodzajListy.Wszyscy;
            }
            return PatientList.RodzajListy.Aktywni;
        }
    }
}
