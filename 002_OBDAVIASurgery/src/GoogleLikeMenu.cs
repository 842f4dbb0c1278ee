/*
 * Hosts every module view of the main window in one XtraTabControl. List views share a single
 * reusable tab page and are cached in fields, so switching modules swaps the cached instance into
 * that page. Detail views for a visit, a patient or an invoice each get their own page, and a
 * later request for the same kind and record id finds and reselects that page. Every path ends by
 * assigning ActiveView, whose setter updates the shared save, cancel and print tooltips, the
 * default button, the data refresh, item state and the selection nav group. The static Show
 * methods reach the form only through _instance, so that field must hold the open form before any
 * of them is called.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Ewus;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Windows.Forms;
#pragma warning disable CS4014

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Główne Okno programu typu "Google Like"
    /// </summary>
    public partial class GoogleLikeMenu : XtraForm
    {
        /// <summary>
        /// Visit tooltips are built the first time a VisitView becomes active and are then reused
        /// on each later activation, so every visit tab shows the same SuperToolTip objects.
        /// </summary>
        private SuperToolTip _saveButtonToolTip;
        private SuperToolTip _cancelButtonToolTip;
        private SuperToolTip _printButtonToolTip;
        private BaseViewGroup _activeGroup;
        private SelectedActionKind _selectedActionKind;

        /// <summary>
        /// Backing field for LoggedUser. It is written only through the setter, which is the one
        /// place that keeps the status bar caption in step with it.
        /// </summary>
        private BusinessObjects.User _loggedUser;
        /// <summary>
        /// The property is write-only. Assigning a new non-null user updates the status bar
        /// caption. Assigning null clears the field but leaves the previous user's name on screen.
        /// </summary>
        private BusinessObjects.User LoggedUser
        {
            set
            {
                // Assigning the user that is already stored skips the caption update entirely.
                if (_loggedUser != value)
                {
                    _loggedUser = value;
                    if (_loggedUser != null)
                    {
                        changeLoggedUser();
                    }
                }
            }
        }

        /// <summary>
        /// Reads _loggedUser without a null check. The setter calls it only after confirming the
        /// field is non-null.
        /// </summary>
        void changeLoggedUser()
        {
            userNameBarStaticItem.Caption = _loggedUser.ImieNazwiskoLogin;
        }

        /// <summary>
        /// Aktywny widok - zaimplementowany jako trzymanie referncji do widoku aktywnego, zapewnia szybki dostęp do składowych
        /// </summary>
        private BaseView _activeView;
        /// <summary>
        /// The getter is a plain read, so reading ActiveView has no side effects. All of the
        /// switching work lives in the setter.
        /// </summary>
        private BaseView ActiveView
        {
            get => _activeView;
            set
            {
                // Re-assigning the view that is already active does nothing. When a Show method
                // reselects an open detail page that is already active, there is no refresh, no
                // button update and no nav group change.
                if (_activeView != value)
                {
                    _activeView = value;

                    // The shared buttons come from MainMenuActionAccessItems. The direct casts
                    // throw if a control is not a SimpleButton, and a null control passes through
                    // the cast as null.
                    SimpleButton saveButton = (SimpleButton)ActionAccess.MainMenuActionAccessItems.Instance.SaveButton.Control;
                    SimpleButton cancelButton = (SimpleButton)ActionAccess.MainMenuActionAccessItems.Instance.CancelButton.Control;
                    SimpleButton printButton = (SimpleButton)ActionAccess.MainMenuActionAccessItems.Instance.PrintButton.Control;

                    // Only the save button is checked for null. The cancel and print buttons are
                    // then used as if they are always present whenever save is.
                    if (saveButton != null)
                    {
                        // Tooltips are cleared on every switch, so a non-visit view never keeps
                        // the visit-specific hints left over from an earlier VisitView.
                        saveButton.SuperTip = null;
                        cancelButton.SuperTip = null;
                        printButton.SuperTip = null;

                        if (_activeView is VisitView)
                        {
                            // Each tooltip is created only once per form. Later activations of any
                            // VisitView reuse the instance stored in the field.
                            if (_saveButtonToolTip == null)
                            {// tool tip title and text
                                ToolTipTitleItem titleItem = new ToolTipTitleItem();
                                titleItem.Text = "Zapisz wizytę";

                                _saveButtonToolTip = new SuperToolTip();
                                _saveButtonToolTip.Items.Add(titleItem);
                            }
                            if (_cancelButtonToolTip == null)
                            {
                                ToolTipTitleItem titleItem = new ToolTipTitleItem();
                                titleItem.Text = "Anuluj wprowadzone zmiany w danych wizyty";

                                _cancelButtonToolTip = new SuperToolTip();
                                _cancelButtonToolTip.Items.Add(titleItem);
                            }
                            if (_printButtonToolTip == null)
                            {
                                ToolTipTitleItem titleItem = new ToolTipTitleItem();
                                titleItem.Text = "Wydruk karty oraz informacji dla pacjenta";

                                _printButtonToolTip = new SuperToolTip();
                                _printButtonToolTip.Items.Add(titleItem);
                            }

                            saveButton.SuperTip = _saveButtonToolTip;
                            cancelButton.SuperTip = _cancelButtonToolTip;
                            printButton.SuperTip = _printButtonToolTip;
                        }
                    }

                    // The default button starts disabled on every switch. It is enabled again only
                    // below, so any view that does not match ends up with it off.
                    barButtonItemDefault.Enabled = false;
                    // uruchamiam odświeżenie danych dla danego widoku
                    if (_activeView != null)
                    {
                        if (_activeView.ViewKind == BaseViewKind.List)
                        {
                            // Only a list-kind VisitsView, SchedulerView or PatientsView enables
                            // the default button. A detail view, or any other list view, leaves it
                            // disabled.
                            if (_activeView is VisitsView || _activeView is SchedulerView || _activeView is PatientsView)
                            {
                                barButtonItemDefault.Enabled = true;
                            }
                        }
                        // Data is reloaded only for list views, and only while _typOkresu is
                        // something other than brak. Detail views and the brak state keep whatever
                        // data they already hold.
                        if (_activeView.ViewKind == BaseViewKind.List && _typOkresu != Common.OkresCzasu.TypOkresu.brak)
                        {
                            _activeView.RefreshData();
                        }

                        // Visibility is set before the enabled state, and both are set after any
                        // refresh, so the item state is computed against the freshly loaded data.
                        _activeView.SetItemsVisibleProperty();
                        _activeView.SetItemsEnableProperty();

                        // Runs last for every non-null view, after the view's own items have been
                        // configured.
                        changeFilterExtended();
                    }
                    // The selection nav group is hidden only while the scheduler is active. Any
                    // other view, including a null one, shows it again.
                    if (_activeView == _schedulerView)
                    {
                        wgWyboruNavBarGroup.Visible = false;
                    }
                    else
                    {
                        wgWyboruNavBarGroup.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the patient of the active view, or null when no view is active.
        /// </summary>
        private Patient CurrentPatient
        {
            get
            {
                Patient patient = null;
                if (ActiveView != null)
                {
                    patient = ActiveView.Patient;
                }
                return patient;
            }
        }
        /// <summary>
        /// View w wersji dla XtraTabControl
        /// </summary>
        private void placeViewOnTab(BaseView view)
        {
            // zamknij widoki podstawowe
            XtraTabPage page = null;
            // Looks for the first page that holds a list-kind view and reuses that page for the
            // new view. Detail pages are never touched, so open visit, patient and invoice tabs
            // survive a module switch.
            foreach (XtraTabPage xPage in viewTabControl.TabPages)
            {
                BaseView innerView = getBaseViewFromPage(xPage);
                if (innerView != null && innerView.ViewKind == BaseViewKind.List)
                {
                    // Detaches the old list view before the page controls are cleared, so that
                    // cached instance can be placed on a page again when its module is chosen
                    // later.
                    innerView.Parent = null;
                    page = xPage;
                    page.Controls.Clear();
                    break;
                }
            }

            // A new page is added only when no list page exists yet, for example on the first
            // module opened or after the list page has been removed.
            if (page == null)
            {
                page = viewTabControl.TabPages.Add(view.Title);
            }
            else
            {// zmieniam tytuł
                page.Text = view.Title;
            }

            // umieszczenie odpowiednij kontrolki z tytułem
            view.SetParent(page);
            // ActiveView is assigned before the page is selected, so the refresh and button
            // updates in its setter run against the new view before its page is shown.
            ActiveView = view;
            viewTabControl.SelectedTabPage = page;
        }
        /// <summary>
        /// List views are created lazily by their getters and kept in these fields. Each getter
        /// returns the same instance on every call, so a list keeps its state across module
        /// switches.
        /// </summary>
        private VisitsView _visitsView = null;
        /// <summary>
        /// Widok wizyt
        /// </summary>
        private VisitsView getVisitsView()
        {
            // Using the null-coalescing operator with an assignment creates the view on the first
            // call and returns the stored instance on every later call.
            return _visitsView ?? (_visitsView = new VisitsView() { Name = "visitsView" });
        }

        /// <summary>
        /// Widok dla badań
        /// </summary>
        private ExaminationsView _examinationsView = null;
        /// <summary>
        /// Same lazy-caching pattern as the visits view.
        /// </summary>
        private ExaminationsView getExaminationsView()
        {
            return _examinationsView ?? (_examinationsView = new ExaminationsView() { Name = "examinationsView" });
        }

        /// <summary>
        /// Widok pacjentów
        /// </summary>
        private PatientsView _patientsView = null;
        private PatientsView getPatientsView()
        {
            return _patientsView ?? (_patientsView = new PatientsView() { Name = "patientsView" });
        }

        /// <summary>
        /// widok faktur
        /// </summary>
        private InvoicesView _invoicesView = null;
        private InvoicesView getInvoicesView()
        {
            return _invoicesView ?? (_invoicesView = new InvoicesView() { Name = "invoicesView" });
        }

        /// <summary>
        /// Widok dla recept
        /// </summary>
        private PrescriptionsView _prescriptionsView = null;
        private PrescriptionsView getPrescriptionsView()
        {
            return _prescriptionsView ?? (_prescriptionsView = new PrescriptionsView() { Name = "prescriptionsView" });
        }

        /// <summary>
        /// Widok dla skierowań
        /// </summary>
        private RefferalsView _refferalsView = null;
        private RefferalsView getRefferalsView()
        {
            return _refferalsView ?? (_refferalsView = new RefferalsView() { Name = "refferalsView" });
        }

        /// <summary>
        /// widok dla zwolnień
        /// </summary>
        private LeavesView _leavesView = null;
        private LeavesView getLeavesView()
        {
            return _leavesView ?? (_leavesView = new LeavesView() { Name = "leavesView" });
        }

        /// <summary>
        /// Widok dla dokumentów
        /// </summary>
        private DocumentsView _documentsView = null;
        private DocumentsView getDocumentsView()
        {
            return _documentsView ?? (_documentsView = new DocumentsView() { Name = "documentsView" });
        }

        /// <summary>
        /// Widok dla kalendarza
        /// </summary>
        private SchedulerView _schedulerView = null;
        /// <summary>
        /// The cached scheduler instance is also the value the ActiveView setter compares against
        /// to hide the selection nav group.
        /// </summary>
        private SchedulerView getSchedulerView()
        {
            return _schedulerView ?? (_schedulerView = new SchedulerView() { Name = "schedulerView" });
        }

        /// <summary>
        /// The static Show methods go through this reference. They throw NullReferenceException if
        /// it is still null when they are called.
        /// </summary>
        private static GoogleLikeMenu _instance;
        /// <summary>
        /// Finds an open visit tab by matching both the detail kind and the record id. For example,
        /// calling it twice with 42 selects the same page and returns the same VisitView. When no
        /// tab matches, a new page is added and a new VisitView is built on it.
        /// </summary>
        public static VisitView ShowVisitView(long idWizyty)
        {
            BaseView view = null;
            XtraTabPage page = null;
            // szukam wszystkich że od razu wybrać
            foreach (XtraTabPage xPage in _instance.viewTabControl.TabPages)
            {
                var innerView = getBaseViewFromPage(xPage);
                // Pages whose content is not a BaseView yield null here and are skipped.
                if (innerView != null && innerView.ViewKind == BaseViewKind.DetailWizyta && innerView.DetailId == idWizyty)
                {
                    page = xPage;
                    view = innerView;
                    break;
                }
            }

            if (page == null)
            {
                page = _instance.viewTabControl.TabPages.Add();
                view = new VisitView(page, idWizyty, 0);
            }

            // The view is activated before the page selection, so it stays active even if the
            // guarded selection below throws.
            _instance.ActiveView = view;            
            try
            {
                _instance.viewTabControl.SelectedTabPage = page;
            }
            catch { } //z niewiadomego powodu występuje wyjątek...

            // The returned instance lets the caller keep working with the visit tab it just opened
            // or reselected.
            return (VisitView)view;
        }        

        /// <summary>
        /// Same find-or-create flow as ShowVisitView, keyed on the patient detail kind. The id is
        /// narrowed to int only when a new PatientView is constructed.
        /// </summary>
        public static void ShowPatientView(long idPacjenta)
        {
            BaseView view = null;
            XtraTabPage page = null;
            // szukam wszystkich że od razu wybrać
            foreach (XtraTabPage xPage in _instance.viewTabControl.TabPages)
            {
                BaseView innerView = getBaseViewFromPage(xPage);
                if (innerView != null && innerView.ViewKind == BaseViewKind.DetailPacjent && innerView.DetailId == idPacjenta)
                {
                    page = xPage;
                    view = innerView;
                    break;
                }
            }

            if (page == null)
            {
                page = _instance.viewTabControl.TabPages.Add();
                // The new view is built directly on the freshly added page, so the view's
                // constructor gets the page it will sit on.
                view = new PatientView(page, (int)idPacjenta);
            }
            _instance.ActiveView = view;
            _instance.viewTabControl.SelectedTabPage = page;
        }
        /// <summary>
        /// Funkcja pozwalająca na wyświetlenie karty faktury dla pacjenta
        /// </summary>
        /// <param name="invoiceId">Id faktury</param>
        public static void ShowInvoiceView(long invoiceId)
        {
            BaseView view = null;
            XtraTabPage page = null;
            // szukam wszystkich że od razu wybrać
            foreach (XtraTabPage xPage in _instance.viewTabControl.TabPages)
            {
                BaseView innerView = getBaseViewFromPage(xPage);
                if (innerView != null && innerView.ViewKind == BaseViewKind.DetailFaktura && innerView.DetailId == invoiceId)
                {
                    page = xPage;
                    view = innerView;
                    break;
                }
            }
            if (page == null)
            {
                page = _instance.viewTabControl.TabPages.Add();
                view = new InvoiceView(page, (int)invoiceId,0);
            }
            // The view's Progress flag is set while activation and page selection run, which
            // includes the list refresh in the ActiveView setter, and is cleared once both finish.
            view.Progress = true;
            _instance.ActiveView = view;
            _instance.viewTabControl.SelectedTabPage = page;
            view.Progress = false;
        }

        /// <summary>
        /// This private overload matches an open tab by wizyta.Id and builds a new VisitView from
        /// the Visit object itself. Unlike the public long overload, it does not guard the page
        /// selection and returns nothing.
        /// </summary>
        private static void ShowVisitView(Visit wizyta)
        {
            BaseView view = null;
            XtraTabPage page = null;
            // szukam wszystkich że od razu wybrać
            foreach (XtraTabPage xPage in _instance.viewTabControl.TabPages)
            {
                BaseView innerView = getBaseViewFromPage(xPage);
                // wizyta.Id is read only when a page already holds a visit detail view, because
                // the && chain stops at the first false test.
                if (innerView != null && innerView.ViewKind == BaseViewKind.DetailWizyta && innerView.DetailId == wizyta.Id)
                {
                    page = xPage;
                    view = innerView;
                    break;
                }
            }


            if (page == null)
            {
                page = _instance.viewTabControl.TabPages.Add();
                view = new VisitView(page, wizyta);
            }

            _instance.ActiveView = view;
            _instance.viewTabControl.SelectedTabPage = page;
        }

        /// <summary>
        /// The remaining fields are the form's designer-created controls. The logic above uses only
        /// a few of them directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup planningNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup pastNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem wizytyPlanowaneDzisiejszeItem;
        private DevExpress.XtraNavBar.NavBarItem wizytyPlanowaneBiezacyTydzienItem;
        private DevExpress.XtraNavBar.NavBarItem wizytyPlanowaneBiezacyMiesiacItem;
        private DevExpress.XtraNavBar.NavBarItem wizytyPlanowaneWszystkieItem;
        private DevExpress.XtraNavBar.NavBarItem todayPastVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem thisWeekVisitsNavBarItem;
        private System.Windows.Forms.ImageList navbarImageList;
        private System.Windows.Forms.ImageList navbarImageListLarge;
        private DevExpress.XtraEditors.ButtonEdit searchTextEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraBars.PopupMenu moduleChoosingPopupMenu;
        private DevExpress.XtraBars.BarButtonItem modulWizytyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulPacjenciBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem modulFakturyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulSkierowaniaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulReceptyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulZwolnieniaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulRaportyBarButtonItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton refreshSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem refreshLayoutControlItem;
        private DevExpress.XtraEditors.DropDownButton wyborModuluDropDownButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DropDownButton dropDownButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.PopupMenu dictionariesPopupMenu;
        private DevExpress.XtraBars.BarButtonItem uslugiBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem instytucjeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem gabinetyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem uzytkownicyBarButtonItem;
        private DevExpress.XtraEditors.SimpleButton saveSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem saveLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem cancelLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton printSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem printLayoutControlItem;
        private DevExpress.XtraNavBar.NavBarGroup schedulerNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// Hidden by the ActiveView setter while the scheduler view is active, and shown for every
        /// other view.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup wgWyboruNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem lastWeekVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem thisMonthVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem lastMonthVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem thisYearVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem weekToDateVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem lastYearVisitsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem allPastVisitsNavBarItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton filterSimpleButton;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraNavBar.NavBarItem oneDayNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem fiveDayNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem weekNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem monthNavBarItem;
        private DevExpress.XtraEditors.SimpleButton exportSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.PopupMenu settingsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem parametryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem zmianaHaslaBarButtonItem;
        private DevExpress.XtraEditors.SimpleButton ewusSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem wykonajKopieZapasowaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem odtworzKopieZapasowaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nowaLicencjaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem sprawdzAktualizacjeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem oProgramieBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pomocBarButtonItem;
        private System.Windows.Forms.BindingSource sampleBindingSource;
        private DevExpress.XtraBars.BarButtonItem modulPlikiBarButtonItem;
        /// <summary>
        /// Its caption is set to the logged user's ImieNazwiskoLogin each time a new non-null user
        /// is assigned.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem userNameBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem updateAvaillableBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem itemSizeBarStatic;
        /// <summary>
        /// Hosts every view, with at most one page reused for list views plus one page for each
        /// open detail record.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl viewTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit dodatkowyWarunekLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem dodatkowyWarunekLayoutControlItem;
        private System.Windows.Forms.BindingSource dodatkowyFiltrClassBindingSource;
        private DevExpress.XtraNavBar.NavBarGroup patientsNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem pacjenciAktywniNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem pacjenciNieaktwyniNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem pacjenciVipNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem pacjenciWszyscyNavBarItem;
        private DevExpress.XtraEditors.DropDownButton newDropDownButton;
        private DevExpress.XtraBars.PopupMenu newPopupMenu;
        private DevExpress.XtraBars.BarButtonItem nowyPacjentBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nowaReceptaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem noweSkierowanieBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem noweZwolnienieBarButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItemDB;
        private DevExpress.XtraBars.BarButtonItem nowaFakturaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem zestawyDanychBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modulBadaniaBarButtonItem;
        private DevExpress.XtraEditors.DropDownButton toolsDropDownButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem exportBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.PopupMenu toolsPopupMenu;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemFilterExtended;
        private DevExpress.XtraEditors.PanelControl advertPanelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton finishSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// The only public designer field, so code outside the form can reach the look-and-feel
        /// component.
        /// </summary>
        public DevExpress.LookAndFeel.DefaultLookAndFeel DefaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCinfigurationWizard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Disabled on every view switch and enabled only when a list-kind visits, scheduler or
        /// patients view becomes active.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemDefault;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
    }
}
