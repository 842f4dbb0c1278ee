/*
 * Shows the visits of the visible calendar range in a DevExpress scheduler and lets the user open
 * a visit or start one from it. RefreshData takes the view type and first day from OkresCzasu,
 * then reads the resulting visible days to set the doctor's hours and load the visits, so those
 * steps must keep that order. The storage maps Visit properties onto appointments, which is why
 * SourceObject can be cast back to Visit. Selection fills FocusedObject and PatientId, and OpenOne
 * and the double-click handler reuse them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Helpers;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Terminarz: wizyty widocznego okresu w kalendarzu (dzień, tydzień roboczy, tydzień, miesiąc)
    /// - pacjent, godziny i status wizyty; godziny przyjęć lekarza wyróżnione.
    /// </summary>
    public class SchedulerView : BaseView
    {
        public SchedulerControl SchedulerControl1;
        /// <summary>
        /// Holds the appointments; RefreshData replaces its DataSource with a fresh visit list each
        /// time.
        /// </summary>
        private SchedulerStorage schedulerStorage1;

        public SchedulerView()
        {
            InitializeComponent();
        }

        protected override void setViewKind()
        {
            base.setViewKind();
            // Set after the base call so that List replaces whatever kind the base chose.
            _viewKind = BaseViewKind.List;
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = false;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
            MainMenuActionAccessItems.Instance.CancelButton.Visible = false;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = false;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = false;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = false;
            // These assignments follow the base call so they override it: search, cancel, save,
            // print, export and finish are hidden.
            MainMenuActionAccessItems.Instance.EwusButton.Visible = true;
            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();

            MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;
            MainMenuActionAccessItems.Instance.EwusButton.Enabled = true;
            MainMenuActionAccessItems.Instance.FinishButton.Enabled = false;
        }

        /// <summary>
        /// Rodzaj kalendarza i pierwszy dzień wg okresu, godziny widoczne wg godzin przyjęć lekarza
        /// i wizyty wszystkich widocznych dni.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            // Okresy jak w setSchedulerPeriodLink głównego okna; inny okres zostawia bieżący widok.
            switch (OkresCzasu.Typ)
            {
                case OkresCzasu.TypOkresu.Aktualne:
                    SchedulerControl1.ActiveViewType = SchedulerViewType.Day;
                    break;
                case OkresCzasu.TypOkresu.NadchodzącyTydzien:
                    SchedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
                    break;
                case OkresCzasu.TypOkresu.NadchodząceDzien:
                    SchedulerControl1.ActiveViewType = SchedulerViewType.Week;
                    break;
                case OkresCzasu.TypOkresu.NadchodząceMiesiac:
                    SchedulerControl1.ActiveViewType = SchedulerViewType.Month;
                    break;
            }
            // MinValue means the period has no start date, so the calendar keeps its current first
            // day.
            if (OkresCzasu.OdDaty != DateTime.MinValue)
            {
                SchedulerControl1.Start = OkresCzasu.OdDaty;
            }

            // This must be read after the view type and Start are set, because the visible range
            // depends on both. For example, a work week from Monday gives Monday 00:00 to Saturday
            // 00:00, and the search then runs through Friday.
            TimeIntervalCollection widoczne = SchedulerControl1.ActiveView.GetVisibleIntervals();
            SchedulerHelper.SetWorkVisibleTime(SchedulerControl1, User.CurrentDoctor,
                SchedulerHelper.GetUserTimePeriodForDates(new OkresCzasu.OdDatyDoDaty { OdDaty = widoczne.Start, DoDaty = widoczne.End }, User.CurrentDoctor));

            // Koniec widocznych dni jest wyłączny (północ po ostatnim dniu), a wyszukiwanie bierze
            // ostatni dzień włącznie.
            schedulerStorage1.Appointments.DataSource = Visit.Wyszukaj.OdDatyDoDaty(widoczne.Start, widoczne.End.AddDays(-1));

            Title = OkresCzasu.Typ == OkresCzasu.TypOkresu.Unknown ? "Terminarz" : "Terminarz - " + OkresCzasu.Nazwa;
        }

        /// <summary>
        /// Otwiera wizytę zaznaczoną w kalendarzu.
        /// </summary>
        public override void OpenOne()
        {
            // FocusedObject is set by the selection handler; with nothing selected it is null and
            // nothing opens.
            Visit wizyta = FocusedObject as Visit;
            if (wizyta != null)
            {
                GoogleLikeMenu.ShowVisitView(wizyta.Id);
            }
        }

        private void schedulerControl1_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first of several selected appointments counts, and its SourceObject is the
            // Visit bound through the storage.
            Visit wizyta = SchedulerControl1.SelectedAppointments.Count > 0 ? SchedulerControl1.SelectedAppointments[0].SourceObject as Visit : null;
            FocusedObject = wizyta;
            // No selection, or a visit without a patient, gives PatientId 0.
            PatientId = wizyta != null ? wizyta.PacjentId ?? 0 : 0;
        }

        /// <summary>
        /// Dwuklik na wizycie otwiera ją, a na wolnym czasie zaczyna nową wizytę w zaznaczonym
        /// terminie, dopasowanym do slotu wizyty lekarza.
        /// </summary>
        private void schedulerControl1_DoubleClick(object sender, EventArgs e)
        {
            // The branch depends on whether an appointment is selected, not on where the click
            // landed.
            if (SchedulerControl1.SelectedAppointments.Count > 0)
            {
                OpenOne();
            }
            else if (!SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciWyzytWersjiDemo())
            {
                // Reached only when CzyPrzekroczonoOgraniczeniaIlosciWyzytWersjiDemo returns
                // false. The selected cells become a from/to pair for the current doctor.
                OkresCzasu.OdDatyDoDaty termin = SchedulerHelper.GetSelectedInterval(SchedulerControl1, User.CurrentDoctor);
                GoogleLikeMenu.NowaWizyta(this, 0, termin.OdDaty, termin.DoDaty);
            }
        }

        private void schedulerControl1_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            // ObjectInfo that is not a TimeCell reaches the helper as null.
            SchedulerHelper.DrawTimeCellForVisits(e.ObjectInfo as TimeCell, User.CurrentDoctor);
        }

        /// <summary>
        /// The storage mappings tie appointment start, end, subject and description to
        /// Data_godzina, Data_godzina_do, Pacjent and NazwaTypu of each visit. The three scheduler
        /// events are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.SchedulerControl1 = new SchedulerControl();
            this.schedulerStorage1 = new SchedulerStorage();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.Mappings.Start = "Data_godzina";
            this.schedulerStorage1.Appointments.Mappings.End = "Data_godzina_do";
            this.schedulerStorage1.Appointments.Mappings.Subject = "Pacjent";
            this.schedulerStorage1.Appointments.Mappings.Description = "NazwaTypu";
            // 
            // SchedulerControl1
            // 
            this.SchedulerControl1.Dock = DockStyle.Fill;
            this.SchedulerControl1.Name = "SchedulerControl1";
            this.SchedulerControl1.Storage = this.schedulerStorage1;
            this.SchedulerControl1.SelectionChanged += new EventHandler(this.schedulerControl1_SelectionChanged);
            this.SchedulerControl1.DoubleClick += new EventHandler(this.schedulerControl1_DoubleClick);
            this.SchedulerControl1.CustomDrawTimeCell += new CustomDrawObjectEventHandler(this.schedulerControl1_CustomDrawTimeCell);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.SchedulerControl1);
            // 
            // SchedulerView
            // 
            this.Name = "SchedulerView";
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
