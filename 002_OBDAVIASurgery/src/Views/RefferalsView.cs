/*
 * Shows referrals issued within the current OkresCzasu period as a list view. It creates a
 * RefferalList for the period, lets ustawOkres move its bounds, titles the view with the period
 * name and maps a row to its patient.
 */
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł skierowania: skierowania wystawione w okresie (RefferalList) pokazane jako widok głównego okna.
    /// </summary>
    public class RefferalsView : ObdaviaListView
    {
        public RefferalsView()
        {
            NewRefferalClicked += nowy;
        }

        protected override ObdaviaUserControl utworzListe(Control rodzic)
        {
            return new RefferalList(rodzic, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
        }

        /// <summary>
        /// The casts hold only for the list built by utworzListe; any other control in _lista would
        /// throw InvalidCastException.
        /// </summary>
        protected override void ustawOkres()
        {
            ((RefferalList)_lista).OdDaty = OkresCzasu.OdDaty;
            ((RefferalList)_lista).DoDaty = OkresCzasu.DoDaty;
        }

        protected override string podajTytul()
        {
            return "Skierowania - " + OkresCzasu.Nazwa;
        }

        protected override long podajPacjenta(object wiersz)
        {
            return (wiersz as Refferal)?.PacjentId ?? 0;
        }
    }
}
