using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł skierowania: lista skierowań (RefferalList) pokazana jako widok głównego okna.
    /// </summary>
    public class RefferalsView : BaseView
    {
        private RefferalList _lista;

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
            _lista = new RefferalList(this, OkresCzasu.OdDaty, OkresCzasu.DoDaty);
            _lista.BringToFront();
            Title = "Skierowania" + " - " + OkresCzasu.Nazwa;
        }

        public override void OpenOne()
        {
            _lista?.Otworz?.Invoke();
        }
    }
}
