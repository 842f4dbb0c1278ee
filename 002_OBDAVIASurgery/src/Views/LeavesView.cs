/*
 * Shows the sick leaves from the current period in a LeaveList hosted by the shared list view,
 * titled with the period name.
 */
using System.Windows.Forms;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł zwolnienia: zwolnienia lekarskie z okresu (LeaveList) pokazane jako widok głównego okna.
    /// </summary>
    public class LeavesView : ObdaviaListView
    {
        public LeavesView()
        {
            NewSickLeaveClicked += nowy;
        }

        protected override ObdaviaUserControl utworzListe(Control rodzic)
        {
            return new LeaveList(rodzic, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
        }

        /// <summary>
        /// The period is pushed into the existing list without recreating it; the cast assumes
        /// utworzListe produced a LeaveList.
        /// </summary>
        protected override void ustawOkres()
        {
            ((LeaveList)_lista).OdDaty = OkresCzasu.OdDaty;
            ((LeaveList)_lista).DoDaty = OkresCzasu.DoDaty;
        }

        protected override string podajTytul()
        {
            return "Zwolnienia - " + OkresCzasu.Nazwa;
        }
    }
}
