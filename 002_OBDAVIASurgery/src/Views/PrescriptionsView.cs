using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł recepty: lista recept (PrescriptionList) pokazana jako widok głównego okna.
    /// </summary>
    public class PrescriptionsView : BaseView
    {
        private PrescriptionList _lista;

        protected override void setViewKind()
        {
            base.setViewKind();
            _viewKind = BaseViewKind.List;
        }

        /// <summary> Lista jest budowana od nowa dla bieżącego okresu. </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            _lista?.Dispose();
            _lista = new PrescriptionList(this, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
            _lista.BringToFront();
            Title = "Recepty" + " - " + OkresCzasu.Nazwa;
        }

        public override void OpenOne()
        {
            _lista?.Otworz?.Invoke();
        }
    }
}
