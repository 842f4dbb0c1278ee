/*
 * Navigation and command half of the main window, which opens list, scheduler and editor views as
 * tabs and keeps the shared toolbar in step with them. The constructor binds the toolbar buttons
 * to action-access items, wires the menus and starts the update check. It then opens the visits
 * module and moves the nav bar to the user's saved default group and period link. The nav bar
 * handlers place the chosen view on a tab and give it a period built from the selected link index,
 * and the selected tab becomes ActiveView. Save, cancel, refresh, search and tab closing all act
 * on that ActiveView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;
using System.Linq;
using DevExpress.XtraTab.ViewInfo;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Updates;
using OBDAVIA.Surgery.WPF;
using OBDAVIA.Surgery.WPF.Model;

namespace OBDAVIA.Surgery
{
    public partial class GoogleLikeMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// brak marks that no period link has been chosen yet.
        /// It is replaced only once a nav bar handler builds a period while a view is active.
        /// </summary>
        private OkresCzasu.TypOkresu _typOkresu = OkresCzasu.TypOkresu.brak;
        /// <summary>
        /// Static handle to the form; the constructor assigns it, so it returns the most recently
        /// constructed GoogleLikeMenu.
        /// </summary>
        public static GoogleLikeMenu Instance
        {
            get { return _instance; }
        }
        /// <summary>
        /// Order matters here: designer components exist before the skin and access bindings are
        /// set, tabs are cleared before any view is placed, and the visits module is opened before
        /// openDefaultView moves the nav bar selection.
        /// </summary>
        public GoogleLikeMenu()
        {
            InitializeComponent();
            // The skin comes from the logged-in doctor's settings, not from the current user.
            DefaultLookAndFeel1.LookAndFeel.SetSkinStyle(User.CurrentDoctor.Skin);
            _instance = this;

            initializeActionAccessItens();
            wireDocsItems();
            wireListsItems();
            wireSettingsItems();
            wireNewItems();
            wireEwusItems();

            // Removes any tab pages left by the designer, so every page shown is one placed by the
            // navigation code.
            viewTabControl.TabPages.Clear();
            
            LoggedUser = User.CurrentUser;
            // DownloadUpdate is async void, so the constructor carries on once it reaches its
            // first await and does not wait for the update check to finish.
            DownloadUpdate();

            // Button 0 of the search box is the clear button; it starts hidden because the box is
            // empty, and textEdit1_EditValueChanged shows it once text is typed.
            searchTextEdit.Properties.Buttons[0].Visible = false;
            showDefaultView();
            openDefaultView();

            barCheckItemFilterExtended.Tag = 1; //wyłącz metodę change dla kontrolki
            barCheckItemFilterExtended.Checked = User.CurrentUser.ParametryUzytkownika.FilterExtended;
            barCheckItemFilterExtended.Tag = null; // włącz metodę change dla kontrolki
            // Called explicitly because the Checked assignment above ran while the change handling
            // was switched off.
            changeFilterExtended();
            // Sprawdzanie pisowni wg ustawienia lekarza, jak po zapisie parametrów.
            ObdaviaSpellChecker.Instance.Active = User.CurrentDoctor.ParametryUzytkownika.SpellCheckerActive ?? true;

            // The splash screen closes only after every step above has run.
            LoadSplashScreen.HideLoadSplashScreen();
        }

        /// <summary>
        /// Maps the saved default view to a nav bar group and link index; with no saved default it
        /// returns at once and leaves the visits module opened by showDefaultView.
        /// </summary>
        private void openDefaultView()
        {
            var domyslnyWidok = User.CurrentUser.ParametryUzytkownika.DomyslnyWidok;
            if (domyslnyWidok == null)
            {
                return;
            }

            // Only Wizyty, Terminarz and Pacjenci defaults are handled; any other list kind leaves
            // the nav bar as it is.
            if (domyslnyWidok.ListKind == BaseViewListKind.Wizyty)
            {
                // A Planning default for visits is changed to Past on the stored parameter object
                // itself, so the Past branch just below handles it and the user's parameters keep
                // Past from then on.
                if (domyslnyWidok.Group == BaseViewGroup.Planning)
                {
                    domyslnyWidok.Group = BaseViewGroup.Past;
                }

                if (domyslnyWidok.Group == BaseViewGroup.Past)
                {
                    navBarControl.ActiveGroup = pastNavBarGroup;
                    // The indexes follow the same order as pastNavBarGroup_ItemChanged, e.g.
                    // PoprzedniTydzien selects link 4, which that handler turns back into
                    // PoprzedniTydzien. A period with no case here leaves the selected link
                    // unchanged.
                    switch (domyslnyWidok.Okres)
                    {
                        case OkresCzasu.TypOkresu.Aktualne:
                            pastNavBarGroup.SelectedLinkIndex = 0;
                            break;
                        case OkresCzasu.TypOkresu.NadchodząceDzien:
                            pastNavBarGroup.SelectedLinkIndex = 1;
                            break;
                        case OkresCzasu.TypOkresu.Ten_tydzien:
                            pastNavBarGroup.SelectedLinkIndex = 2;
                            break;
                        case OkresCzasu.TypOkresu.NadchodząceMiesiac:
                            pastNavBarGroup.SelectedLinkIndex = 3;
                            break;
                        case OkresCzasu.TypOkresu.PoprzedniTydzien:
                            pastNavBarGroup.SelectedLinkIndex = 4;
                            break;
                        case OkresCzasu.TypOkresu.PoprzedniMiesiac:
                            pastNavBarGroup.SelectedLinkIndex = 5;
                            break;
                        case OkresCzasu.TypOkresu.PoprzedniRok:
                            pastNavBarGroup.SelectedLinkIndex = 6;
                            break;
                        case OkresCzasu.TypOkresu.Rozwiń:
                            pastNavBarGroup.SelectedLinkIndex = 7;
                            break;
                    }
                }
                else if (domyslnyWidok.Group == BaseViewGroup.Planning)
                {
                    navBarControl.ActiveGroup = planningNavBarGroup;
                    // Same order as planningNavBarGroup_ItemChanged: Aktualne 0, NadchodząceDzien
                    // 1, NadchodząceMiesiac 2, Rozwiń 3.
                    switch (domyslnyWidok.Okres)
                    {
                        case OkresCzasu.TypOkresu.Aktualne:
                            planningNavBarGroup.SelectedLinkIndex = 0;
                            break;
                        case OkresCzasu.TypOkresu.NadchodząceDzien:
                            planningNavBarGroup.SelectedLinkIndex = 1;
                            break;
                        case OkresCzasu.TypOkresu.NadchodząceMiesiac:
                            planningNavBarGroup.SelectedLinkIndex = 2;
                            break;
                        case OkresCzasu.TypOkresu.Rozwiń:
                            planningNavBarGroup.SelectedLinkIndex = 3;
                            break;
                    }
                }
                else if (domyslnyWidok.Group == BaseViewGroup.Choosen)
                {
                    navBarControl.ActiveGroup = wgWyboruNavBarGroup;
                }
                else if (domyslnyWidok.Group == BaseViewGroup.Scheduler)
                {
                    navBarControl.ActiveGroup = schedulerNavBarGroup;
                    // A Scheduler group stored under the visits list kind is handled the same way
                    // as a Terminarz default.
                    setSchedulerPeriodLink(domyslnyWidok.Okres);
                }
            }
            else if (domyslnyWidok.ListKind == BaseViewListKind.Terminarz)
            {
                navBarControl.ActiveGroup = schedulerNavBarGroup;
                setSchedulerPeriodLink(domyslnyWidok.Okres);
            }
            else if (domyslnyWidok.ListKind == BaseViewListKind.Pacjenci)
            {
                // The patients module is opened before a link is chosen, so the selection applies
                // to the group that module shows.
                otworzModulPacjenci();
                if (domyslnyWidok.Okres == OkresCzasu.TypOkresu.Aktualne)
                {
                    patientsNavBarGroup.SelectedLinkIndex = 0;
                }
                else if (domyslnyWidok.Okres == OkresCzasu.TypOkresu.Przyszle)
                {
                    patientsNavBarGroup.SelectedLinkIndex = 1;
                }
                else if (domyslnyWidok.Okres == OkresCzasu.TypOkresu.NadchodząceDzien)
                {
                    patientsNavBarGroup.SelectedLinkIndex = 2;
                }
                else if (domyslnyWidok.Okres == OkresCzasu.TypOkresu.Rozwiń)
                {
                    patientsNavBarGroup.SelectedLinkIndex = 3;
                }
            }
        }

        /// <summary>
        /// Scheduler link order is Aktualne 0, NadchodzącyTydzien 1, NadchodząceDzien 2,
        /// NadchodząceMiesiac 3; any other period leaves the current link selected.
        /// </summary>
        private void setSchedulerPeriodLink(OkresCzasu.TypOkresu okres)
        {
            switch (okres)
            {
                case OkresCzasu.TypOkresu.Aktualne:
                    schedulerNavBarGroup.SelectedLinkIndex = 0;
                    break;
                case OkresCzasu.TypOkresu.NadchodzącyTydzien:
                    schedulerNavBarGroup.SelectedLinkIndex = 1;
                    break;
                case OkresCzasu.TypOkresu.NadchodząceDzien:
                    schedulerNavBarGroup.SelectedLinkIndex = 2;
                    break;
                case OkresCzasu.TypOkresu.NadchodząceMiesiac:
                    schedulerNavBarGroup.SelectedLinkIndex = 3;
                    break;
            }
        }

        /// <summary>
        /// Fetches the update configuration first, because IsUpdateToDownload can only decide after
        /// it has been loaded.
        /// </summary>
        private async void DownloadUpdate()
        {
            await InnoUpdate.Instance.DownloadInnoUpdateConfig();

            if (InnoUpdate.Instance.IsUpdateToDownload())
            {
                // The progress bar is shown before the download starts, so the progress callback
                // always has a visible bar to update.
                barEditItemProgress.Visibility = BarItemVisibility.Always;

                InnoUpdate.Instance.StartDownloadAsync(client_DownloadProgressChanged, client_DownloadFileCompleted);
            }
            
            // Runs whether or not a download started, so the update button always reflects the
            // result of the configuration check.
            changeUpdateBarButtonVisibility();
        }

        /// <summary>
        /// Runs the startup action chosen for this session once the form is shown; a value not
        /// listed below opens nothing extra beyond the default view.
        /// </summary>
        private void showStartupWindow(SelectedActionKind action)
        {
            switch (action)
            {
                case SelectedActionKind.NewVisit:
                    nowaWizyta();
                    break;
                case SelectedActionKind.PatientsList:
                    otworzModulPacjenci();
                    break;
                case SelectedActionKind.TodaysVisits:
                    otworzModulWizyty();
                    // Link 0 of the planning group is Aktualne, so this shows the current visits.
                    planningNavBarGroup.SelectedLinkIndex = 0;
                    break;
                case SelectedActionKind.Scheduler:
                    otworzModulTerminarz();
                    // Link 0 of the scheduler group is the Aktualne period.
                    schedulerNavBarGroup.SelectedLinkIndex = 0;
                    break;
            }
        }

        private void showDefaultView()
        {
            otworzModulWizyty();
        }

        /// <summary>
        /// Binds each main-menu access item to its toolbar control and subscribes to its enabled
        /// and visible changes, so code that changes an access item also changes the button on
        /// screen.
        /// </summary>
        private void initializeActionAccessItens()
        {
            MainMenuActionAccessItems.Instance.SearchTextEdit.Control = searchTextEdit;
            MainMenuActionAccessItems.Instance.SearchTextEdit.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.SearchTextEdit.VisibleChanged += onAccessItemVisibleChange;
            MainMenuActionAccessItems.Instance.RefreshButton.Control = refreshSimpleButton;

            MainMenuActionAccessItems.Instance.CancelButton.Control = cancelSimpleButton;
            MainMenuActionAccessItems.Instance.CancelButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.CancelButton.VisibleChanged += onAccessItemVisibleChange;

            MainMenuActionAccessItems.Instance.SaveButton.Control = saveSimpleButton;
            MainMenuActionAccessItems.Instance.SaveButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.SaveButton.VisibleChanged += onAccessItemVisibleChange;

            MainMenuActionAccessItems.Instance.PrintButton.Control = printSimpleButton;
            MainMenuActionAccessItems.Instance.PrintButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.PrintButton.VisibleChanged += onAccessItemVisibleChange;

            MainMenuActionAccessItems.Instance.ExportButton.Control = exportSimpleButton;
            MainMenuActionAccessItems.Instance.ExportButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.ExportButton.VisibleChanged += onAccessItemVisibleChange;

            MainMenuActionAccessItems.Instance.EwusButton.Control = ewusSimpleButton;
            MainMenuActionAccessItems.Instance.EwusButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.EwusButton.VisibleChanged += onAccessItemVisibleChange;

            MainMenuActionAccessItems.Instance.FinishButton.Control = finishSimpleButton;
            MainMenuActionAccessItems.Instance.FinishButton.EnabledChanged += onAccessItemEnabledChange;
            MainMenuActionAccessItems.Instance.FinishButton.VisibleChanged += onAccessItemVisibleChange;
        }

        /// <summary>
        /// A control hosted in layoutControl1 is hidden through its layout item's ContentVisible. A
        /// control outside the layout has its own Visible set instead. Nothing happens if the
        /// sender is not an access item, has no control bound, or the event args are null.
        /// </summary>
        private void onAccessItemVisibleChange(object sender, ActionAccessItem.ActionAccessItemEventArgs e)
        {
            var accessItem = sender as ActionAccessItem;
            if (accessItem != null && accessItem.Control != null && e != null)
            {
                var item = getLayoutControlItem(accessItem.Control);
                if (item != null)
                {
                    item.ContentVisible = e.NewValue;
                }
                else
                {
                    accessItem.Control.Visible = e.NewValue;
                }
            }
        }

        /// <summary>
        /// Linear scan of the layout's items that skips entries which are not LayoutControlItem and
        /// returns the first one hosting the control, or null when none does.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem getLayoutControlItem(Control control)
        {
            DevExpress.XtraLayout.LayoutControlItem res = null;
            foreach (var layoutControlItem in layoutControl1.Items)
            {
                var item = layoutControlItem as DevExpress.XtraLayout.LayoutControlItem;
                if (item != null && item.Control == control)
                {
                    res = item;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Enabled state has no layout special case: it is always written straight to the bound
        /// control.
        /// </summary>
        private void onAccessItemEnabledChange(object sender, ActionAccessItem.ActionAccessItemEventArgs e)
        {
            var accessItem = sender as ActionAccessItem;
            if (accessItem != null && accessItem.Control != null && e != null)
            {
                accessItem.Control.Enabled = e.NewValue;
            }
        }

        /// <summary>
        /// An empty string is turned into null before filtering, so an empty box and a cleared box
        /// reach ApplyFindFilter with the same value.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (searchTextEdit.Text == "")
            {
                searchTextEdit.Text = null;
            }
            // With no active view, or a view without a grid, the text is kept but nothing is
            // filtered.
            if (_activeView != null && _activeView.ColumnView != null)
            {
                _activeView.ColumnView.ApplyFindFilter(searchTextEdit.Text);
            }
            searchTextEdit.Properties.Buttons[0].Visible = !String.IsNullOrEmpty(searchTextEdit.Text);
        }

        /// <summary>
        /// Only the clear button (index 0) empties the search box; other buttons do nothing here.
        /// </summary>
        private void textEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0) //for the simple button
                searchTextEdit.Text = null;
        }

        /// <summary>
        /// Runs after the constructor has finished, so the startup action opens on top of the
        /// default view.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            this.wyborModuluDropDownButton.Focus();
            
            // Invoice and bill captions are set before the startup action runs.
            ustawTekstyFakturyRachunki();

            showStartupWindow(_selectedActionKind);
        }

        /// <summary>
        /// Ignored while the group is hidden or Progress is set, so selection changes made while
        /// loading do not replace the active view.
        /// </summary>
        private void planningNavBarGroup_ItemChanged(object sender, EventArgs e)
        {
            if (planningNavBarGroup.Visible && Progress == false)
            {

                // The visits view is placed on a tab before the period is built, so ActiveView
                // below refers to the view just shown.
                var ctr = getVisitsView();

                placeViewOnTab(ctr);

                // Every planning period except Aktualne starts today; e.g. link 2 gives
                // NadchodząceMiesiac with OdDaty set to today's date. An index outside 0 to 3
                // leaves the period null: the view is still placed but keeps its current period.
                OkresCzasu wybranyOkres = null;
                if (planningNavBarGroup.SelectedLinkIndex == 0)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Aktualne);
                }
                else if (planningNavBarGroup.SelectedLinkIndex == 1)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceDzien) { OdDaty = DateTime.Today };
                }
                else if (planningNavBarGroup.SelectedLinkIndex == 2)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceMiesiac) { OdDaty = DateTime.Today };
                }
                else if (planningNavBarGroup.SelectedLinkIndex == 3)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Rozwiń) { OdDaty = DateTime.Today };
                }

                // _typOkresu is updated only together with the view's period, so it stays brak
                // until a period is applied to a view.
                if ((wybranyOkres != null) && (ActiveView != null))
                {
                    ActiveView.OkresCzasu = wybranyOkres;
                    this._typOkresu = wybranyOkres.Typ;
                }
            }
        }

        private void refereshSimpleButton_Click(object sender, EventArgs e)
        {
            refreshActiveView();
        }

        /// <summary>
        /// With onlyList set, only list views are refreshed and editor views are skipped. By
        /// default any active view is refreshed, and nothing happens when there is none.
        /// </summary>
        private void refreshActiveView(bool onlyList = false)
        {
            if (ActiveView != null)
            {
                if (onlyList == false || ActiveView.ViewKind == BaseViewKind.List)
                {
                    ActiveView.RefreshData();
                }
            }
        }

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            if (ActiveView != null)
            {
                ActiveView.Cancel();
            }
        }

        private void GoogleLikeMenu_Resize(object sender, EventArgs e)
        {
            // Shows the window size in the status bar, e.g. "1024 x 768".
            itemSizeBarStatic.Caption = string.Format("{0} x {1}",Size.Width, Size.Height);
        }

        /// <summary>
        /// Same guard as the planning handler, but the view placed depends on the group's Tag. A
        /// Tag that is not a BaseViewListKind, or a kind not listed, places no new view, and the
        /// period below then goes to whatever view is already active.
        /// </summary>
        private void pastNavBarGroup_ItemChanged(object sender, EventArgs e)
        {
            if (pastNavBarGroup.Visible && Progress == false)
            {

                if (pastNavBarGroup.Tag is BaseViewListKind)
                {
                    if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Wizyty)
                    {
                        var ctr = getVisitsView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Faktury)
                    {
                        var ctr = getInvoicesView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Recepty)
                    {
                        var ctr = getPrescriptionsView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Skierowania)
                    {
                        var ctr = getRefferalsView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Zwolnienia)
                    {
                        var ctr = getLeavesView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Dokumenty)
                    {
                        var ctr = getDocumentsView();
                        placeViewOnTab(ctr);
                    }
                    else if ((BaseViewListKind)pastNavBarGroup.Tag == BaseViewListKind.Badania)
                    {
                        var ctr = getExaminationsView();
                        placeViewOnTab(ctr);
                    }
                }

                // Unlike the planning handler, these periods get no OdDaty, so the start date is
                // left as OkresCzasu sets it for each type.
                OkresCzasu wybranyOkres = null;
                if (pastNavBarGroup.SelectedLinkIndex == 0)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Aktualne);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 1)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceDzien);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 2)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Ten_tydzien);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 3)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceMiesiac);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 4)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.PoprzedniTydzien);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 5)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.PoprzedniMiesiac);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 6)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.PoprzedniRok);
                }
                else if (pastNavBarGroup.SelectedLinkIndex == 7)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Rozwiń);
                }

                if ((wybranyOkres != null) && (ActiveView != null))
                {
                    ActiveView.OkresCzasu = wybranyOkres;
                    this._typOkresu = wybranyOkres.Typ;
                }
            }
        }

        /// <summary>
        /// Every tab change makes that page's BaseView the ActiveView that the toolbar acts on; it
        /// becomes null if the page holds no BaseView.
        /// </summary>
        private void viewTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page != null)
            {
                ActiveView = getBaseViewFromPage(e.Page);
                // When a page is selected while it is the only tab, its close button is hidden, so
                // that tab cannot be closed with its own button.
                if (viewTabControl.TabPages.Count == 1)
                {
                    e.Page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }

        /// <summary>
        /// Does nothing unless the sender is an XtraTabControl and the args carry the page whose
        /// button was pressed.
        /// </summary>
        private void viewTabControl_CloseButtonClick(object sender, EventArgs e)
        {
            var buttonArgs = e as ClosePageButtonEventArgs;
            var tabControl = sender as XtraTabControl;
            if (tabControl != null && buttonArgs != null)
            {
                closePage(tabControl, buttonArgs.Page);
            }
        }

        /// <summary>
        /// A page with no BaseView, a list view, or a view not in edit mode is removed at once. An
        /// editing view asks first: Yes saves and No discards before removal, while Cancel keeps
        /// the page open.
        /// </summary>
        private static void closePage(XtraTabControl tabControl, IXtraTabPage page)
        {
            if (page != null)
            {
                var remove = false;
                var baseView = getBaseViewFromPage(page as XtraTabPage);
                if (baseView == null)
                {
                    remove = true;
                }
                else if (baseView.ViewKind != BaseViewKind.List && baseView.InEdit)
                {
                    DialogResult res = MessageBox.Show(@"Czy zapisać zmiany przed zamknięciem karty?",
                        Properties.Resources.DIALOG_COMMIT_TEXT, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (res != DialogResult.Cancel)
                    {
                        if (res == DialogResult.Yes)
                        {
                            baseView.Save();
                            remove = true;
                        }
                        else if (res == DialogResult.No)
                        {
                            baseView.Cancel();
                            remove = true;
                        }
                    }
                }
                else
                {
                    remove = true;
                }

                // The Contains check means a page that is not in this tab control is never
                // removed.
                if (remove && tabControl.TabPages.Contains((XtraTabPage) page))
                {
                    tabControl.TabPages.Remove((XtraTabPage) page);
                }
            }
        }

        /// <summary>
        /// Lets other code close the selected tab with the same save prompt as the close button.
        /// </summary>
        public void CloseCurrentPage()
        {
            if (viewTabControl != null)
            {
                closePage(viewTabControl, viewTabControl.SelectedTabPage);
            }
        }

        /// <summary>
        /// Looks only at the page's direct child controls and returns the first BaseView, or null
        /// when there is none.
        /// </summary>
        private static BaseView getBaseViewFromPage(XtraTabPage page)
        {
            return
                page.Controls.OfType<BaseView>().FirstOrDefault();
        }

        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            if (ActiveView != null)
            {
                ActiveView.Save();
            }
        }

        /// <summary>
        /// Passing 0 means nowaWizyta takes the patient from the active view.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            nowaWizyta(0);
        }

        /// <summary>
        /// Opens a new visit only while the demo visit limit has not been exceeded; otherwise it
        /// does nothing.
        /// </summary>
        private void nowaWizyta(long pacjentId = 0)
        {
            if (!SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciWyzytWersjiDemo())
            {

                DateTime? start = null;
                DateTime? end = null;

                // With no active view, start and end both stay null and the patient id is passed
                // on unchanged.
                if (_activeView != null)
                {
                    var v = _activeView as SchedulerView;
                    // In a scheduler with no appointment selected, the new visit takes the
                    // selected time interval. In any other view, or when an appointment is
                    // selected, it starts now and has no end.
                    if ((v != null) && (v.SchedulerControl1.SelectedAppointments.Count == 0))
                    {
                        start = v.SchedulerControl1.SelectedInterval.Start;
                        end = v.SchedulerControl1.SelectedInterval.End;
                    }
                    else
                    {
                        start = DateTime.Now;
                    }

                    // A patient id of 0 is replaced by the active view's current patient, so a
                    // visit opened from a patient list is created for that patient.
                    if (pacjentId == 0)
                    {
                        pacjentId = _activeView.PatientId;
                    }
                }

                NowaWizyta(_activeView, pacjentId, start, end);
            }
            
        }
    }
}
