/*
 * Drives the referral and sick-leave windows end to end against the shared test database, logged
 * in as the admin user. Each test builds a fresh patient and visit with wizyta. It then either
 * opens the main window and clicks its hidden bar items through reflection, or shows a form
 * directly and sets its editors by name. Modal windows are handled by WinForms timers that poll
 * Application.OpenForms while the triggering action is blocked in a modal loop: komunikaty records
 * and closes message boxes, wDialogu works inside a chosen window, and usun answers Yes to a
 * confirmation. Results are checked through the entity lookups, the report page text and direct
 * SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// Referrals and sick leaves behind the login: written from a visit of the main window,
    /// printed, and listed in their modules.
    /// </summary>
    [Collection("Database")]
    public class ReferralLeaveTests
    {
        private static Visit wizyta()
        {
            // Reads the shared test folder only for the side effect of its getter, before the user
            // is set and the model opens.
            _ = TestDataFolder.Shared;
            // The assertion stops the test here if setting the user fails, so no later save runs
            // without a current user.
            Assert.True(OBDAVIA.Surgery.BusinessObjects.Helpers.UserHelper.SetUser("Admin", ""));
            using (var model = new SurgeryDataModel())
            {
                var pacjent = new Patient("Kowalska", "Maria") { Pesel = "85010112345" };
                model.Patients.Add(pacjent);
                // The patient is saved before the visit is built on it.
                model.SaveChanges();
                var wizyta = new Visit(pacjent);
                Assert.True(wizyta.Zapisz(model));
                // The returned visit outlives the model it was saved through; tests use its Id and
                // build new referrals and leaves on it.
                return wizyta;
            }
        }

        /// <summary> Runs 'action', closing each message box it shows; returns the boxes' captions. </summary>
        private static System.Collections.Generic.List<string> komunikaty(System.Action action)
        {
            var tytuly = new System.Collections.Generic.List<string>();
            // A WinForms timer ticks on the UI thread and only while a message loop runs. A
            // message box shown by action runs its own modal loop, so the tick fires while action
            // is still blocked inside it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Boxes are matched by type name, so no reference to the type that shows them
                    // is needed; hidden forms are skipped.
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (okno == null) return;
                    tytuly.Add(okno.Text);
                    // Closing hands control back to the code that showed the box. With several
                    // boxes in a row, each adds its caption, so the list keeps their order.
                    okno.Close();
                };
                timer.Start();
                action();
            }
            // Empty when action showed no message box.
            return tytuly;
        }

        /// <summary>
        /// Runs 'action'; each time a window that 'jakie' picks opens, 'inDialog' works in it and closes it. A message
        /// box that opens meanwhile is closed and fails the test.
        /// </summary>
        private static void wDialogu(Func<Form, bool> jakie, System.Action action, Action<Form> inDialog)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && jakie(f));
                    if (okno == null) return;
                    // The timer is stopped while inDialog runs. inDialog may click buttons that
                    // open further modal windows, which pump messages and would otherwise re-enter
                    // this handler for the same window.
                    timer.Stop();
                    // Closing in finally ends the modal loop even when inDialog throws, so the
                    // failure surfaces from action instead of hanging the test. The restarted
                    // timer then catches the next matching window.
                    try { inDialog(okno); }
                    finally { okno.Close(); timer.Start(); }
                };
                timer.Start();
                // action runs inside komunikaty, so any message box it causes is closed and
                // recorded, and a non-empty caption list fails the test. Nested calls each poll
                // with their own timer.
                Assert.Empty(komunikaty(action));
            }
        }

        private static T kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            // Searches every control StartTests.All returns for okno; First throws when no control
            // of type T has that name.
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        [Fact]
        public void New_referral_from_a_visit_saves_and_its_preview_shows_the_patient_and_the_content()
        {
            var w = wizyta();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // DoEvents lets the messages queued by switching to the visit view run before the
                // menu item is clicked.
                GoogleLikeMenu.ShowVisitView(w.Id);
                Application.DoEvents();
                int podglady = 0;
                // Everything inside the callback runs while the window opened by the click is
                // showing, with kliknij still waiting underneath.
                wDialogu(f => f is RefferalForm, () => kliknij(menu, "noweSkierowanieBarButtonItem"), okno =>
                {
                    kontrolka<BaseEdit>(okno, "Cel").EditValue = "Konsultacja kardiologiczna";
                    kontrolka<BaseEdit>(okno, "Lekarz").EditValue = "Jan Lekarski";
                    // Save is clicked first and print second. The preview that printing opens is
                    // counted by the nested wDialogu and closed there.
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                    wDialogu(f => f.GetType().Name == "ReportPreviewForm", () => kontrolka<SimpleButton>(okno, "simpleButtonWydruk").PerformClick(),
                        podglad => podglady++);
                });
                // Exactly one preview: none, or a second one, fails here.
                Assert.Equal(1, podglady);
            }
            // Single also proves that save and print together stored one referral for the visit,
            // not two.
            var skierowanie = Refferal.Wyszukaj.WgWizyty((int)w.Id).Single();
            Assert.Equal("Konsultacja kardiologiczna", skierowanie.Cel);
            // The print is checked through its first page text, without any preview window.
            var tekst = new SkierowanieWydruk(skierowanie).GetPageText(0);
            Assert.Contains("Kowalska", tekst);
            Assert.Contains("Konsultacja kardiologiczna", tekst);
        }

        [Fact]
        public void New_sick_leave_from_a_visit_saves_and_appears_as_a_row_of_the_visit()
        {
            var w = wizyta();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var view = GoogleLikeMenu.ShowVisitView(w.Id);
                Application.DoEvents();
                int podglady = 0;
                wDialogu(f => f is LeaveForm, () => kliknij(menu, "noweZwolnienieBarButtonItem"), okno =>
                {
                    // Only the end date is set, and the start date keeps the value the window gave
                    // it. The count assertion below requires that start to be today.
                    kontrolka<BaseEdit>(okno, "DataDo").EditValue = DateTime.Today.AddDays(4);
                    kontrolka<BaseEdit>(okno, "LekarzImie").EditValue = "Jan";
                    kontrolka<BaseEdit>(okno, "LekarzNazwisko").EditValue = "Lekarski";
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                    wDialogu(f => f.GetType().Name == "ReportPreviewForm", () => kontrolka<SimpleButton>(okno, "simpleButtonWydruk").PerformClick(),
                        podglad => podglady++);
                });
                Assert.Equal(1, podglady);
                // The visit view's grids are searched for the one bound through a BindingSource to
                // a List of Visit_Detail. That list holds the visit's rows, including the new
                // leave.
                var wiersze = (System.Collections.IEnumerable)StartTests.All(view).OfType<DevExpress.XtraGrid.GridControl>()
                    .Select(g => g.DataSource).OfType<BindingSource>().First(b => b.DataSource is System.Collections.Generic.List<Visit_Detail>).DataSource;
                // The leave's row is recognised by its end date, in short date form, inside the
                // row name.
                Assert.Contains(wiersze.Cast<Visit_Detail>(), d => d.Nazwa != null && d.Nazwa.Contains(DateTime.Today.AddDays(4).ToShortDateString()));
            }
            var zwolnienie = SickLeave.Wyszukaj.WgWizyty((int)w.Id).Single();
            // Today to today plus four counts five days, with both ends included.
            Assert.Equal(5, zwolnienie.IloscDni);
            // The insured surname comes from the visit's patient; nothing was typed for it in the
            // window.
            Assert.Equal("Kowalska", zwolnienie.UbNazwisko);
        }

        [Fact]
        public void Sick_leave_print_has_name_pesel_and_dates_one_character_per_box()
        {
            var w = wizyta();
            var zwolnienie = new SickLeave(w) { DataOd = new DateTime(2026, 3, 2), DataDo = new DateTime(2026, 3, 6) };
            // The page text is split into lines, and only one-character lines are kept and joined.
            // A value printed one character per box therefore reads back as one string.
            var kratki = string.Concat(new ZwolnienieWydruk(zwolnienie).GetPageText(0)
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(t => t.Length == 1));
            Assert.Contains("85010112345", kratki);
            // Upper-casing makes the name checks hold whichever case the boxes carry.
            Assert.Contains("MARIA", kratki.ToUpper());
            Assert.Contains("KOWALSKA", kratki.ToUpper());
            // Dates appear as day, month and four-digit year digits with no separators.
            Assert.Contains("02032026", kratki);
            Assert.Contains("06032026", kratki);
        }

        [Fact]
        public void Dates_and_day_count_keep_each_other_in_step()
        {
            // A leave with no visit is enough here; only the window's date and day-count editors
            // are exercised.
            using (var okno = new LeaveForm(new SickLeave((Visit)null) { DataOd = new DateTime(2026, 3, 2) }))
            {
                // Show rather than ShowDialog, so the test keeps control while it edits.
                okno.Show();
                var dni = kontrolka<SpinEdit>(okno, "spinEditIloscDni");
                // A start on day 2 and an end on day 11 give ten, so the count includes both ends.
                kontrolka<BaseEdit>(okno, "DataDo").EditValue = new DateTime(2026, 3, 11);
                Assert.Equal(10m, dni.Value);
                // The other direction: three days from day 2 put the end on day 4.
                dni.EditValue = 3m;
                Assert.Equal(new DateTime(2026, 3, 4), kontrolka<BaseEdit>(okno, "DataDo").EditValue);
                okno.Hide();
            }
        }

        /// <summary> Clicks the main window's bar item 'nazwa' (the items sit in popup menus the test cannot open). </summary>
        private static void kliknij(GoogleLikeMenu menu, string nazwa)
        {
            var flagi = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The bar item is read from the private field of that name. A wrong name makes
            // GetField return null, and the GetValue call then throws.
            var item = typeof(GoogleLikeMenu).GetField(nazwa, flagi).GetValue(menu);
            // Invoking BarItem's non-public OnLinkClicked runs the item's click handling without
            // opening the popup menu that holds it.
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnLinkClicked", flagi).Invoke(item, null);
            // DoEvents lets the messages posted by the click, such as a view switch, run before
            // the caller inspects the window.
            Application.DoEvents();
        }

        /// <summary> Ids of the rows the module's list shows for the period link 'indeks' (0 today, 7 all). </summary>
        private static long[] wiersze(GoogleLikeMenu menu, int indeks)
        {
            var grupa = StartTests.All(menu).OfType<DevExpress.XtraNavBar.NavBarControl>().First().Groups.First(x => x.Name == "pastNavBarGroup");
            // Resetting to -1 first forces a change, so selecting the same index again still
            // reloads the list.
            grupa.SelectedLinkIndex = -1;
            grupa.SelectedLinkIndex = indeks;
            Application.DoEvents();
            var widok = ((BaseView)StartTests.ActiveView(menu)).ColumnView;
            // Every row is cast to MainObject for its Id; a row of any other type would throw.
            return Enumerable.Range(0, widok.RowCount).Select(i => ((MainObject)widok.GetRow(i)).Id).ToArray();
        }

        /// <summary> Focuses the row of 'id' and deletes it through the list's delete, answering Yes. </summary>
        private static void usun(GoogleLikeMenu menu, long id)
        {
            var view = (BaseView)StartTests.ActiveView(menu);
            var widok = view.ColumnView;
            // First throws when no row has that id, so trying to delete a row that is not listed
            // fails the test.
            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((MainObject)widok.GetRow(i)).Id == id);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any modal window found is answered Yes. Setting DialogResult on a modal form
                    // closes it and returns Yes to the code that showed it.
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (okno != null) okno.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                // Usun blocks in the confirmation's modal loop, and the timer answers it from
                // there.
                view.Usun();
            }
        }

        [Fact]
        public void Sick_leaves_module_lists_by_period_opens_adds_and_deletes()
        {
            var w = wizyta();
            long id;
            using (var model = new SurgeryDataModel())
            {
                // Ends two days from today, so the leave is expected under link 0 as well as under
                // link 7.
                var z = new SickLeave(w) { DataDo = DateTime.Today.AddDays(2), LekarzImie = "Jan", LekarzNazwisko = "Lekarski" };
                model.SickLeaves.Add(z);
                model.SaveChanges();
                // The id is kept after the model closes; the list rows and the delete are matched
                // by it.
                id = z.Id;
            }
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulZwolnieniaBarButtonItem");
                var view = Assert.IsType<LeavesView>(StartTests.ActiveView(menu));
                Assert.Contains(id, wiersze(menu, 0));
                Assert.Contains(id, wiersze(menu, 7));

                string otwarte = null;
                wDialogu(f => f is LeaveForm, () => view.OpenOne(), okno => otwarte = kontrolka<BaseEdit>(okno, "UbNazwisko").Text);
                Assert.Equal("Kowalska", otwarte);

                // Counted across all dates, so the new leave is counted whatever dates the window
                // gives it.
                int przed = SickLeave.Wyszukaj.WgDaty(null, null).Count;
                wDialogu(f => f is LeaveForm, () => kliknij(menu, "noweZwolnienieBarButtonItem"), okno =>
                {
                    kontrolka<BaseEdit>(okno, "UbNazwisko").EditValue = "Nowakowa";
                    kontrolka<BaseEdit>(okno, "LekarzImie").EditValue = "Jan";
                    kontrolka<BaseEdit>(okno, "LekarzNazwisko").EditValue = "Lekarski";
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                });
                Assert.Equal(przed + 1, SickLeave.Wyszukaj.WgDaty(null, null).Count);

                // Reselects link 0 so the active list holds the stored leave before usun looks for
                // its row.
                wiersze(menu, 0);
                usun(menu, id);
                Assert.DoesNotContain(id, wiersze(menu, 0));
            }
            // Deleting from the list also removed the stored row, so the visit has no leave left.
            Assert.Empty(SickLeave.Wyszukaj.WgWizyty((int)w.Id));
        }

        [Fact]
        public void Referrals_module_lists_by_period_opens_adds_and_deletes()
        {
            var w = wizyta();
            long id;
            using (var model = new SurgeryDataModel())
            {
                // Built on a Visit_Detail of the Skierowanie kind for the visit, so the referral
                // belongs to that visit.
                var r = new Refferal(new Visit_Detail(Visit_Detail.Typ.Skierowanie, w)) { Lekarz = "Jan Lekarski", Cel = "Kontrola" };
                model.Refferals.Add(r);
                model.SaveChanges();
                id = r.Id;
            }
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulSkierowaniaBarButtonItem");
                var view = Assert.IsType<RefferalsView>(StartTests.ActiveView(menu));
                Assert.Contains(id, wiersze(menu, 0));
                Assert.Contains(id, wiersze(menu, 7));

                string otwarte = null;
                wDialogu(f => f is RefferalForm, () => view.OpenOne(), okno => otwarte = kontrolka<BaseEdit>(okno, "Cel").Text);
                Assert.Equal("Kontrola", otwarte);

                wDialogu(f => f is RefferalForm, () => kliknij(menu, "noweSkierowanieBarButtonItem"), okno =>
                {
                    // Opened from the module rather than from a visit, so the patient is entered
                    // as text.
                    kontrolka<BaseEdit>(okno, "PacjentNazwa").EditValue = "Nowak Jan";
                    kontrolka<BaseEdit>(okno, "Lekarz").EditValue = "Jan Lekarski";
                    kontrolka<BaseEdit>(okno, "Cel").EditValue = "Nowe z modułu";
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                });
                // Counted with SQL on the shared database, because this referral has no visit to
                // look it up by.
                Assert.Equal(1L, TestDataFolder.Scalar(TestDataFolder.Shared, "SELECT COUNT(*) FROM refferals WHERE cel = 'Nowe z modułu'"));

                wiersze(menu, 0);
                usun(menu, id);
                Assert.DoesNotContain(id, wiersze(menu, 0));
            }
            // The delete removed the stored referral too, so none is left for the visit.
            Assert.Empty(Refferal.Wyszukaj.WgWizyty((int)w.Id));
        }

        [Fact]
        public void The_demo_refuses_the_eleventh_referral_and_sick_leave()
        {
            var w = wizyta();
            using (var model = new SurgeryDataModel())
            {
                // Eleven visitless rows of each kind are stored first, so the window's save comes
                // after them.
                for (int i = 0; i < 11; i++)
                {
                    model.Refferals.Add(new Refferal((Patient)null) { Cel = "demo", Lekarz = "Jan Lekarski", PacjentNazwa = "demo" });
                    model.SickLeaves.Add(new SickLeave((Visit)null) { UbNazwisko = "demo", LekarzImie = "Jan", LekarzNazwisko = "Lekarski" });
                }
                model.SaveChanges();
            }
            try
            {
                using (var okno = new RefferalForm(w))
                {
                    okno.Show();
                    kontrolka<BaseEdit>(okno, "Lekarz").EditValue = "Jan Lekarski";
                    // Exactly one box, titled Uwaga, is expected, and the save must stop there.
                    Assert.Equal(new[] { "Uwaga" }, komunikaty(() => kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick()));
                    okno.Hide();
                }
                using (var okno = new LeaveForm(w))
                {
                    okno.Show();
                    kontrolka<BaseEdit>(okno, "LekarzImie").EditValue = "Jan";
                    kontrolka<BaseEdit>(okno, "LekarzNazwisko").EditValue = "Lekarski";
                    Assert.Equal(new[] { "Uwaga" }, komunikaty(() => kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick()));
                    okno.Hide();
                }
                // Nothing was stored for the visit, so both refusals held.
                Assert.Empty(Refferal.Wyszukaj.WgWizyty((int)w.Id));
                Assert.Empty(SickLeave.Wyszukaj.WgWizyty((int)w.Id));
            }
            finally
            {
                // The finally block removes the demo rows even when an assertion failed, because
                // the other tests in the Database collection use the same database.
                TestDataFolder.Execute(TestDataFolder.Shared, "DELETE FROM refferals WHERE cel = 'demo'");
                TestDataFolder.Execute(TestDataFolder.Shared, "DELETE FROM leaves WHERE ub_nazwisko = 'demo'");
            }
        }

        [Fact]
        public void Printing_preferences_and_custom_labels_of_Inne_referrals_reach_the_print()
        {
            var w = wizyta();
            // Captured before the test changes the current doctor's parameters, so finally can
            // reset the same object.
            var parametry = User.CurrentDoctor.ParametryUzytkownika;
            try
            {
                using (var okno = new RefferalForm(w))
                {
                    okno.Show();
                    // The referral the control edits is taken directly and printed without being
                    // saved.
                    var skierowanie = StartTests.All(okno).OfType<RefferalControl>().Single().CurrentSkierowanie;
                    kontrolka<BaseEdit>(okno, "Typ").EditValue = Consts.RodzajeSkierowan.Inne;
                    kontrolka<BaseEdit>(okno, "Rodzaj").EditValue = "USG";
                    kontrolka<BaseEdit>(okno, "Lekarz").EditValue = "Jan Lekarski";
                    kontrolka<BaseEdit>(okno, "Cel").EditValue = "jamy brzusznej";
                    var flagi = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // The bar items are private fields of RefferalForm, read through reflection.
                    Func<string, object> pozycja = nazwa => typeof(RefferalForm).GetField(nazwa, flagi).GetValue(okno);
                    ((DevExpress.XtraBars.BarCheckItem)pozycja("daneLekarzaNaWydrukuBarCheckItem")).Checked = true;
                    ((DevExpress.XtraBars.BarEditItem)pozycja("proszeOBadaniaBarEditItem")).EditValue = "Proszę wykonać USG";
                    ((DevExpress.XtraBars.BarEditItem)pozycja("skierowanieNaWykonanieBadaniaBarEditItem")).EditValue = "Zlecenie badania USG";

                    // The print reflects the check item and both text items: the doctor's name
                    // appears, and the request text is followed by a colon.
                    var tekst = new SkierowanieWydruk(skierowanie).GetPageText(0);
                    Assert.Contains("Zlecenie badania USG", tekst);
                    Assert.Contains("Proszę wykonać USG:", tekst);
                    Assert.Contains("Jan Lekarski", tekst);
                    okno.Hide();
                }
                // The custom label was stored in the doctor's saved parameters, keyed by the
                // Rodzaj value. Reading it through GetUser shows it reached storage, not just
                // memory.
                Assert.Equal("Zlecenie badania USG", User.GetUser((int)User.CurrentDoctor.Id).ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty["USG"]);
            }
            finally
            {
                // Resets the flag and both label dictionaries, then saves, so later tests start
                // without them.
                parametry.SkierowanieDaneLekarzaNaWydruku = false;
                parametry.SkierowanieInneProszeOBadaniaTeksty.Clear();
                parametry.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.Clear();
                User.CurrentDoctor.Zapisz();
            }
        }

        [Fact]
        public void Closing_an_edited_referral_asks_to_save_and_yes_saves_it()
        {
            var w = wizyta();
            // Not in a using block, because closing is what is under test; IsDisposed below shows
            // that Close disposed the window.
            var okno = new RefferalForm(w);
            okno.Show();
            kontrolka<BaseEdit>(okno, "Lekarz").EditValue = "Jan Lekarski";
            kontrolka<BaseEdit>(okno, "Cel").EditValue = "Zapisane przy zamknięciu";
            var pytania = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a modal message box is answered, and Yes is the answer that saves the
                    // referral.
                    var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name == "MessageBoxForm");
                    if (pytanie == null) return;
                    pytania.Add(pytanie.Text);
                    pytanie.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                // Close blocks while the confirmation is open; the timer answers it from inside
                // that modal loop.
                okno.Close();
            }
            Assert.True(okno.IsDisposed);
            // Exactly one confirmation was asked, with the caption Potwierdzenie.
            Assert.Equal(new[] { "Potwierdzenie" }, pytania);
            Assert.Equal("Zapisane przy zamknięciu", Refferal.Wyszukaj.WgWizyty((int)w.Id).Single().Cel);
        }

        [Fact]
        public void The_referral_window_reopens_with_the_size_and_place_it_was_left_at()
        {
            var w = wizyta();
            long id;
            using (var model = new SurgeryDataModel())
            {
                var r = new Refferal(new Visit_Detail(Visit_Detail.Typ.Skierowanie, w)) { Lekarz = "Jan Lekarski" };
                model.Refferals.Add(r);
                model.SaveChanges();
                id = r.Id;
            }
            var parametry = User.CurrentDoctor.ParametryUzytkownika;
            try
            {
                // Opened by the stored referral's id, and not from the visit.
                using (var okno = new RefferalForm(id))
                {
                    okno.Show();
                    okno.Size = new System.Drawing.Size(700, 520);
                    okno.Location = new System.Drawing.Point(40, 30);
                    // Closing stores the size and place in the doctor's parameters, and the second
                    // window reads them back.
                    okno.Close();
                }
                using (var okno = new RefferalForm(id))
                {
                    okno.Show();
                    Assert.Equal(new System.Drawing.Size(700, 520), okno.Size);
                    Assert.Equal(new System.Drawing.Point(40, 30), okno.Location);
                    okno.Close();
                }
            }
            finally
            {
                // Empty size and point are written back and saved, so other tests do not inherit
                // these values.
                parametry.SkierowanieFormSize = System.Drawing.Size.Empty;
                parametry.SkierowanieFormLocation = System.Drawing.Point.Empty;
                User.CurrentDoctor.Zapisz();
            }
        }
    }
}
