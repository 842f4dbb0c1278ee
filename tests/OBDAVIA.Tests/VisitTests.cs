/*
 * Drives the visit screen of the main window through its own controls on the test thread, against
 * the shared database that TestDataFolder sets up. Each test opens the main window with
 * otworzOkno, writes the rows it needs (patients, places, earlier visits) straight through
 * SurgeryDataModel, opens a visit with nowaWizyta and then acts on it. Windows the program shows
 * while a call is running are answered by Windows Forms timers (zamykajac, zPaska and timers
 * written inline), whose ticks can only run while a message loop is pumping, such as a dialog's
 * own loop or Application.DoEvents. Results are checked by reading the visit back with
 * Visit.Wyszukaj, or by reading the controls. The tests share the database and static state such
 * as User.CurrentDoctor, so they sit in the "Database" collection, which runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary> The visit screen and the visit's details, from the main window. </summary>
    [Collection("Database")]
    public class VisitTests
    {
        /// <summary>
        /// Stores a new patient with the given surname and the first name "Anna" in a context of
        /// its own, and returns the patient's key as an int for the visit-opening calls.
        /// </summary>
        private static int nowyPacjent(string nazwisko)
        {
            using (var model = new SurgeryDataModel())
            {
                var pacjent = new Patient(nazwisko, "Anna");
                model.Patients.Add(pacjent);
                model.SaveChanges();
                // The key is read only after SaveChanges, so the returned value is the key of the
                // stored row.
                return (int)pacjent.Id;
            }
        }

        /// <summary> The main window as the program opens it: the user's licence read (demo without a file), then the login. </summary>
        private static GoogleLikeMenu otworzOkno()
        {
            // Reading Shared first makes sure the program's data folder and upgraded database
            // exist before the licence and login code use ProgramConfig.
            _ = TestDataFolder.Shared;
            // A fresh licence object is set for each test so that nothing loaded by an earlier
            // test carries over; it is then filled from the file whose path CopyLicToAppDataFolder
            // returns.
            Licencja.LicencjaUzytkownika = new Licencja();
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, ProgramConfig.CopyLicToAppDataFolder());
            GoogleLikeMenu menu = null;
            // The login window that OpenMainWindow shows is handled by zamykajac with no button
            // names, so it is simply closed. menu is set inside the lambda because zamykajac takes
            // an Action with no result.
            zamykajac(() => menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin));
            return menu;
        }

        /// <summary>
        /// Runs 'action'; each window it opens besides the main window gets its first button named or captioned in 'przyciski'
        /// clicked, or is closed. Returns the windows' type names.
        /// </summary>
        private static List<string> zamykajac(System.Action action, params string[] przyciski)
        {
            // Type names are added in the order the windows were handled. A window still open on a
            // later tick is handled, and listed, again.
            var pokazane = new List<string>();
            // The timer's Tick runs on this thread, and only while a message loop pumps during
            // action. If action shows no window, nothing is listed and the returned list is empty.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible form other than the main window, so
                    // in a chain of dialogs (a question that opens a planner) the one on top is
                    // answered first.
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno == null) return;
                    pokazane.Add(okno.GetType().Name);
                    // Only SimpleButtons count, matched by Name or by caption. With no names
                    // passed, nothing matches and the window is closed instead.
                    var przycisk = StartTests.All(okno).OfType<SimpleButton>().FirstOrDefault(c => przyciski.Contains(c.Name) || przyciski.Contains(c.Text));
                    if (przycisk != null) przycisk.PerformClick(); else okno.Close();
                };
                // Started before action so that windows opened during the call get handled;
                // disposing the timer at the end of the using block stops any later ticks.
                timer.Start();
                action();
            }
            return pokazane;
        }

        /// <summary> The office visits are booked in (the first one, made when there is none). </summary>
        internal static long gabinet()
        {
            // Reuses the first stored place, or adds one named "Gabinet 1" when the table is
            // empty, so every test's visit is booked in the same office.
            using (var model = new SurgeryDataModel())
            {
                var gabinet = model.Places.FirstOrDefault() ?? model.Places.Add(new Place("Gabinet 1"));
                // SaveChanges gives a newly added place its key before Id is read; with an
                // existing place this fresh context has nothing pending.
                model.SaveChanges();
                return gabinet.Id;
            }
        }

        /// <summary>
        /// Opens a new visit tab for the patient at 'start', then fills in the office, and returns
        /// the visit's view.
        /// </summary>
        private static VisitView nowaWizyta(GoogleLikeMenu menu, int pacjentId, DateTime start)
        {
            // NowaWizyta gets null as its first argument. DoEvents inside the action pumps
            // messages so the timer can close any window that building the view brings up.
            zamykajac(() => { GoogleLikeMenu.NowaWizyta(null, pacjentId, start); Application.DoEvents(); });
            // The cast throws if the active view of the main window is not the new visit's view.
            var view = (VisitView)StartTests.ActiveView(menu);
            var gabinetEdit = StartTests.All(view).OfType<LookUpEdit>().First(c => c.Name == "lookUpEditGabinet");
            // The office is given and then validated, which writes it into the visit. The test on
            // the missing-office mark shows what a visit without one gets.
            gabinetEdit.EditValue = gabinet();
            gabinetEdit.DoValidate();
            return view;
        }

        [Fact]
        public void A_new_visit_saves_with_the_chosen_time_and_appears_in_todays_list()
        {
            using (var menu = otworzOkno())
            {
                // Today at 23:10 (for example 23:10 on the day the test runs). The list checked
                // below spans from today 00:00 to tomorrow 00:00, which covers this time.
                var start = DateTime.Today.AddHours(23).AddMinutes(10);
                var view = nowaWizyta(menu, nowyPacjent("Kowalska"), start);
                // No button names are passed, so any question the save raises is closed rather
                // than confirmed.
                zamykajac(view.Save);

                // A key above zero shows that the visit reached the database.
                Assert.True(view.Wizyta.Id > 0);
                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                Assert.Equal(start, zapisana.Data_godzina);
                var dzisiejsze = Visit.Wyszukaj.OdDatyDoDaty(DateTime.Today, DateTime.Today.AddDays(1));
                Assert.Contains(dzisiejsze, v => v.Id == zapisana.Id);
            }
        }

        /// <summary> A patient picked in the visit's patient field stays one patient: the saved visit points to the stored row. </summary>
        [Fact]
        public void A_visit_saved_with_a_picked_patient_keeps_that_patient_without_a_copy()
        {
            // The visit is opened with patient 0, and the patient is then chosen in the patient
            // field instead of being passed in.
            using (var menu = otworzOkno())
            {
                int pacjentId = nowyPacjent("Jedynak");
                var view = nowaWizyta(menu, 0, DateTime.Today.AddHours(22));
                var pacjent = edytor<SearchLookUpEdit>(view, "pacjentSearchLookUpEdit");
                // The editor gets focus before its value is set and validated, as it would from a
                // user's pick, so the value goes through the editor's validation into the visit.
                pacjent.Focus();
                pacjent.EditValue = (long)pacjentId;
                pacjent.DoValidate();
                // "Zapisz mimo to" is clicked in any window that offers it, so a warning on the
                // save does not stop it.
                zamykajac(view.Save, "Zapisz mimo to");

                Assert.Equal((long?)pacjentId, Visit.Wyszukaj.Wizyta(view.Wizyta.Id).PacjentId);
                // "Jedynak" is stored only by this test, so a second row with that surname would
                // mean the save added a copy of the patient.
                Assert.Single(Patient.Klienci(), p => p.Nazwisko == "Jedynak");
            }
        }

        [Fact]
        public void A_visit_booked_over_another_asks_and_plans_into_the_next_free_slot()
        {
            using (var menu = otworzOkno())
            {
                // These settings are changed on the shared User.CurrentDoctor, so they stay in
                // force for later tests. Visit times from 8 to 16 are set, and the flag is set to
                // false because the test expects the VisitTimeQuestion window on an overlapping
                // booking.
                User.CurrentDoctor.ParametryUzytkownika.UserVisitTimeList = UserVisitTime.GetFullUserVisitTimeList(8, 16);
                User.CurrentDoctor.WylaczKomunikatDatyWizyty = false;
                // Tomorrow at 08:00, the first hour of the visit time list set above.
                var start = DateTime.Today.AddDays(1).AddHours(8);
                var pierwsza = nowaWizyta(menu, nowyPacjent("Nowak"), start);
                zamykajac(pierwsza.Save, "Zapisz mimo to");
                var druga = nowaWizyta(menu, nowyPacjent("Wrona"), start);

                // The second visit starts at the same time as the first. The timer clicks
                // "Zaplanuj" in the question and then "Wybierz" in the planning window.
                var okna = zamykajac(druga.Save, "Zaplanuj", "Wybierz");

                // The order of the windows is checked as well as their names: the question comes
                // first, then the planner.
                Assert.Equal(new[] { "VisitTimeQuestion", "VisitPlanning" }, okna);
                // The planned visit starts where the first one ends. For example, if the first
                // visit runs 08:00–08:30, the second one starts at 08:30.
                Assert.Equal(pierwsza.Wizyta.Data_godzina_do, druga.Wizyta.Data_godzina);
                // Once moved to a free slot, saving again raises no window at all, and the visit
                // gets stored with a key.
                Assert.Empty(zamykajac(druga.Save));
                Assert.True(druga.Wizyta.Id > 0);
            }
        }

        private static void kliknij(GoogleLikeMenu menu, string przycisk)
        {
            // Clicks the first SimpleButton anywhere in the main window with this Name. First
            // throws if there is none.
            StartTests.All(menu).OfType<SimpleButton>().First(b => b.Name == przycisk).PerformClick();
        }

        [Fact]
        public void Finishing_a_visit_sets_the_finished_status_and_closes_its_tab()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Lis"), DateTime.Today.AddHours(22));
                zamykajac(view.Save, "Zapisz mimo to");

                // The finish button acts on the visit in the active tab. A save warning it raises
                // is confirmed.
                zamykajac(() => kliknij(menu, "finishSimpleButton"), "Zapisz mimo to");

                Assert.Equal(OBDAVIA.Surgery.BusinessObjects.Dict.Status.StatusIds.Zakonczona, Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Status_id);
                // view.Parent is the tab page (the code below casts it to XtraTabPage), so a null
                // grandparent means the page was taken out of its tab control.
                Assert.Null(view.Parent?.Parent);
            }
        }

        [Fact]
        public void The_patient_card_printout_holds_the_patients_name_and_the_visits_items()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Sowa"), DateTime.Today.AddHours(21));
                // The recommendation is added to the visit in memory, so the save below stores it
                // and its Opis can show on the printout.
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Zalecenie, view.Wizyta) { Nazwa = "Odpoczynek", Opis = "Dwa dni w domu" });
                zamykajac(view.Save, "Zapisz mimo to");
                string strona = null;
                Form okno = null;
                // Waits for the card's parameters window, builds the printout from it, reads the
                // text of page 0 and closes the window.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        okno = Application.OpenForms.OfType<OBDAVIA.Surgery.Reports.KartaPacjentaWydrukParametry>().FirstOrDefault();
                        if (okno == null) return;
                        // Stopped first so that the printout is built only once, even if building
                        // it pumps messages.
                        timer.Stop();
                        using (var wydruk = ((OBDAVIA.Surgery.Reports.KartaPacjentaWydrukParametry)okno).UtworzWydruk())
                        {
                            strona = wydruk.GetPageText(0);
                        }
                        okno.Close();
                    };
                    timer.Start();
                    // strona stays null, and the checks below fail, if the parameters window does
                    // not appear while the click is running.
                    kliknij(menu, "printSimpleButton");
                }

                Assert.Contains("Sowa", strona);
                Assert.Contains("Dwa dni w domu", strona);
            }
        }

        /// <summary> Clicks the visit toolbar's item 'tekst' while 'obsluz' handles each window it opens (by a timer). </summary>
        private static void zPaska(VisitView view, string tekst, Action<Form> obsluz)
        {
            // Unlike zamykajac, the tick does not close anything by itself: obsluz must close or
            // confirm each window, or it is handed the same window again on the next tick.
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno != null) obsluz(okno);
                };
                timer.Start();
                // Looks through every ToolStrip in the view for an item with this caption. First
                // throws if none has it.
                StartTests.All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == tekst).PerformClick();
            }
        }

        private static void kliknijW(Form okno, string tekst)
        {
            // Finds a plain Windows Forms Button by caption, not a SimpleButton as kliknij does.
            StartTests.All(okno).OfType<Button>().First(b => b.Text == tekst).PerformClick();
        }

        [Fact]
        public void A_diagnosis_with_an_icd10_code_chosen_in_the_picker_is_saved_in_the_visit()
        {
            using (var menu = otworzOkno())
            {
                using (var model = new SurgeryDataModel())
                {
                    // The shared database keeps its rows from one test to the next, so the code is
                    // added only when Find does not return it already.
                    if (model.Icd10s.Find("J06") == null) model.Icd10s.Add(new Icd10("J06", "Ostre zakażenia górnych dróg oddechowych"));
                    model.SaveChanges();
                }
                var view = nowaWizyta(menu, nowyPacjent("Kruk"), DateTime.Today.AddHours(20));
                zamykajac(view.Save, "Zapisz mimo to");

                // Twice: a code already in the visit's diagnosis list is not listed again.
                for (int i = 0; i < 2; i++) zPaska(view, "Rozpoznanie", okno =>
                {
                    // In the ICD-10 picker, the first text editor gets the code and "Wybierz"
                    // takes it.
                    if (okno is OBDAVIA.Surgery.Dict.Icd10Dict)
                    {
                        StartTests.All(okno).OfType<TextEdit>().First().EditValue = "J06";
                        kliknijW(okno, "Wybierz");
                    }
                    else if (okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)
                    {
                        // The ICD field is found by its binding to Rozpoznanie_icd10_kod rather
                        // than by name.
                        var icd = StartTests.All(okno).OfType<ButtonEdit>().First(b => b.DataBindings.Cast<Binding>().Any(x => x.BindingMemberInfo.BindingField == "Rozpoznanie_icd10_kod"));
                        // While the code is still empty, the field's button is clicked through
                        // BeginInvoke. The click, and the picker it opens, then run after this
                        // tick returns instead of inside it. Once the code is filled in, "OK"
                        // closes the form.
                        if (icd.EditValue == null) okno.BeginInvoke(new System.Action(() => StartTests.All(icd).OfType<Button>().First().PerformClick()));
                        else kliknijW(okno, "OK");
                    }
                    else okno.Close();
                });

                // The diagnosis must be stored with the visit, not just shown.
                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                Assert.Contains(zapisana.Visit_Details, d => d.Typ_Id == Visit_Detail.Typ.Rozpoznanie && d.Rozpoznanie_icd10_kod == "J06");
                // Collects the data sources of the lookup editors in the view's grids and takes
                // the list of code/name pairs that holds J06, which is the diagnosis list.
                var rozpoznania = StartTests.All(view).OfType<DevExpress.XtraGrid.GridControl>().SelectMany(g => g.RepositoryItems.OfType<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>())
                    .Select(r => r.DataSource).OfType<BindingSource>().Select(b => b.DataSource).OfType<List<KodNazwa>>().First(l => l.Any(k => k.Kod == "J06"));
                // Two passes through the picker still leave J06 in that list exactly once.
                Assert.Single(rozpoznania, k => k.Kod == "J06");
            }
        }

        [Fact]
        public void A_service_priced_net_with_vat_gives_the_gross_and_the_visits_total()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Czapla"), DateTime.Today.AddHours(19));
                zamykajac(view.Save, "Zapisz mimo to");

                // Any window other than the detail form is closed. In the form, the first CalcEdit
                // gets the net amount, and the VAT lookup, found by its List<StawkaVat> source,
                // gets "23%".
                zPaska(view, "Usługa", okno =>
                {
                    if (!(okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)) { okno.Close(); return; }
                    StartTests.All(okno).OfType<CalcEdit>().First().EditValue = 100m;
                    StartTests.All(okno).OfType<LookUpEdit>().First(l => l.Properties.DataSource is List<StawkaVat>).EditValue = "23%";
                    kliknijW(okno, "OK");
                });

                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                var usluga = zapisana.Visit_Details.Single(d => d.Typ_Id == Visit_Detail.Typ.Usluga);
                // A net of 100 at 23% gives a gross of 100 × 1.23 = 123. The service is the
                // visit's only item, so the visit's gross and its amount to pay are also 123.
                Assert.Equal(100m, usluga.NettoBrutto.Netto);
                Assert.Equal(123m, usluga.NettoBrutto.Brutto);
                Assert.Equal(123m, zapisana.Brutto);
                Assert.Equal(123m, zapisana.Do_zaplaty);
            }
        }

        [Fact]
        public void A_medicine_added_from_the_toolbar_opens_with_its_compound_fields_and_is_saved()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Szpak"), DateTime.Today.AddHours(18));
                zamykajac(view.Save, "Zapisz mimo to");
                // Lists every window the toolbar item opens, so the check can show that only the
                // detail form appeared.
                var okna = new List<string>();
                PrescriptionDetail lek = null;

                zPaska(view, "Lekarstwo", okno =>
                {
                    okna.Add(okno.GetType().Name);
                    if (!(okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)) { okno.Close(); return; }
                    // The checkbox is found by its binding to LekReceptura.
                    var receptura = StartTests.All(okno).OfType<CheckEdit>().SelectMany(c => c.DataBindings.Cast<Binding>()).First(b => b.BindingMemberInfo.BindingField == "LekReceptura");
                    ((CheckEdit)receptura.Control).Checked = true;
                    // WriteValue pushes the ticked state into the bound detail at once instead of
                    // waiting for validation.
                    receptura.WriteValue();
                    // The medicine object is taken from the binding source's current row, so it
                    // can still be checked after the form has closed.
                    lek = ((Visit_Detail)((BindingSource)receptura.DataSource).Current).Lek;
                    kliknijW(okno, "OK");
                });

                Assert.Equal(new[] { "VisitDetailForm" }, okna);
                // Ticking the box set Receptura on the medicine itself.
                Assert.Equal(Consts.TakNie.Tak, lek.Receptura);
                // The medicine is stored as a Recepta-type detail of the visit.
                Assert.Contains(Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details, d => d.Typ_Id == Visit_Detail.Typ.Recepta);
            }
        }

        [Fact]
        public void An_open_visit_is_not_opened_twice_and_an_old_unfinished_one_shows_the_old_visit_banner()
        {
            using (var menu = otworzOkno())
            {
                // Yesterday at 17:00 and left unfinished, so that reopening the visit later shows
                // the banner for an old visit.
                var view = nowaWizyta(menu, nowyPacjent("Sroka"), DateTime.Today.AddDays(-1).AddHours(17));
                zamykajac(view.Save, "Zapisz mimo to");
                // The number of tabs before ShowVisitView, to show that asking for an already open
                // visit adds no tab.
                int zakladki = StartTests.All(menu).OfType<XtraTabControl>().First().TabPages.Count;

                VisitView pierwszy = null, drugi = null;
                zamykajac(() => pierwszy = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));
                zamykajac(() => drugi = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));

                // Both calls return the view that was already open.
                Assert.Same(view, pierwszy);
                Assert.Same(pierwszy, drugi);
                Assert.Equal(zakladki, StartTests.All(menu).OfType<XtraTabControl>().First().TabPages.Count);
                var strona = (XtraTabPage)view.Parent;
                // Removing its tab page closes the visit, so the next call has to build a new
                // view.
                strona.TabControl.TabPages.Remove(strona);
                zamykajac(() => drugi = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));
                Assert.NotSame(view, drugi);
                // The reopened visit is from yesterday and unfinished, and it shows exactly one
                // InfoPanelOldVisit.
                Assert.Single(StartTests.All(drugi).OfType<OBDAVIA.Surgery.InfoPanel.InfoPanelOldVisit>());
            }
        }

        /// <summary> The visit's toolbar shows each of its items, one after another, none over another. </summary>
        [Fact]
        public void The_visit_toolbar_items_do_not_overlap()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Szpak"), DateTime.Today.AddHours(13));
                // Single throws unless exactly one ToolStrip in the view has this text.
                var pasek = StartTests.All(view).OfType<ToolStrip>().Single(t => t.Text == "Narzędzia wizyty");
                // Only items that are Available count; items that are switched off are left out of
                // both checks.
                var przyciski = pasek.Items.OfType<ToolStripButton>().Where(i => i.Available).ToList();
                // Every item must be visible and lie wholly inside the toolbar's client area. On
                // failure, the message gives the item's caption and bounds.
                Assert.All(przyciski, i => Assert.True(i.Visible && pasek.ClientRectangle.Contains(i.Bounds), i.Text + " " + i.Bounds));
                // Checks each pair: no two items' bounds may intersect.
                Assert.All(przyciski, i => Assert.DoesNotContain(przyciski, j => j != i && j.Bounds.IntersectsWith(i.Bounds)));
            }
        }

        /// <summary> A visit without an office marks its office field: the error icon stands inside the field, before its button, in front. </summary>
        [Fact]
        public void The_missing_office_mark_stands_inside_the_office_field()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Czapla"), DateTime.Today.AddHours(14));
                var gabinet = edytor<LookUpEdit>(view, "lookUpEditGabinet");
                // Clearing the office and validating it raises the error mark; DoEvents lets the
                // mark's control be created and placed.
                gabinet.EditValue = null;
                gabinet.DoValidate();
                Application.DoEvents();
                // The icon is the visible child of the field's parent whose type is nested in
                // ErrorProvider and which overlaps the field vertically.
                var ikona = gabinet.Parent.Controls.Cast<Control>().Single(c => c.GetType().DeclaringType == typeof(ErrorProvider) && c.Visible
                    && c.Top < gabinet.Bottom && c.Bottom > gabinet.Top);
                Assert.True(gabinet.Bounds.Contains(ikona.Bounds), ikona.Bounds + " " + gabinet.Bounds);
                // The icon must also leave free a strip at the field's right edge as wide as a
                // vertical scroll bar.
                Assert.True(ikona.Right <= gabinet.Right - SystemInformation.VerticalScrollBarWidth, ikona.Bounds + " " + gabinet.Bounds);
                // In a Windows Forms control collection, a lower child index is nearer the front,
                // so the icon is drawn over the field.
                Assert.True(gabinet.Parent.Controls.GetChildIndex(ikona) < gabinet.Parent.Controls.GetChildIndex(gabinet));
            }
        }

        [Fact]
        public void Each_added_detail_gets_its_own_line_number()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Gil"), DateTime.Today.AddHours(16));
                zamykajac(view.Save, "Zapisz mimo to");

                // "Zalecenie" is added twice so that two details of the same type must still get
                // different numbers.
                foreach (var pozycja in new[] { "Zalecenie", "Usługa", "Zalecenie" })
                {
                    // Each detail form is confirmed with "OK", and any other window is closed.
                    zPaska(view, pozycja, okno => { if (okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm) kliknijW(okno, "OK"); else okno.Close(); });
                }

                var lp = Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details.Select(d => d.Lp).ToList();
                Assert.Equal(3, lp.Count);
                // Three details and three distinct Lp values: no number is given twice.
                Assert.Equal(3, lp.Distinct().Count());
            }
        }
    
        private static T edytor<T>(Control okno, string nazwa) where T : Control
        {
            // First throws if no control of type T under 'okno' has this Name.
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        /// <summary> Presses the editor's side button 'indeks' as a user does (the stand-in's button at the right). </summary>
        private static void nacisnij(ButtonEdit edit, int indeks)
        {
            // Each Button under the editor is expected to carry its EditorButton in Tag, and Index
            // picks the editor's button with that index (0 for the first).
            StartTests.All(edit).OfType<Button>().First(b => ((DevExpress.XtraEditors.Controls.EditorButton)b.Tag).Index == indeks).PerformClick();
        }

        /// <summary> Opens the collapsed "Szczegóły wizyty" group as its header's expand button does. </summary>
        private static void rozwinSzczegoly(VisitView view)
        {
            // The group is found by Name across all the view's LayoutControls.
            var grupa = StartTests.All(view).OfType<DevExpress.XtraLayout.LayoutControl>().SelectMany(l => l.Items).OfType<DevExpress.XtraLayout.LayoutControlGroup>().First(g => g.Name == "layoutControlGroupProperties");
            grupa.Expanded = true;
            // DoEvents lets the expanded group lay out its editors before a test reaches for them.
            Application.DoEvents();
        }

        [Fact]
        public void A_new_visit_from_the_main_window_is_refused_in_the_demo_past_ten_visits()
        {
            using (var menu = otworzOkno())
            {
                // A separate database, so the visits counted for the demo limit are only the ones
                // inserted here.
                var db = TestDataFolder.NewDatabase();
                // The new file is at version 0, so its structure is upgraded while
                // SurgeryDataModel points at it; With then points it back at the shared database.
                Assert.True(TestDataFolder.With(db, SurgeryDataModel.AktualizacjaStrukturySQLite));
                // Eleven visits, one more than the ten the demo allows.
                for (int i = 0; i < 11; i++) TestDataFolder.Execute(db, "insert into visits (data_godzina) values (datetime('now'))");
                var zakladki = StartTests.All(menu).OfType<XtraTabControl>().First().TabPages;
                int przed = zakladki.Count;
                Cursor.Position = System.Drawing.Point.Empty;

                // The click runs while SurgeryDataModel points at the database with eleven visits,
                // and the shared database is put back afterwards even if the click throws.
                var okna = TestDataFolder.With(db, () => zamykajac(() => kliknij(menu, "newDropDownButton")));

                // The only window expected is the refusal. No new tab opens and no visit view
                // becomes active.
                Assert.Single(okna);
                Assert.Equal(przed, zakladki.Count);
                Assert.IsNotType<VisitView>(StartTests.ActiveView(menu));
            }
        }

        [Fact]
        public void A_home_visit_fills_the_patients_address_and_saves_it()
        {
            using (var menu = otworzOkno())
            {
                int id;
                using (var model = new SurgeryDataModel())
                {
                    // A patient with a full address, so the home address can be built from it.
                    var pacjent = new Patient("Jeż", "Anna") { Ulica = "Polna", NrDomu = "3", KodPocztowy = "00-950", Miejscowosc = "Warszawa" };
                    model.Patients.Add(pacjent);
                    model.SaveChanges();
                    id = (int)pacjent.Id;
                }
                var view = nowaWizyta(menu, id, DateTime.Today.AddHours(15));
                rozwinSzczegoly(view);

                // Ticking the home-visit box fills in the address field.
                edytor<CheckEdit>(view, "checkEditDomowa").Checked = true;

                // The street and house number appear together as "Polna 3".
                Assert.Contains("Polna 3", edytor<MemoExEdit>(view, "memoExEditDomAdres").Text);
                zamykajac(view.Save, "Zapisz mimo to");
                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                Assert.Equal(Consts.TakNie.Tak, zapisana.Domowa);
                // The postcode and town are stored together in the visit's address as "00-950
                // Warszawa".
                Assert.Contains("00-950 Warszawa", zapisana.DomAdres);
            }
        }

        [Fact]
        public void The_payer_chosen_from_the_contractors_is_saved_with_the_visit()
        {
            using (var menu = otworzOkno())
            {
                long platnik;
                using (var model = new SurgeryDataModel())
                {
                    // A contractor is stored as a Patient with the contractor kind and a Nazwa in
                    // place of a surname and first name.
                    var kontrahent = new Patient(null, null) { Rodzaj = Consts.RodzajeKlientow.Kontrahent, Nazwa = "Zakład Pracy Sp. z o.o." };
                    model.Patients.Add(kontrahent);
                    model.SaveChanges();
                    platnik = kontrahent.Id;
                }
                var view = nowaWizyta(menu, nowyPacjent("Dudek"), DateTime.Today.AddHours(14));
                rozwinSzczegoly(view);

                // Button 0 of the payer field opens the chooser, and the timer clicks its
                // "Wybierz". The test expects the chosen payer to be the contractor added above.
                zamykajac(() => nacisnij(edytor<ButtonEdit>(view, "swiadczeniodawcaButtonEdit"), 0), "Wybierz");

                // The payer is set on the visit in memory at once, and is then stored by the save.
                Assert.Equal(platnik, view.Wizyta.PlatnikId);
                zamykajac(view.Save, "Zapisz mimo to");
                Assert.Equal(platnik, Visit.Wyszukaj.Wizyta(view.Wizyta.Id).PlatnikId);
            }
        }

        [Fact]
        public void An_inactive_contractor_is_not_offered_as_the_payer()
        {
            using (var menu = otworzOkno())
            {
                // Stored as inactive; Id is set by the SaveChanges below and read at the end.
                var kontrahent = new Patient(null, null) { Rodzaj = Consts.RodzajeKlientow.Kontrahent, Nazwa = "Wycofany Zakład", Aktywny = Consts.TakNie.Nie };
                using (var model = new SurgeryDataModel()) { model.Patients.Add(kontrahent); model.SaveChanges(); }
                var view = nowaWizyta(menu, nowyPacjent("Bąk"), DateTime.Today.AddHours(15));
                rozwinSzczegoly(view);
                List<Patient> oferowani = null;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Waits for the visible chooser window, takes the single grid's list of
                        // patients and closes the window without choosing anyone.
                        var okno = Application.OpenForms.OfType<OBDAVIA.Surgery.Containers.VisitContainer>().FirstOrDefault(f => f.Visible);
                        if (okno == null) return;
                        oferowani = (List<Patient>)StartTests.All(okno).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
                        okno.Close();
                    };
                    timer.Start();
                    nacisnij(edytor<ButtonEdit>(view, "swiadczeniodawcaButtonEdit"), 0);
                }
                // oferowani is null, and the check fails, if the chooser never appeared while the
                // button click was running.
                Assert.DoesNotContain(oferowani, p => p.Id == kontrahent.Id);
            }
        }

        [Fact]
        public void A_text_snippet_is_appended_to_the_remarks()
        {
            using (var menu = otworzOkno())
            {
                // Adds the snippet for visit remarks that the picker is expected to offer.
                DictText.DodajMemoText(Visit_Detail.Typ.Wizyta, "kontrola za tydzień", Consts.RodzajeTekstow.Uwagi);
                var view = nowaWizyta(menu, nowyPacjent("Zięba"), DateTime.Today.AddHours(13));
                rozwinSzczegoly(view);
                var uwagi = edytor<MemoExEdit>(view, "memoExEditUwagi");
                uwagi.EditValue = "ból głowy";
                uwagi.DoValidate();

                // Button 1 of the remarks field opens the snippet picker (MemoTextFind), and
                // "Wstaw" inserts the snippet.
                var okna = zamykajac(() => nacisnij(uwagi, 1), "Wstaw");

                Assert.Equal(new[] { "MemoTextFind" }, okna);
                // The snippet is added after the existing text with one space: "ból głowy" + " " +
                // "kontrola za tydzień". Both the visit and the editor show the result.
                Assert.Equal("ból głowy kontrola za tydzień", view.Wizyta.Uwagi);
                Assert.Equal("ból głowy kontrola za tydzień", uwagi.Text);
            }
        }

        [Fact]
        public void Cancel_drops_the_edits_of_a_saved_visit()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Kos"), DateTime.Today.AddHours(12));
                zamykajac(view.Save, "Zapisz mimo to");
                rozwinSzczegoly(view);
                var uwagi = edytor<MemoExEdit>(view, "memoExEditUwagi");
                uwagi.EditValue = "do odrzucenia";
                uwagi.DoValidate();
                // Editing the remarks of a saved visit puts the view into edit mode.
                Assert.True(view.InEdit);

                // The cancel button of the main window acts on the active visit. Any question it
                // raises is closed.
                zamykajac(() => kliknij(menu, "cancelSimpleButton"));

                Assert.False(view.InEdit);
                // The edit is dropped in memory and on screen, and nothing of it reached the
                // database.
                Assert.Null(view.Wizyta.Uwagi);
                Assert.Equal("", uwagi.Text);
                Assert.Null(Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Uwagi);
            }
        }

        /// <summary> Pumps the window's messages until 'warunek' holds (the history panel loads off the UI thread). </summary>
        private static void czekaj(Func<bool> warunek)
        {
            // Waits for up to 15 seconds, pumping messages every 20 ms so that UI-thread work and
            // timers keep running.
            var koniec = DateTime.Now.AddSeconds(15);
            while (!warunek() && DateTime.Now < koniec)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is checked once more after the loop. A timeout fails the test here
            // instead of going on with data that is not loaded.
            Assert.True(warunek());
        }

        /// <summary> A visit of patient 'pacjentId' 'dniWstecz' days ago with the given details, saved as a list would have it. </summary>
        private static Visit wczesniejszaWizyta(int pacjentId, int dniWstecz, params Visit_Detail[] szczegoly)
        {
            using (var model = new SurgeryDataModel())
            {
                // Dated 'dniWstecz' days before today at 09:00, with a comment, which is the row
                // the history test expects in its comments grid.
                var wizyta = new Visit(model.Patients.Find((long)pacjentId)) { Data_godzina = DateTime.Today.AddDays(-dniWstecz).AddHours(9), Komentarze = "pacjent spóźniony" };
                // Called after the start time is set, since it sets the visit's end time.
                wizyta.SetDataGodzinaDo();
                foreach (var s in szczegoly)
                {
                    // Each detail is linked to the visit in both directions before the save.
                    s.Visit = wizyta;
                    wizyta.Visit_Details.Add(s);
                }
                // Zapisz must report success, and SaveChanges then writes what it added to the
                // context.
                Assert.True(wizyta.Zapisz(model));
                model.SaveChanges();
                return wizyta;
            }
        }

        private static DevExpress.XtraGrid.Views.Base.ColumnView siatka(Control panel, string nazwa)
        {
            // The grid's MainView cast to ColumnView, for reading RowCount and rows. The cast
            // throws for any other kind of view.
            return (DevExpress.XtraGrid.Views.Base.ColumnView)edytor<DevExpress.XtraGrid.GridControl>(panel, nazwa).MainView;
        }

        /// <summary> The entries of the history panel's settings menu (its drop-down button's popup menu). </summary>
        private static List<ToolStripItem> ustawieniaHistorii(Control panel)
        {
            // The first DropDownButton in the panel is taken to be the settings button, and its
            // drop-down control has to be a ContextMenuStrip.
            var przycisk = StartTests.All(panel).OfType<DropDownButton>().First();
            var menu = (ContextMenuStrip)przycisk.DropDownControl;
            // The menu is shown and pumped once before its items are read. Callers hide it again
            // through an item's Owner.
            menu.Show(przycisk, System.Drawing.Point.Empty);
            Application.DoEvents();
            return menu.Items.Cast<ToolStripItem>().ToList();
        }

        private static XtraTabPage strona(Control panel, string nazwa)
        {
            // Finds a tab page by Name across all the XtraTabControls under the panel.
            return StartTests.All(panel).OfType<XtraTabControl>().SelectMany(t => t.TabPages.Cast<XtraTabPage>()).First(t => t.Name == nazwa);
        }

        [Fact]
        public void The_history_panel_loads_the_patients_earlier_visits_and_finds_in_them()
        {
            using (var menu = otworzOkno())
            {
                int pacjent = nowyPacjent("Czajka");
                // Yesterday's visit holds one interview item and one examination item, so with its
                // comment each of the three history grids gets one row.
                wczesniejszaWizyta(pacjent, 1,
                    new Visit_Detail(Visit_Detail.Typ.Wywiad) { Nazwa = "Kaszel", Opis = "od tygodnia" },
                    new Visit_Detail(Visit_Detail.Typ.Badanie) { Nazwa = "Osłuchiwanie", Opis = "szmery" });

                var view = nowaWizyta(menu, pacjent, DateTime.Today.AddHours(11));
                var panel = StartTests.All(view).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                var podmiotowe = siatka(panel, "gridControl1");
                var przedmiotowe = siatka(panel, "gridControl2");
                var komentarze = siatka(panel, "gridControl3");
                // The panel loads off the UI thread, so the test waits until all three grids hold
                // their row.
                czekaj(() => podmiotowe.RowCount == 1 && przedmiotowe.RowCount == 1 && komentarze.RowCount == 1);
                Assert.Equal("Kaszel", ((Visit_Detail)podmiotowe.GetRow(0)).Nazwa);

                // "szmery" occurs only in the examination's Opis, so after filtering only the
                // examination grid keeps a row: 0, 1 and 0.
                edytor<TextEdit>(panel, "textEditFind").EditValue = "szmery";
                Application.DoEvents();

                Assert.Equal(0, podmiotowe.RowCount);
                Assert.Equal(1, przedmiotowe.RowCount);
                Assert.Equal(0, komentarze.RowCount);
            }
        }

        /// <summary> The history panel's grids are what shows in the panel, not covered by it. </summary>
        [Fact]
        public void The_history_panel_shows_its_grids()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Sroka"), DateTime.Today.AddHours(12));
                // pinned open, as its pin button does (an earlier visit may have left it folded)
                StartTests.All(view).OfType<DevExpress.XtraBars.Docking.DockPanel>().Single().Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                Application.DoEvents();
                var panel = StartTests.All(view).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                var siatkaNaEkranie = edytor<DevExpress.XtraGrid.GridControl>(panel, "gridControl1");
                // The centre of the grid, in screen coordinates.
                var srodek = siatkaNaEkranie.PointToScreen(new System.Drawing.Point(siatkaNaEkranie.Width / 2, siatkaNaEkranie.Height / 2));
                Control naWierzchu = menu;
                // Walks down from the main window, taking at each level the visible child under
                // that point, and ends at the deepest control there.
                for (Control c = menu; c != null; c = c.GetChildAtPoint(c.PointToClient(srodek), GetChildAtPointSkip.Invisible)) naWierzchu = c;
                // The deepest control must be the grid or one of its parts. On failure, the
                // message names the control found there instead.
                Assert.True(naWierzchu == siatkaNaEkranie || siatkaNaEkranie.Contains(naWierzchu), naWierzchu.GetType().Name);
            }
        }

        [Fact]
        public void The_history_panels_sort_font_size_and_document_kinds_are_saved_for_the_doctor()
        {
            using (var menu = otworzOkno())
            {
                int pacjent = nowyPacjent("Mewa");
                // Two earlier visits, three days ago and one day ago, one examination each, so
                // that the sort order can be seen.
                wczesniejszaWizyta(pacjent, 3, new Visit_Detail(Visit_Detail.Typ.Badanie) { Nazwa = "Pierwsze" });
                wczesniejszaWizyta(pacjent, 1, new Visit_Detail(Visit_Detail.Typ.Badanie) { Nazwa = "Drugie" });
                var view = nowaWizyta(menu, pacjent, DateTime.Today.AddHours(10));
                var panel = StartTests.All(view).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                var badania = siatka(panel, "gridControl2");
                czekaj(() => badania.RowCount == 2);
                var ustawienia = ustawieniaHistorii(panel);
                Func<string, ToolStripMenuItem> pozycja = tekst => ustawienia.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
                var dokumenty = pozycja("Pokaż dokumenty");
                // Clicking a menu item toggles it, so each item is clicked only when it is not
                // already in the state the test needs.
                if (!dokumenty.Checked) dokumenty.PerformClick();
                if (pozycja("Recepty").Checked) pozycja("Recepty").PerformClick();
                var edytory = ustawienia.OfType<ToolStripControlHost>().SelectMany(h => StartTests.All(h.Control)).OfType<BaseEdit>().ToList();
                // The first combo box gets index 1 and the first spin editor the font size 11.
                // Both editors live in the menu's hosted controls.
                edytory.OfType<ComboBoxEdit>().First().SelectedIndex = 1;
                edytory.OfType<SpinEdit>().First().EditValue = 11m;
                dokumenty.Owner.Hide();

                // With index 1, the newer examination "Drugie" (one day ago) comes first.
                Assert.Equal("Drugie", ((Visit_Detail)badania.GetRow(0)).Nazwa);

                // The doctor is read back from the database, so the checks show that the settings
                // were stored and not just changed in memory.
                var lekarz = User.GetUser((int)User.CurrentDoctor.Id);
                Assert.Equal(1, lekarz.BadaniePodPanelOrder);
                Assert.Equal(11m, lekarz.ParametryUzytkownika.FontSizeHistoriaWizyty);
                Assert.True(lekarz.ParametryUzytkownika.VisitHistoryDokumenty);
                Assert.False(lekarz.ParametryUzytkownika.VisitHistoryDokumentyRecepty);

                // A second, new patient, so the restored settings are seen on a fresh panel and
                // not on the one just changed.
                var nastepna = nowaWizyta(menu, nowyPacjent("Mewa"), DateTime.Today.AddHours(10));
                var nowyPanel = StartTests.All(nastepna).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                var noweUstawienia = ustawieniaHistorii(nowyPanel);
                Assert.True(noweUstawienia.OfType<ToolStripMenuItem>().First(i => i.Text == "Pokaż dokumenty").Checked);
                Assert.False(noweUstawienia.OfType<ToolStripMenuItem>().First(i => i.Text == "Recepty").Checked);
                Assert.True(strona(nowyPanel, "xtraTabPageDokumenty").PageVisible);
                noweUstawienia[0].Owner.Hide();
                // The font size of 11 comes back on the new panel's examination grid.
                Assert.Equal(11f, ((DevExpress.XtraGrid.Views.Grid.GridView)siatka(nowyPanel, "gridControl2")).Appearance.Row.Font.Size);
            }
        }

        [Fact]
        public void A_referral_in_the_history_panel_opens_in_its_form()
        {
            using (var menu = otworzOkno())
            {
                int pacjent = nowyPacjent("Bocian");
                using (var model = new SurgeryDataModel())
                {
                    // A referral dated two days ago, which the documents grid is expected to list.
                    model.Refferals.Add(new Refferal(model.Patients.Find((long)pacjent)) { Data = DateTime.Today.AddDays(-2), Lekarz = "lek. Jan Nowak" });
                    model.SaveChanges();
                }
                // These settings are turned on for the shared current doctor, so documents and
                // referrals show in the history.
                User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumenty = true;
                User.CurrentDoctor.ParametryUzytkownika.VisitHistoryDokumentySkierowania = true;
                var view = nowaWizyta(menu, pacjent, DateTime.Today.AddHours(9));
                var panel = StartTests.All(view).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                var dokumenty = siatka(panel, "gridControl4");
                czekaj(() => dokumenty.RowCount == 1);
                var dokumentyStrona = strona(panel, "xtraTabPageDokumenty");
                // The documents tab is selected and pumped so its grid is laid out before a cell
                // is located.
                dokumentyStrona.TabControl.SelectedTabPage = dokumentyStrona;
                Application.DoEvents();
                var tabela = StartTests.All(edytor<DevExpress.XtraGrid.GridControl>(panel, "gridControl4")).OfType<DataGridView>().First();
                // The display rectangle of the first visible cell, where the double click goes.
                var komorka = tabela.GetCellDisplayRectangle(tabela.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, tabela.Rows.Cast<DataGridViewRow>().First(r => r.Visible).Index, false);

                // OnMouseDoubleClick is protected, so it is called through reflection, with the
                // point 2 pixels inside the cell.
                var okna = zamykajac(() => typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tabela, new object[] { new MouseEventArgs(MouseButtons.Left, 2, komorka.X + 2, komorka.Y + 2, 0) }));

                Assert.Contains("RefferalForm", okna);
            }
        }

        [Fact]
        public void The_data_set_values_tab_stays_hidden_in_the_demo()
        {
            using (var menu = otworzOkno())
            {
                int pacjent = nowyPacjent("Pliszka");
                var szczegol = new Visit_Detail(Visit_Detail.Typ.Badanie) { Nazwa = "Ciśnienie" };
                wczesniejszaWizyta(pacjent, 1, szczegol);
                ClientDataSet zestaw;
                using (var model = new SurgeryDataModel())
                {
                    // The set's DataOrg declares an item RR, and the value row gives RR a value,
                    // so exactly one row is expected back.
                    zestaw = model.ClientDataSets.Add(new ClientDataSet { Code = "RR", Name = "Ciśnienie", DataOrg = "{\"Items\":[{\"Name\":\"RR\"}]}", Active = Consts.TakNie.Tak });
                    model.SaveChanges();
                    model.ClientDataSetValues.Add(new ClientDataSetValue { DataSetId = zestaw.Id, VisitDetailId = szczegol.Id, DataValues = "{\"Values\":{\"RR\":\"120/80\"}}", Active = Consts.TakNie.Tak });
                    model.SaveChanges();
                }
                Assert.Single(ClientDataSetValue.Wyszukaj.UserDataObjectList(pacjent, zestaw));
                // A set without fields with a row without values yields nothing, not an error.
                using (var model = new SurgeryDataModel())
                {
                    zestaw = model.ClientDataSets.Add(new ClientDataSet { Code = "PUSTY", Name = "Pusty", Active = Consts.TakNie.Tak });
                    model.SaveChanges();
                    // A set with no DataOrg and a value row whose DataValues is an empty string.
                    model.ClientDataSetValues.Add(new ClientDataSetValue { DataSetId = zestaw.Id, VisitDetailId = szczegol.Id, DataValues = "", Active = Consts.TakNie.Tak });
                    model.SaveChanges();
                }
                Assert.Empty(ClientDataSetValue.Wyszukaj.UserDataObjectList(pacjent, zestaw));
                // The licence loaded by otworzOkno is not Optimum, which is the case in which the
                // tab has to stay hidden.
                Assert.False(Licencja.LicencjaUzytkownika.CzyOptimum);

                var view = nowaWizyta(menu, pacjent, DateTime.Today.AddHours(8));

                var panel = StartTests.All(view).OfType<OBDAVIA.Surgery.Controls.SubjectiveSurveyControl>().Single();
                Assert.False(strona(panel, "xtraTabPageDataSetValues").PageVisible);
            }
        }

        [Fact]
        public void The_peek_list_of_a_navigation_item_shows_the_visits_entries_and_adds_a_new_one()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Kania"), DateTime.Today.AddHours(7));
                // Added in memory before the save, so the stored visit holds one recommendation,
                // "Dieta".
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Zalecenie, view.Wizyta) { Nazwa = "Dieta" });
                zamykajac(view.Save, "Zapisz mimo to");
                var pasek = StartTests.All(view).OfType<DevExpress.XtraBars.Navigation.OfficeNavigationBar>().Single();
                var zalecenie = StartTests.All(pasek).OfType<Button>().First(b => b.Text == "Zalecenie");

                OBDAVIA.Surgery.Controls.PeekVisitDetailControl podglad = null;
                // The peek control is captured when the bar asks for its content, because it is
                // not reachable from the bar's controls before that.
                pasek.QueryPeekFormContent += (s, e) => podglad = e.Control as OBDAVIA.Surgery.Controls.PeekVisitDetailControl;

                // OnMouseEnter is protected, so it is raised through reflection, as the pointer
                // moving onto the item would raise it.
                typeof(Control).GetMethod("OnMouseEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(zalecenie, new object[] { EventArgs.Empty });
                czekaj(() => podglad != null && podglad.Visible);

                Assert.Equal(new[] { "Dieta" }, podglad.Details.Select(d => d.Nazwa));
                // The first SimpleButton in the peek list adds a new entry. Its detail form is
                // confirmed with "OK".
                var okna = zamykajac(() => StartTests.All(podglad).OfType<SimpleButton>().First().PerformClick(), "OK");

                Assert.Equal(new[] { "VisitDetailForm" }, okna);
                // The new entry is stored, so the visit now holds two recommendations.
                Assert.Equal(2, Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details.Count(d => d.Typ_Id == Visit_Detail.Typ.Zalecenie));
            }
        }

        /// <summary> The peek list of "Wywiad" is shown over the screen in its own size and a double-clicked entry opens its form. </summary>
        [Fact]
        public void The_peek_list_shows_over_the_screen_and_a_double_clicked_entry_opens_its_detail()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Podgladana"), DateTime.Today.AddHours(6));
                // This detail is added in memory only, yet the peek list still shows it.
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Wywiad, view.Wizyta) { Nazwa = "Wywiad", Opis = "Gorączka 38 st." });
                var pasek = StartTests.All(view).OfType<DevExpress.XtraBars.Navigation.OfficeNavigationBar>().Single();
                var wywiad = StartTests.All(pasek).OfType<Button>().First(b => b.Text == "Wywiad");
                OBDAVIA.Surgery.Controls.PeekVisitDetailControl podglad = null;
                pasek.QueryPeekFormContent += (s, e) => podglad = e.Control as OBDAVIA.Surgery.Controls.PeekVisitDetailControl;

                typeof(Control).GetMethod("OnMouseEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(wywiad, new object[] { EventArgs.Empty });
                czekaj(() => podglad != null && podglad.Parent != null && podglad.Parent.Visible);
                // The peek's host takes exactly the peek control's size, and that size is not
                // empty.
                Assert.Equal(podglad.Size, podglad.Parent.Size);
                Assert.True(podglad.Width > 0);

                var lista = StartTests.All(podglad).OfType<ListBox>().Single();
                lista.SelectedIndex = 0;
                // OnDoubleClick is protected, so it is raised through reflection on the list with
                // its first entry selected.
                var okna = zamykajac(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, new object[] { EventArgs.Empty }));
                Assert.Equal(new[] { "VisitDetailWywiadForm" }, okna);
            }
        }

        [Fact]
        public void The_visit_screens_groups_panel_and_referral_details_choice_are_remembered_for_the_doctor()
        {
            using (var menu = otworzOkno())
            {
                // All three settings are set to the opposite of what the test expects to be
                // stored, so the final checks show that they were written.
                User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsProperties = false;
                User.CurrentDoctor.BadaniePodmiotoweWizytaPanelExpanded = false;
                User.CurrentDoctor.BadaniePodmiotoweWizytaPanelWidth = 300;
                var view = nowaWizyta(menu, nowyPacjent("Wilga"), DateTime.Today.AddHours(6));
                var historia = StartTests.All(view).OfType<DevExpress.XtraBars.Docking.DockPanel>().Single();
                // With the panel not expanded, the history panel opens auto-hidden.
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.AutoHide, historia.Visibility);
                rozwinSzczegoly(view);
                historia.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                StartTests.All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == "Szczegóły skierowań").PerformClick();
                menu.Activate();
                edytor<MemoExEdit>(view, "memoExEditUwagi").Focus();
                Application.DoEvents();
                // Focus is moved into the view and then out to the main window's refresh button.
                // The test expects the settings to be stored once focus has left the view.
                Assert.True(view.ContainsFocus);
                StartTests.All(menu).OfType<SimpleButton>().First(b => b.Name == "refreshSimpleButton").Focus();
                Application.DoEvents();
                Assert.False(view.ContainsFocus);

                // Read back from the database: the details group is expanded, the panel is
                // expanded, and the referral details are shown.
                var lekarz = User.GetUser((int)User.CurrentDoctor.Id);
                Assert.True(lekarz.ParametryUzytkownika.VisitExpandGroupsProperties);
                Assert.True(lekarz.BadaniePodmiotoweWizytaPanelExpanded);
                Assert.True(lekarz.ParametryUzytkownika.VisitDetailsShowRefferalDetails);
            }
        }

        [Fact]
        public void The_card_print_options_give_the_new_layout_with_only_the_items_for_the_patient_and_are_remembered()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Puszczyk"), DateTime.Today.AddHours(5));
                // One item is marked for the patient's printout and one is not, so the printout
                // can be checked for both.
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Zalecenie, view.Wizyta) { Nazwa = "Spacer", Opis = "dla pacjenta", WydrukDlaPacjenta = Consts.TakNie.Tak });
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Zalecenie, view.Wizyta) { Nazwa = "Notatka", Opis = "tylko lekarz", WydrukDlaPacjenta = Consts.TakNie.Nie });
                zamykajac(view.Save, "Zapisz mimo to");
                string strona = null;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var okno = Application.OpenForms.OfType<OBDAVIA.Surgery.Reports.KartaPacjentaWydrukParametry>().FirstOrDefault();
                        if (okno == null) return;
                        timer.Stop();
                        // Picks the layout whose radio button caption starts with "Karta nowa",
                        // and ticks the first CheckEdit, which the test relies on to keep only the
                        // items for the patient.
                        StartTests.All(okno).OfType<RadioButton>().First(r => r.Text.StartsWith("Karta nowa")).Checked = true;
                        StartTests.All(okno).OfType<CheckEdit>().First().Checked = true;
                        using (var wydruk = okno.UtworzWydruk())
                        {
                            strona = wydruk.GetPageText(0);
                        }
                        okno.Close();
                    };
                    timer.Start();
                    kliknij(menu, "printSimpleButton");
                }

                Assert.Contains("dla pacjenta", strona);
                Assert.DoesNotContain("tylko lekarz", strona);
                // The date is matched in the current culture's short date format.
                Assert.Contains(DateTime.Today.ToString("d"), strona);
                // The chosen layout is stored for the doctor as Rozszerzony.
                Assert.Equal(Visit.RodzajeWydrukowKarty.Rozszerzony, User.GetUser((int)User.CurrentDoctor.Id).ParametryUzytkownika.VisitRodzajWydrukuKarty);
            }
        }
}
}
