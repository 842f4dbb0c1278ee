/*
 * Shows prescriptions issued within the current OkresCzasu period as a list view. It builds a
 * PrescriptionList for the period, titles the view with the period name and maps a row to its
 * patient, and it switches printing on.
 */
using System.Windows.Forms;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł recepty: recepty wystawione w okresie (PrescriptionList) pokazane jako widok głównego okna;
    /// wydruk obejmuje zaznaczone recepty.
    /// </summary>
    public class PrescriptionsView : ObdaviaListView
    {
        public PrescriptionsView()
        {
            NewPrescriptionClicked += nowy;
        }

        protected override ObdaviaUserControl utworzListe(Control rodzic)
        {
            // The list starts with the period's current bounds, and ustawOkres later pushes new
            // bounds into this same instance.
            return new PrescriptionList(rodzic, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
        }

        protected override void ustawOkres()
        {
            ((PrescriptionList)_lista).OdDaty = OkresCzasu.OdDaty;
            ((PrescriptionList)_lista).DoDaty = OkresCzasu.DoDaty;
        }

        protected override string podajTytul()
        {
            return "Recepty - " + OkresCzasu.Nazwa;
        }

        protected override long podajPacjenta(object wiersz)
        {
            // Yields 0 when the row is null, is not a Prescription, or has no PacjentId.
            return (wiersz as Prescription)?.PacjentId ?? 0;
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();
            MainMenuActionAccessItems.Instance.PrintButton.Visible = true;
        }
    }
}
