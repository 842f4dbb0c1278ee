using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Updates;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;

namespace OBDAVIA.Surgery
{
    public partial class GoogleLikeMenu
    {
        /// <summary>
        /// Akcja wybrana przy logowaniu. Jest wykonywana po pokazaniu okna (Form1_Shown); dla
        /// OnlyLogin zostaje widok domyślny użytkownika, otwarty już w konstruktorze.
        /// </summary>
        public SelectedActionKind SelectedActionKind
        {
            get { return _selectedActionKind; }
            set { _selectedActionKind = value; }
        }

        /// <summary>
        /// True while a module is being switched in code: the nav bar handlers then ignore the
        /// selection changes made on the way.
        /// </summary>
        private bool Progress { get; set; }

        /// <summary>
        /// Shows the nav bar groups of a module. Visits and the calendar share the planned, past,
        /// chosen-dates and calendar groups; the patients module has its own group.
        /// </summary>
        private void ustawGrupyNawigacji(bool wizyty, bool pacjenci)
        {
            planningNavBarGroup.Visible = wizyty;
            pastNavBarGroup.Visible = wizyty;
            wgWyboruNavBarGroup.Visible = wizyty;
            schedulerNavBarGroup.Visible = wizyty;
            patientsNavBarGroup.Visible = pacjenci;
        }

        /// <summary>
        /// Moduł wizyt: grupa wizyt planowanych z pierwszym okresem (dzisiejsze).
        /// </summary>
        private void otworzModulWizyty()
        {
            Progress = true;
            ustawGrupyNawigacji(true, false);
            pastNavBarGroup.Tag = BaseViewListKind.Wizyty;
            navBarControl.ActiveGroup = planningNavBarGroup;
            planningNavBarGroup.SelectedLinkIndex = 0;
            wyborModuluDropDownButton.Text = modulWizytyBarButtonItem.Caption;
            Progress = false;

            planningNavBarGroup_ItemChanged(planningNavBarGroup, EventArgs.Empty);
        }

        /// <summary>
        /// Moduł pacjentów: lista pacjentów, pierwsza pozycja grupy pacjentów.
        /// </summary>
        private void otworzModulPacjenci()
        {
            Progress = true;
            ustawGrupyNawigacji(false, true);
            navBarControl.ActiveGroup = patientsNavBarGroup;
            patientsNavBarGroup.SelectedLinkIndex = 0;
            wyborModuluDropDownButton.Text = modulPacjenciBarButtonItem.Caption;
            Progress = false;

            placeViewOnTab(getPatientsView());
        }

        /// <summary>
        /// Moduł terminarza (kalendarz): grupa terminarza z pierwszym widokiem.
        /// </summary>
        private void otworzModulTerminarz()
        {
            Progress = true;
            ustawGrupyNawigacji(true, false);
            pastNavBarGroup.Tag = BaseViewListKind.Wizyty;
            navBarControl.ActiveGroup = schedulerNavBarGroup;
            schedulerNavBarGroup.SelectedLinkIndex = 0;
            wyborModuluDropDownButton.Text = barButtonItem3.Caption;
            Progress = false;

            placeViewOnTab(getSchedulerView());
        }

        /// <summary>
        /// Otwiera terminarz; procedura dla paneli informacyjnych widoków (np. pustej listy wizyt).
        /// </summary>
        public static void OtworzTerminarz(object sender, EventArgs e)
        {
            _instance.otworzModulTerminarz();
            _instance.schedulerNavBarGroup.SelectedLinkIndex = 0;
        }

        /// <summary>
        /// Otwiera nową wizytę na nowej zakładce.
        /// </summary>
        /// <param name="view">widok, z którego zlecono nową wizytę</param>
        /// <param name="pacjentId">pacjent wizyty; 0 = do wybrania na karcie wizyty</param>
        /// <param name="start">początek wizyty; bez wartości zostaje domyślny nowej wizyty</param>
        /// <param name="end">koniec wizyty; bez wartości wyliczany z początku</param>
        public static void NowaWizyta(BaseView view, long pacjentId = 0, DateTime? start = null, DateTime? end = null)
        {
            XtraTabPage page = _instance.viewTabControl.TabPages.Add();
            VisitView visitView = new VisitView(page, -1, (int)pacjentId);
            if (start.HasValue)
            {
                visitView.ZmienDateWizyty(start.Value);
                if (end.HasValue)
                {
                    visitView.Wizyta.Data_godzina_do = end.Value;
                    visitView.ViewBindingSource.ResetCurrentItem();
                }
            }

            _instance.ActiveView = visitView;
            _instance.viewTabControl.SelectedTabPage = page;
        }

        /// <summary>
        /// Przenosi ustawienie rozszerzonego filtrowania/sortowania na aktywny widok.
        /// </summary>
        private void changeFilterExtended()
        {
            if (ActiveView != null)
            {
                ActiveView.FilterExtended = barCheckItemFilterExtended.Checked;
            }
        }

        /// <summary>
        /// Faktury albo rachunki, zależnie od rodzaju dokumentu sprzedaży w parametrach.
        /// </summary>
        private void ustawTekstyFakturyRachunki()
        {
            modulFakturyBarButtonItem.Caption = Parameter.Instance.Teksty.Faktury;
            nowaFakturaBarButtonItem.Caption = Parameter.Instance.Teksty.NowaFaktura;
        }

        /// <summary>
        /// The "update available" button is shown once a downloaded update can be installed.
        /// </summary>
        private void changeUpdateBarButtonVisibility()
        {
            updateAvaillableBarButtonItem.Visibility = InnoUpdate.Instance.CanRunUpdate()
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
        }

        /// <summary>
        /// Raised on a pool thread by the download, so the progress bar is set on the UI thread.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => barEditItemProgress.EditValue = e.ProgressPercentage));
        }

        /// <summary>
        /// Raised on a pool thread when the download ends: hides the progress bar and updates the
        /// "update available" button on the UI thread.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                barEditItemProgress.Visibility = BarItemVisibility.Never;
                changeUpdateBarButtonVisibility();
            }));
        }

        /// <summary>
        /// Nowy ▸ pacjent, recepta, skierowanie, zwolnienie: prośbę przyjmuje aktywny widok; gdy żaden jej nie
        /// przyjmie, otwierana jest karta nowego pacjenta, a dla pozostałych nowa wizyta, która ją przyjmuje.
        /// </summary>
        private void wireNewItems()
        {
            nowyPacjentBarButtonItem.ItemClick += (s, e) => { if (ActiveView?.OnNewPatientClicked() != true) ShowPatientView(-1); };
            nowaReceptaBarButtonItem.ItemClick += (s, e) => nowyWWizycie(v => v.OnNewPrescriptionClicked());
            noweSkierowanieBarButtonItem.ItemClick += (s, e) => nowyWWizycie(v => v.OnNewRefferalClicked());
            noweZwolnienieBarButtonItem.ItemClick += (s, e) => nowyWWizycie(v => v.OnNewSickLeaveClicked());
        }

        private void nowyWWizycie(Func<BaseView, bool> nowy)
        {
            if (ActiveView != null && nowy(ActiveView))
            {
                return;
            }
            nowaWizyta();
            nowy(ActiveView);
        }
    }
}
