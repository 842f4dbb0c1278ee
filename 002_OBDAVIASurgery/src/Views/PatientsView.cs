using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Moduł pacjenci: lista pacjentów (PatientList) pokazana jako widok głównego okna.
    /// </summary>
    public class PatientsView : BaseView
    {
        private PatientList _lista;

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
            _lista = new PatientList(this);
            _lista.BringToFront();
            Title = "Pacjenci";
        }

        public override void OpenOne()
        {
            _lista?.Otworz?.Invoke();
        }
    }
}
