/*
 * Connects the scheduler, invoice and document entries of the main window's menus and navigation
 * bar to the code that opens them. The scheduler group handler places the scheduler view on a tab
 * and turns the selected link index into a period for the active view. The invoice and document
 * modules share one routine: it shows the past-periods and date-choice groups and tags the past
 * group with the list kind. Progress is raised while groups are rearranged so that change handlers
 * skip that setup, and the first list is then loaded by one explicit handler call.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Główne okno: terminarz (kalendarz), faktury/rachunki i pliki z dokumentami.
    /// </summary>
    public partial class GoogleLikeMenu
    {
        /// <summary>
        /// Podpina pozycje menu i nawigacji modułów terminarza, faktur i dokumentów.
        /// </summary>
        private void wireDocsItems()
        {
            schedulerNavBarGroup.ItemChanged += new EventHandler(schedulerNavBarGroup_ItemChanged);
            barButtonItem3.ItemClick += new ItemClickEventHandler((s, e) => otworzModulTerminarz());
            // Invoices and documents share the past-periods module. The button caption becomes the
            // module name shown on the drop-down button.
            modulFakturyBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Faktury, modulFakturyBarButtonItem.Caption));
            modulPlikiBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Dokumenty, modulPlikiBarButtonItem.Caption));
            nowaFakturaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => nowaFaktura());
        }

        /// <summary>
        /// Kalendarz: dzień, tydzień roboczy, tydzień, miesiąc - okresy jak w setSchedulerPeriodLink.
        /// </summary>
        private void schedulerNavBarGroup_ItemChanged(object sender, EventArgs e)
        {
            // Progress is true while a module is being opened from code, so group changes caused
            // by that setup are ignored here.
            if (schedulerNavBarGroup.Visible && Progress == false)
            {
                placeViewOnTab(getSchedulerView());

                OkresCzasu wybranyOkres = null;
                // Link index maps to period type: 0 gives Aktualne, 1 NadchodzącyTydzien, 2
                // NadchodząceDzien and 3 NadchodząceMiesiac. Any other index leaves the period
                // null, and nothing changes.
                if (schedulerNavBarGroup.SelectedLinkIndex == 0)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Aktualne);
                }
                else if (schedulerNavBarGroup.SelectedLinkIndex == 1)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodzącyTydzien);
                }
                else if (schedulerNavBarGroup.SelectedLinkIndex == 2)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceDzien);
                }
                else if (schedulerNavBarGroup.SelectedLinkIndex == 3)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceMiesiac);
                }

                if ((wybranyOkres != null) && (ActiveView != null))
                {
                    ActiveView.OkresCzasu = wybranyOkres;
                    // _typOkresu keeps the chosen type so that the default-view button can save it
                    // later.
                    this._typOkresu = wybranyOkres.Typ;
                }
            }
        }

        /// <summary>
        /// Moduł listy wg okresów minionych (faktury, dokumenty): grupa okresów minionych i wyboru dat
        /// z pierwszym okresem (dzisiejsze).
        /// </summary>
        private void otworzModulListyOkresow(BaseViewListKind rodzajListy, string nazwaModulu)
        {
            // While Progress is true, the group handlers guarded by it return at once, so hiding,
            // showing and selecting groups here loads no list.
            Progress = true;
            ustawGrupyNawigacji(false, false);
            pastNavBarGroup.Visible = true;
            wgWyboruNavBarGroup.Visible = true;
            // The Tag carries the list kind that podajWidokListyModulu later reads to pick the
            // view for the date-range filter.
            pastNavBarGroup.Tag = rodzajListy;
            navBarControl.ActiveGroup = pastNavBarGroup;
            pastNavBarGroup.SelectedLinkIndex = 0;
            wyborModuluDropDownButton.Text = nazwaModulu;
            Progress = false;

            // Called directly after Progress is cleared, so the list for the first link is loaded
            // once.
            pastNavBarGroup_ItemChanged(pastNavBarGroup, EventArgs.Empty);
        }

        /// <summary>
        /// Nowa faktura na nowej zakładce; nabywcą pacjent aktywnego widoku (gdy jest).
        /// </summary>
        private void nowaFaktura()
        {
            XtraTabPage page = viewTabControl.TabPages.Add();
            // The active view's PatientId is cast to int. Without an active view, 0 is passed as
            // the patient.
            InvoiceView view = new InvoiceView(page, 0, ActiveView != null ? (int)ActiveView.PatientId : 0);
            ActiveView = view;
            viewTabControl.SelectedTabPage = page;
        }
    }
}
