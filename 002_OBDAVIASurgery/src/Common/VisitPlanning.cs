/*
 * Shows a dialog that lists the free appointment slots of one day and returns the slot the user
 * picks. WolneTerminy does the computing. It takes the current doctor's receiving hours for the
 * weekday and steps through them. It keeps each slot that has not started yet and overlaps no
 * other non-cancelled visit. The constructor opens on the first day within 30 days that has a free
 * slot. Any change of the date editor, typed or made with the arrow buttons, refills the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Wybór wolnego terminu wizyty: dla wybranego dnia lista terminów w godzinach przyjęć lekarza
    /// (co długość wizyty lekarza, każdy o długości planowanej wizyty), bez terminów zajętych przez
    /// inne nieodwołane wizyty lekarza i bez terminów, które już minęły. Wybrany termin zwraca
    /// OdDatyDoDaty (od, do, liczba minut).
    /// </summary>
    public class VisitPlanning : XtraForm
    {
        private readonly Visit _wizyta;

        private PanelControl panelControlDzien;
        private LabelControl labelControlDzien;
        private DateEdit dateEditDzien;
        private SimpleButton simpleButtonPoprzedni;
        private SimpleButton simpleButtonNastepny;
        private GridControl gridControlTerminy;
        private GridView gridViewTerminy;
        private GridColumn colOdDaty;
        private GridColumn colDoDaty;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public VisitPlanning(Visit wizyta)
        {
            InitializeComponent();
            _wizyta = wizyta;
            // The search for past visits starts from today, since slots that have already begun
            // are never listed; setting EditValue fires EditValueChanged, which fills the grid.
            dateEditDzien.EditValue = PierwszyDzienZWolnymTerminem(wizyta, wizyta.Data_godzina.Date < DateTime.Today ? DateTime.Today : wizyta.Data_godzina.Date);
        }

        /// <summary> Wybrany termin; null, dopóki nie zatwierdzono wyboru. </summary>
        public OkresCzasu.OdDatyDoDaty OdDatyDoDaty { get; private set; }

        /// <summary>
        /// Wolne terminy wizyty w dniu 'dzien'. Bez godzin przyjęć lekarza w tym dniu lista jest pusta.
        /// </summary>
        public static List<OkresCzasu.OdDatyDoDaty> WolneTerminy(Visit wizyta, DateTime dzien)
        {
            var wynik = new List<OkresCzasu.OdDatyDoDaty>();
            // Hours come from User.CurrentDoctor, not from the visit's doctor; with no current
            // doctor or no hours for the weekday the list is empty.
            var lekarz = User.CurrentDoctor;
            var godziny = lekarz?.ParametryUzytkownika.GetVisitTimeInterval(dzien.DayOfWeek);
            if (godziny == null)
            {
                return wynik;
            }
            // The step is the doctor's visit duration, or else the global minutes per visit; the
            // slot length is the visit's own minutes, or else the step.
            int krok = lekarz.ParametryUzytkownika.VisitDuration > 0 ? lekarz.ParametryUzytkownika.VisitDuration : Parameter.Instance.Ilosc_minut_wizyty;
            int dlugosc = wizyta.Ilosc_minut > 0 ? wizyta.Ilosc_minut : krok;
            // A step of zero or less would never move the loop forward, so it returns an empty
            // list instead.
            if (krok <= 0 || dlugosc <= 0)
            {
                return wynik;
            }
            // Conflicts are the day's other non-cancelled visits of the same doctor; when the
            // visit has no doctor, visits of every doctor count.
            var zajete = Visit.Wyszukaj.OdDatyDoDaty(dzien.Date, dzien.Date)
                .Where(v => v.Id != wizyta.Id && v.Status_idValue != (int)Status.StatusIds.Anulowana
                            && (wizyta.LekarzId == null || v.LekarzId == wizyta.LekarzId))
                .ToList();
            var koniec = dzien.Date.Add(godziny.DoDaty.TimeOfDay);
            // Example: hours 8:00–10:00, step 20 and length 30 give starts 8:00, 8:20 … 9:20; 9:40
            // is dropped because 9:40 plus 30 minutes passes 10:00.
            for (var od = dzien.Date.Add(godziny.OdDaty.TimeOfDay); od.AddMinutes(dlugosc) <= koniec; od = od.AddMinutes(krok))
            {
                var doGodziny = od.AddMinutes(dlugosc);
                // Overlap is strict at both ends, so a visit ending exactly at od does not block
                // the slot; a visit without an end counts as zero-length and blocks only slots
                // that strictly contain its start.
                if (od >= DateTime.Now && !zajete.Any(v => v.Data_godzina < doGodziny && (v.Data_godzina_do ?? v.Data_godzina) > od))
                {
                    wynik.Add(new OkresCzasu.OdDatyDoDaty { OdDaty = od, DoDaty = doGodziny });
                }
            }
            return wynik;
        }

        /// <summary> Pierwszy dzień od 'odDnia' (w ciągu 30 dni) z wolnym terminem; bez takiego dnia 'odDnia'. </summary>
        private static DateTime PierwszyDzienZWolnymTerminem(Visit wizyta, DateTime odDnia)
        {
            // Checks the start day and the 29 days after it, each with its own query for that
            // day's visits.
            for (int i = 0; i < 30; i++)
            {
                if (WolneTerminy(wizyta, odDnia.AddDays(i)).Count > 0)
                {
                    return odDnia.AddDays(i);
                }
            }
            return odDnia;
        }

        private void odswiez()
        {
            gridControlTerminy.DataSource = WolneTerminy(_wizyta, dateEditDzien.DateTime.Date);
            // OK stays disabled when the day has no free slot.
            simpleButtonOK.Enabled = gridViewTerminy.RowCount > 0;
        }

        private void dateEditDzien_EditValueChanged(object sender, EventArgs e)
        {
            odswiez();
        }

        private void simpleButtonPoprzedni_Click(object sender, EventArgs e)
        {
            // The new date fires EditValueChanged, which refreshes the grid.
            dateEditDzien.EditValue = dateEditDzien.DateTime.Date.AddDays(-1);
        }

        private void simpleButtonNastepny_Click(object sender, EventArgs e)
        {
            dateEditDzien.EditValue = dateEditDzien.DateTime.Date.AddDays(1);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // With no focused row the dialog stays open and OdDatyDoDaty keeps its previous value.
            var termin = gridViewTerminy.GetFocusedRow() as OkresCzasu.OdDatyDoDaty;
            if (termin != null)
            {
                OdDatyDoDaty = termin;
                DialogResult = DialogResult.OK;
            }
        }

        private void gridViewTerminy_DoubleClick(object sender, EventArgs e)
        {
            simpleButtonOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.panelControlDzien = new PanelControl();
            this.labelControlDzien = new LabelControl();
            this.dateEditDzien = new DateEdit();
            this.simpleButtonPoprzedni = new SimpleButton();
            this.simpleButtonNastepny = new SimpleButton();
            this.gridControlTerminy = new GridControl();
            this.gridViewTerminy = new GridView();
            this.colOdDaty = new GridColumn();
            this.colDoDaty = new GridColumn();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.SuspendLayout();
            // 
            // panelControlDzien
            // 
            this.panelControlDzien.Controls.Add(this.labelControlDzien);
            this.panelControlDzien.Controls.Add(this.simpleButtonPoprzedni);
            this.panelControlDzien.Controls.Add(this.dateEditDzien);
            this.panelControlDzien.Controls.Add(this.simpleButtonNastepny);
            this.panelControlDzien.Dock = DockStyle.Top;
            this.panelControlDzien.Size = new System.Drawing.Size(344, 40);
            this.labelControlDzien.Location = new System.Drawing.Point(8, 12);
            this.labelControlDzien.Text = "Dzień:";
            this.simpleButtonPoprzedni.Location = new System.Drawing.Point(60, 8);
            this.simpleButtonPoprzedni.Size = new System.Drawing.Size(30, 24);
            this.simpleButtonPoprzedni.Text = "<";
            this.simpleButtonPoprzedni.Click += new EventHandler(this.simpleButtonPoprzedni_Click);
            this.dateEditDzien.Location = new System.Drawing.Point(94, 9);
            this.dateEditDzien.Size = new System.Drawing.Size(150, 22);
            this.dateEditDzien.EditValueChanged += new EventHandler(this.dateEditDzien_EditValueChanged);
            this.simpleButtonNastepny.Location = new System.Drawing.Point(248, 8);
            this.simpleButtonNastepny.Size = new System.Drawing.Size(30, 24);
            this.simpleButtonNastepny.Text = ">";
            this.simpleButtonNastepny.Click += new EventHandler(this.simpleButtonNastepny_Click);
            // 
            // gridControlTerminy
            // 
            this.gridControlTerminy.Dock = DockStyle.Fill;
            this.gridControlTerminy.MainView = this.gridViewTerminy;
            this.gridViewTerminy.GridControl = this.gridControlTerminy;
            this.gridViewTerminy.Columns.AddRange(new GridColumn[] { this.colOdDaty, this.colDoDaty });
            this.gridViewTerminy.OptionsBehavior.Editable = false;
            this.gridViewTerminy.OptionsView.ShowGroupPanel = false;
            this.gridViewTerminy.DoubleClick += new EventHandler(this.gridViewTerminy_DoubleClick);
            this.colOdDaty.Caption = "Od";
            this.colOdDaty.DisplayFormat.FormatString = "t";
            this.colOdDaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOdDaty.FieldName = "OdDaty";
            this.colOdDaty.Visible = true;
            this.colOdDaty.VisibleIndex = 0;
            this.colDoDaty.Caption = "Do";
            this.colDoDaty.DisplayFormat.FormatString = "t";
            this.colDoDaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDoDaty.FieldName = "DoDaty";
            this.colDoDaty.Visible = true;
            this.colDoDaty.VisibleIndex = 1;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Size = new System.Drawing.Size(344, 40);
            this.simpleButtonOK.Location = new System.Drawing.Point(160, 8);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Text = "Wybierz";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(251, 8);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // VisitPlanning
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(344, 420);
            this.Controls.Add(this.gridControlTerminy);
            this.Controls.Add(this.panelControlPrzyciski);
            this.Controls.Add(this.panelControlDzien);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zaplanuj wizytę - wolne terminy";
            this.ResumeLayout(false);
        }
    }
}
