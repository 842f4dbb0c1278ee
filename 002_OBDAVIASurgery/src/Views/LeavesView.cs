using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł zwolnienia: lista zwolnień (LeaveList) pokazana jako widok głównego okna.
    /// </summary>
    public class LeavesView : BaseView
    {
        private LeaveList _lista;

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
            _lista = new LeaveList(this, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
            _lista.BringToFront();
            Title = "Zwolnienia" + " - " + OkresCzasu.Nazwa;
        }

        public override void OpenOne()
        {
            _lista?.Otworz?.Invoke();
        }
    }
}
