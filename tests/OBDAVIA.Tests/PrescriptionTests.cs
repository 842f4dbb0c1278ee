/*
 * Drives the prescription screens through the running main window, the way a user would, and
 * checks the results in the shared test database. Each test builds its own data with the helpers:
 * a logged-in doctor, a saved visit or a stored prescription. It then opens the main window and
 * clicks a menu item or button that opens a modal window. Dialogs are handled by WinForms timers
 * that fire inside that window's modal loop: wDialogu serves one window type, zOknami serves
 * several nested windows. Any message box that no handler picks is recorded in Komunikaty and
 * answered, so tests can assert on the messages shown or on their absence. The constructor empties
 * the prescription tables before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary> Prescriptions behind the login: written from a visit, printed, listed in their module. </summary>
    [Collection("Database")]
    public class PrescriptionTests
    {
        /// <summary>
        /// Adds the patient through the same model the caller uses and saves at once, so the visit
        /// or prescription built on it next points at a stored row.
        /// </summary>
        private static Patient pacjent(string nazwisko, SurgeryDataModel model)
        {
            var p = new Patient(nazwisko, "Ewa") { Pesel = "85010112345", Kod_NFZ = "07", Uprawnienia = "X", ChorobyPrzewlekle = "X" };
            model.Patients.Add(p);
            model.SaveChanges();
            return p;
        }

        /// <summary> Admin as a doctor (name and licence number go on each prescription). </summary>
        private static void zalogujLekarza()
        {
            // Logs in only when the current doctor is not already Admin. The three fields below
            // are set again on every call, because each prescription carries them and a test may
            // have changed them.
            if (User.CurrentDoctor?.Login != "Admin")
                Assert.True(OBDAVIA.Surgery.BusinessObjects.Helpers.UserHelper.SetUser("Admin", ""));
            User.CurrentDoctor.Imie = "Jan";
            User.CurrentDoctor.Nazwisko = "Lekarski";
            User.CurrentDoctor.Npwz = "1234567";
        }

        /// <summary>
        /// A new visit for a new patient, saved through the visit's own Zapisz, which must report
        /// success. The licence is reloaded before the login so that every test starts from the
        /// same licence state.
        /// </summary>
        private static Visit wizyta(string nazwisko)
        {
            // The value is discarded; reading Shared is what is needed here, so the shared test
            // data folder exists before the model opens.
            _ = TestDataFolder.Shared;
            OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika = new OBDAVIA.Surgery.Common.Licencja();
            OBDAVIA.Surgery.Common.Licencja.OtworzZPliku(OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika, OBDAVIA.Surgery.Common.ProgramConfig.CopyLicToAppDataFolder());
            zalogujLekarza();
            using (var model = new SurgeryDataModel())
            {
                var w = new Visit(pacjent(nazwisko, model));
                Assert.True(w.Zapisz(model));
                return w;
            }
        }

        /// <summary> A stored prescription of a new patient 'nazwisko' with one drug. </summary>
        private static long recepta(string nazwisko, string lek)
        {
            // Unlike wizyta, this loads no licence: it only logs in and writes a prescription with
            // one detail straight through the model, and returns its database id.
            _ = TestDataFolder.Shared;
            zalogujLekarza();
            using (var model = new SurgeryDataModel())
            {
                var r = new Prescription(pacjent(nazwisko, model));
                new PrescriptionDetail(r) { Nazwa = lek };
                model.Prescriptions.Add(r);
                model.SaveChanges();
                return r.Id;
            }
        }

        /// <summary>
        /// Static and shared by all tests and helpers; every test clears it first, so an assertion
        /// only sees the messages of its own run.
        /// </summary>
        private static readonly List<string> Komunikaty = new List<string>();

        /// <summary> Runs 'action'; when a window of type T opens, 'inDialog' works in it, then it is closed. </summary>
        private static void wDialogu<T>(System.Action action, Action<T> inDialog) where T : Form
        {
            // Two timers on different intervals. The first serves the window of type T; the second
            // answers any other window, such as a validation message raised while the first
            // handler is still running.
            using (var timer = new Timer { Interval = 100 })
            using (var inne = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // The main window is skipped because it is always open and visible while the
                    // tests run.
                    var okno = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is GoogleLikeMenu));
                    if (okno == null) return;
                    // Stopped while inDialog works, so a later tick cannot pick the same window
                    // again. After the window is closed it starts again, so a second window of
                    // type T is also served.
                    timer.Stop();
                    try { inDialog(okno); }
                    finally { okno.Close(); timer.Start(); }
                };
                // Any other window (a message) is recorded and closed.
                inne.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is GoogleLikeMenu) && !(f is T));
                    if (okno == null) return;
                    // Reads the non-public field "msgbox_text" by name. If the window's type has
                    // no such field, GetField gives null and only the title goes into the record.
                    Komunikaty.Add(okno.Text + ": " + okno.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(okno));
                    // Prefers the button whose DialogResult is No, so a question is declined;
                    // otherwise it clicks the first button, as for a plain OK message.
                    var przycisk = StartTests.All(okno).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.No)
                        ?? StartTests.All(okno).OfType<Button>().FirstOrDefault();
                    if (przycisk != null) przycisk.PerformClick(); else okno.Close();
                };
                timer.Start();
                inne.Start();
                action();
            }
        }

        private static void kliknij(Control okno, string tekst)
        {
            // Looks only at the top-level items of each ToolStrip, not at drop-down submenus.
            // First throws when no item has that text, which fails the test.
            StartTests.All(okno).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == tekst).PerformClick();
        }

        /// <summary>
        /// The menu items are reached by their non-public field names. Invoking BarItem's
        /// non-public OnLinkClicked acts like a click on the item without needing it on screen. A
        /// wrong name makes GetField return null and the call throw.
        /// </summary>
        private static void kliknij(GoogleLikeMenu menu, string nazwa)
        {
            var flagi = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var item = typeof(GoogleLikeMenu).GetField(nazwa, flagi).GetValue(menu);
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnLinkClicked", flagi).Invoke(item, null);
            // Lets the messages raised by the click, such as a module switch, be handled before
            // the caller looks at the window.
            Application.DoEvents();
        }

        /// <summary> Ids of the rows the module's list shows for the period link 'indeks' (0 today, 7 all). </summary>
        private static List<long> wiersze(GoogleLikeMenu menu, int indeks)
        {
            // The period links live in the navigation bar group named "pastNavBarGroup". Its
            // SelectedLinkIndex picks the period; per the helper's summary, 0 is today and 7 is
            // all.
            var grupa = StartTests.All(menu).OfType<DevExpress.XtraNavBar.NavBarControl>().First().Groups.First(x => x.Name == "pastNavBarGroup");
            // Reset first, so that setting 'indeks' is a change even when that link was already
            // selected, and the list is filtered again.
            grupa.SelectedLinkIndex = -1;
            grupa.SelectedLinkIndex = indeks;
            Application.DoEvents();
            // The module's active view is read after DoEvents, so the rows are those of the new
            // period.
            var widok = ((BaseView)StartTests.ActiveView(menu)).ColumnView;
            // Every row object is taken as a MainObject for its Id. For example, with two rows
            // whose ids are 5 and 9, the result is [5, 9] in grid order; the tests use these
            // positions as row handles.
            return Enumerable.Range(0, widok.RowCount).Select(i => ((MainObject)widok.GetRow(i)).Id).ToList();
        }

        /// <summary>
        /// First match by control name anywhere under 'okno'. A missing name throws and fails the
        /// test.
        /// </summary>
        private static T kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        /// <summary> Each test starts without prescriptions (the demo counts them). </summary>
        public PrescriptionTests()
        {
            // Details are deleted before the prescriptions they belong to, in one statement batch.
            TestDataFolder.Execute(TestDataFolder.Shared, "DELETE FROM prescription_details; DELETE FROM prescriptions");
        }

        private static string tekst(Form okno)
        {
            // The message text when the window has the non-public "msgbox_text" field as a string;
            // otherwise the window title, so a question can be matched by the text of either.
            return okno.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(okno) as string ?? okno.Text;
        }

        /// <summary>
        /// Runs 'action'; each window that one of 'obsluga' picks is worked in by it and then closed (windows opened
        /// inside are handled the same way). Any other window (a message) is recorded in Komunikaty and answered No.
        /// </summary>
        private static void zOknami(System.Action action, params (Func<Form, bool> jakie, Action<Form> zrob)[] obsluga)
        {
            // Windows already taken by any of the timers. A window is added before it is worked
            // on, so no other timer serves it twice.
            var obsluzone = new HashSet<Form>();
            // A timer's tick does not run again while it runs: one timer for each window level.
            var timery = Enumerable.Range(0, 4).Select(i => new Timer { Interval = 100 }).ToList();
            foreach (var timer in timery)
            {
                timer.Tick += (s, e) =>
                {
                    // LastOrDefault takes the most recently opened visible form. A window opened
                    // from inside a handler is therefore served before the one beneath it, which
                    // is still listed.
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is GoogleLikeMenu) && !obsluzone.Contains(f));
                    if (okno == null) return;
                    obsluzone.Add(okno);
                    // With no match, FirstOrDefault returns the default tuple, whose members are
                    // both null. The null check below relies on that.
                    var o = obsluga.FirstOrDefault(x => x.jakie(okno));
                    // An unexpected window is recorded as a message and answered No, so a test
                    // that expects no messages fails on it.
                    if (o.zrob == null)
                    {
                        Komunikaty.Add(tekst(okno));
                        odpowiedz(okno, DialogResult.No);
                        return;
                    }
                    // The window is closed only when the handler left it open. Pressing Save or
                    // Cancel in the handler usually closes it already.
                    try { o.zrob(okno); }
                    finally { if (!okno.IsDisposed && okno.Visible) okno.Close(); }
                };
                timer.Start();
            }
            try { action(); }
            finally { timery.ForEach(t => t.Dispose()); }
        }

        /// <summary>
        /// "Dodaj lek" adds a row and focuses it. The name is then written into the focused row's
        /// "Nazwa" cell, as if typed into the grid.
        /// </summary>
        private static void dodajLek(Form okno, string nazwa)
        {
            kliknij(okno, "Dodaj lek");
            var grid = pierwszaSiatka(okno);
            // Uses the first grid control in the window, which is taken to be the drugs grid.
            grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns.First(c => c.FieldName == "Nazwa"), nazwa);
        }

        private static void zapisz(Form okno)
        {
            kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
        }

        /// <summary> Clicks the message's button 'wynik' (Mono's buttons are named after it; else its first button). </summary>
        private static void odpowiedz(Form okno, DialogResult wynik)
        {
            // Compares the button text with the enum name, so DialogResult.No matches a button
            // captioned "No". When none matches, the first button is clicked; when there is no
            // button, the window is closed.
            var przycisk = StartTests.All(okno).OfType<Button>().FirstOrDefault(b => b.Text == wynik.ToString())
                ?? StartTests.All(okno).OfType<Button>().FirstOrDefault();
            if (przycisk != null) przycisk.PerformClick(); else okno.Close();
        }

        private static (Func<Form, bool>, Action<Form>) tak(string pytanie)
        {
            // A handler pair for zOknami. It picks the window whose message text contains
            // 'pytanie', records that text and answers Yes. That lets a test confirm one expected
            // question while others are still declined.
            return (f => tekst(f).Contains(pytanie), f => { Komunikaty.Add(tekst(f)); odpowiedz(f, DialogResult.Yes); });
        }

        private static GridView pierwszaSiatka(Control okno)
        {
            return (GridView)StartTests.All(okno).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
        }

        /// <summary> Focuses the row of the picker's grid whose row object 'jaki' picks and clicks "Wybierz". </summary>
        private static void wybierz(Form okno, Func<object, bool> jaki)
        {
            var widok = pierwszaSiatka(okno);
            // First throws when no row matches, so a missing patient or drug fails the test rather
            // than picking some other row.
            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => jaki(widok.GetRow(i)));
            StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == "Wybierz").PerformClick();
        }

        /// <summary> New ▸ prescription on the visit 'w' opened in the main window; 'wOknie' works in the prescription window. </summary>
        private static void nowaZWizyty(GoogleLikeMenu menu, Visit w, Action<Form> wOknie, params (Func<Form, bool>, Action<Form>)[] inne)
        {
            zalogujLekarza();
            // Opening the visit first gives the new prescription its patient and visit. DoEvents
            // lets that view show before the menu item is clicked.
            GoogleLikeMenu.ShowVisitView(w.Id);
            Application.DoEvents();
            // The prescription window handler goes first, so it wins for PrescriptionForm. The
            // handlers in 'inne' serve windows opened from inside it.
            zOknami(() => kliknij(menu, "nowaReceptaBarButtonItem"), new[] { ((Func<Form, bool>)(f => f is PrescriptionForm), wOknie) }.Concat(inne).ToArray());
        }

        /// <summary>
        /// wDialogu with no handler of its own for messages is enough here, because a successful
        /// save shows no message; any message would be recorded and fail the Empty check.
        /// </summary>
        [Fact]
        public void New_prescription_from_a_visit_is_saved_with_its_drugs()
        {
            Komunikaty.Clear();
            var w = wizyta("Receptowa");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                GoogleLikeMenu.ShowVisitView(w.Id);
                // The whole handler runs while the prescription window is modal. Pressing Save is
                // expected to store the prescription and close the window.
                wDialogu<PrescriptionForm>(() => kliknij(menu, "nowaReceptaBarButtonItem"), okno =>
                {
                    kliknij(okno, "Dodaj lek");
                    var grid = (GridView)StartTests.All(okno).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
                    grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns.First(c => c.FieldName == "Nazwa"), "Amoksycylina 500 mg");
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                });
            }
            Assert.Empty(Komunikaty);
            var zapisana = Prescription.Wyszukaj.WgWizyty((int)w.Id).Single();
            // Compares the words of the name sorted, so the test passes whichever order surname
            // and first name are stored in. "A B" and "B A" both sort to [A, B].
            Assert.Equal("Receptowa Ewa".Split(' ').OrderBy(x => x), zapisana.PacjentNazwa.Split(' ').OrderBy(x => x));
            Assert.Equal("Amoksycylina 500 mg", zapisana.PrescriptionDetails.Single().Nazwa);
        }
    
        [Fact]
        public void Prescriptions_module_lists_by_period_prints_each_selected_patients_drugs_and_deletes()
        {
            Komunikaty.Clear();
            long a = recepta("Pierwsza", "Ibuprofen 200 mg"), b = recepta("Druga", "Paracetamol 500 mg");
            // Moves b forty days back. The "today" period then shows a but not b, while the "all"
            // period shows both.
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE prescriptions SET Data = datetime('now', '-40 days') WHERE id = " + b);
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulReceptyBarButtonItem");
                var view = Assert.IsType<PrescriptionsView>(StartTests.ActiveView(menu));
                // a was written today, so it must be in the today list; b, dated forty days back,
                // must not be.
                Assert.Contains(a, wiersze(menu, 0));
                Assert.DoesNotContain(b, wiersze(menu, 0));
                var wszystkie = wiersze(menu, 7);
                Assert.Contains(b, wszystkie);

                var widok = (GridView)view.ColumnView;
                // Both rows selected in the list, as with Ctrl+click, then the main window's print button.
                var siatka = StartTests.All(widok.GridControl).OfType<DataGridView>().Single();
                // Rows are selected by their position in the "all" list, which is the filter left
                // active by the last wiersze call.
                siatka.Rows[wszystkie.IndexOf(a)].Selected = true;
                siatka.Rows[wszystkie.IndexOf(b)].Selected = true;
                var strony = new List<string>();
                // The print button opens the print options window; its "Podgląd" button opens the
                // preview, which a second timer serves while the first handler is still inside the
                // click.
                zOknami(() => kontrolka<SimpleButton>(menu, "printSimpleButton").PerformClick(),
                    (f => f is ReceptaWydrukParametry, okno => StartTests.All(okno).OfType<SimpleButton>().First(x => x.Text == "Podgląd").PerformClick()),
                    (f => f.GetType().Name == "ReportPreviewForm", okno =>
                    {
                        // The report is read from the preview's non-public field "_report". The
                        // text of every page is kept, so each patient's page can be checked on its
                        // own.
                        var wydruk = (XtraReport)okno.GetType().GetField("_report", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(okno);
                        strony.AddRange(Enumerable.Range(0, wydruk.PageCount).Select(i => wydruk.GetPageText(i)));
                    }));
                Assert.Empty(Komunikaty);
                Assert.Contains(strony, t => t.Contains("Pierwsza") && t.Contains("Ibuprofen 200 mg") && !t.Contains("Paracetamol"));
                Assert.Contains(strony, t => t.Contains("Druga") && t.Contains("Paracetamol 500 mg") && !t.Contains("Ibuprofen"));

                // Usun removes the focused row, so b is focused by its position in the "all" list.
                widok.FocusedRowHandle = wszystkie.IndexOf(b);
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Any modal window, such as the delete confirmation, gets DialogResult
                        // Yes, which closes it. The timer keeps doing so until Usun returns.
                        var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (okno != null) okno.DialogResult = DialogResult.Yes;
                    };
                    timer.Start();
                    view.Usun();
                }
                Assert.DoesNotContain(b, wiersze(menu, 7));
            }
            // Checks the database as well as the list. The cast to int follows the signature of
            // Recepta.
            Assert.Null(Prescription.Wyszukaj.Recepta((int)b));
        }
    
        [Fact]
        public void A_prescription_without_a_patient_is_not_saved()
        {
            Komunikaty.Clear();
            // The visit is used only for the licence load and login that wizyta performs. The new
            // prescription below is opened from the module, not from this visit, so it has no
            // patient.
            _ = wizyta("Bezpacjenta");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                kliknij(menu, "modulReceptyBarButtonItem");
                wDialogu<PrescriptionForm>(() => kliknij(menu, "nowaReceptaBarButtonItem"), okno =>
                {
                    kliknij(okno, "Dodaj lek");
                    var grid = (GridView)StartTests.All(okno).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
                    grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns.First(c => c.FieldName == "Nazwa"), "Lek bez pacjenta");
                    kontrolka<SimpleButton>(okno, "simpleButtonZapisz").PerformClick();
                    // Save fails validation and the window stays open, so Cancel closes it. The
                    // validation message itself is recorded by wDialogu's second timer.
                    kontrolka<SimpleButton>(okno, "simpleButtonAnuluj").PerformClick();
                });
            }
            // The check looks for part of the expected text, so any surrounding wording of the
            // message still matches.
            Assert.Contains(Komunikaty, k => k.Contains("PESEL pacjenta musi być podany"));
            Assert.Equal(0L, TestDataFolder.Scalar(TestDataFolder.Shared, "SELECT COUNT(*) FROM prescription_details WHERE nazwa = 'Lek bez pacjenta'"));
        }
    
        [Fact]
        public void New_prescription_past_the_demo_limit_is_refused()
        {
            Komunikaty.Clear();
            var w = wizyta("Demowa");
            // Eleven rows are inserted directly with SQL, so they are counted without going
            // through the application. The patient id and names in them are placeholders that no
            // assertion reads.
            for (int i = 0; i < 11; i++)
                TestDataFolder.Execute(TestDataFolder.Shared, "INSERT INTO prescriptions (Data, pacjent_id, pacjent_nazwa, nfz, uprawnienia, choroby_przewlekle, lekarz, lekarz_nwz) VALUES (datetime('now'), 1, 'P', '07', 'X', 'X', 'L', '1')");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno => { dodajLek(okno, "Lek ponad limit"); zapisz(okno); });
            // The refusal must show a message naming "DEMO" and "recept", and nothing may be
            // stored for the visit.
            Assert.Contains(Komunikaty, k => k.Contains("DEMO") && k.Contains("recept"));
            Assert.Empty(Prescription.Wyszukaj.WgWizyty((int)w.Id));
        }

        [Fact]
        public void A_prescription_without_a_visit_gets_the_patient_picked_in_the_search()
        {
            Komunikaty.Clear();
            // Only the id of the patient that wizyta created is kept. The new prescription is
            // opened from the module without a visit and gets that patient through the search
            // window.
            long pacjentId = wizyta("Szukana").PacjentId.Value;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                kliknij(menu, "modulReceptyBarButtonItem");
                // The search window opens from inside the prescription window's handler. Another
                // zOknami timer picks it and chooses the patient, and only then do the next steps
                // run.
                zOknami(() => kliknij(menu, "nowaReceptaBarButtonItem"),
                    (f => f is PrescriptionForm, okno =>
                    {
                        kontrolka<SimpleButton>(okno, "simpleButtonWybierzPacjenta").PerformClick();
                        dodajLek(okno, "Lek dla szukanej");
                        zapisz(okno);
                    }),
                    (f => f is OBDAVIA.Surgery.Find.PatienFind, okno => wybierz(okno, r => ((Patient)r).Id == pacjentId)));
            }
            Assert.Empty(Komunikaty);
            // The constructor emptied the table, so the only row is the one saved here, and the
            // scalar is its patient.
            Assert.Equal(pacjentId, (long)TestDataFolder.Scalar(TestDataFolder.Shared, "SELECT pacjent_id FROM prescriptions"));
        }
    
        private static Prescription zapisanaDoWizyty(Visit w)
        {
            return Prescription.Wyszukaj.WgWizyty((int)w.Id).Single();
        }

        private static void wpisz(Control okno, string nazwa, object wartosc)
        {
            // Focus comes first so that editor's events run as on user input, before the value is
            // set.
            var edytor = kontrolka<BaseEdit>(okno, nazwa);
            edytor.Focus();
            edytor.EditValue = wartosc;
        }

        [Fact]
        public void A_compounded_drug_is_saved_with_its_ingredients()
        {
            Komunikaty.Clear();
            var w = wizyta("Recepturowa");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    kliknij(okno, "Lek recepturowy");
                    // In the compounded-drug mode these two editors hold the drug's form and its
                    // basis. The test expects them in Nazwa and RecepturaBasis.
                    wpisz(okno, "comboBoxEdit1", "Maść");
                    wpisz(okno, "memoExEdit2", "Vaselinum");
                    zapisz(okno);
                });
            var lek = zapisanaDoWizyty(w).PrescriptionDetails.Single();
            // A compounded drug is flagged Tak in Receptura. The value typed into the combo
            // becomes the name, and the memo text becomes the basis.
            Assert.Equal((Consts.TakNie.Tak, "Maść", "Vaselinum"), (lek.Receptura, lek.Nazwa, lek.RecepturaBasis));
        }

        [Fact]
        public void A_reimbursed_drug_comes_with_its_description_and_payment_level_and_full_payment_is_not_offered()
        {
            Komunikaty.Clear();
            recepta("Dawna", "Metformax 500");
            recepta("Dawna", "Pelnoplatny 1");
            // The two earlier drugs get payment levels directly in the database: one "30%" with a
            // dosage description, the other "100%".
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE prescription_details SET odplatnosc = '30%', opis = '1 tabl. 2 x dziennie' WHERE nazwa = 'Metformax 500'");
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE prescription_details SET odplatnosc = '100%' WHERE nazwa = 'Pelnoplatny 1'");
            var w = wizyta("Refundowana");
            var oferowane = new List<string>();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno => { kliknij(okno, "Refundowany"); zapisz(okno); },
                    (f => f is OBDAVIA.Surgery.Find.RefundFind, okno =>
                    {
                        var widok = pierwszaSiatka(okno);
                        // Records every drug the search offers, so the test can check what is left
                        // out as well as what is picked.
                        oferowane.AddRange(Enumerable.Range(0, widok.RowCount).Select(i => ((OBDAVIA.Surgery.Find.RefundFind.LekRefundowany)widok.GetRow(i)).Nazwa));
                        wybierz(okno, r => ((OBDAVIA.Surgery.Find.RefundFind.LekRefundowany)r).Nazwa == "Metformax 500");
                    }));
            // The "100%" drug must not be offered, while the "30%" one must come with its
            // description and payment level.
            Assert.DoesNotContain("Pelnoplatny 1", oferowane);
            var lek = zapisanaDoWizyty(w).PrescriptionDetails.Single();
            Assert.Equal(("Metformax 500", "1 tabl. 2 x dziennie", "30%"), (lek.Nazwa, lek.Opis, lek.Odplatnosc));
        }

        [Fact]
        public void A_deleted_drug_is_not_saved_and_the_rest_are_renumbered()
        {
            Komunikaty.Clear();
            var w = wizyta("Usuwajaca");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    dodajLek(okno, "Pierwszy lek");
                    dodajLek(okno, "Drugi lek");
                    // Focusing row 0 makes "Usuń lek" remove the first drug; its confirmation
                    // question is answered Yes by the tak handler.
                    pierwszaSiatka(okno).FocusedRowHandle = 0;
                    kliknij(okno, "Usuń lek");
                    zapisz(okno);
                }, tak("Czy usunąć wybrane lekarstwo?"));
            var lek = zapisanaDoWizyty(w).PrescriptionDetails.Single();
            // The remaining drug was second and must now carry number 1 in Lp.
            Assert.Equal(("Drugi lek", 1), (lek.Nazwa, lek.Lp));
        }

        [Fact]
        public void A_drug_name_is_added_to_the_dictionary_from_its_editor()
        {
            Komunikaty.Clear();
            var w = wizyta("Slownikowa");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    kliknij(okno, "Dodaj lek");
                    var edytor = (ComboBoxEdit)pierwszaSiatka(okno).ActiveEditor;
                    edytor.Text = "Lek do słownika";
                    // The "+" button sits inside the grid's active combo editor. Its question is
                    // answered Yes, and the success message that follows is recorded and answered
                    // No.
                    StartTests.All(edytor).OfType<Button>().First(b => b.Text == "+").PerformClick();
                }, tak("Czy dodać bieżący tekst do słownika?"));
            // Part of the success text is enough, since the message is recorded by zOknami's
            // default branch.
            Assert.Contains(Komunikaty, k => k.Contains("zakończyło się powodzeniem"));
            Assert.Contains("Lek do słownika", DictText.ListaNazw(Visit_Detail.Typ.Recepta));
        }

        /// <summary> On the drugs toolbar the "Odpłatność:" caption stands before its combo, not over it. </summary>
        [Fact]
        public void The_payment_level_caption_of_the_drugs_toolbar_stands_before_its_combo()
        {
            var w = wizyta("Pasek");
            bool widoczna = false;
            System.Drawing.Rectangle etykieta = default, combo = default;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    // Only the "Odpłatność:" label whose parent's parent is a ToolStrip is taken,
                    // which excludes a label of that text elsewhere in the window. Its sibling
                    // editor is the combo.
                    var napis = StartTests.All(okno).OfType<Label>().First(l => l.Text == "Odpłatność:" && l.Parent.Parent is ToolStrip);
                    (widoczna, etykieta, combo) = (napis.Visible, napis.Bounds, napis.Parent.Controls.OfType<BaseEdit>().Single().Bounds);
                });
            // The label must be visible and end at or before the combo's left edge. A label from
            // 10 to 70 before a combo at 72 passes; a right edge of 80 fails. The two rectangles
            // are the failure message.
            Assert.True(widoczna && etykieta.Right <= combo.Left, etykieta + " " + combo);
        }

        [Fact]
        public void The_default_payment_level_is_kept_for_the_doctor_and_given_to_new_drugs()
        {
            Komunikaty.Clear();
            var w = wizyta("Ryczaltowa");
            string dotad = User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc;
            try
            {
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                    nowaZWizyty(menu, w, okno =>
                    {
                        // The option's editor sits in the "Opcje" menu, outside the window's controls.
                        var kontrola = StartTests.All(okno).OfType<PrescriptionControl>().Single();
                        // The option's editor is a BarEditItem kept in PrescriptionControl's
                        // non-public field "barEditItem1". Setting EditValue on it changes the
                        // default payment level, as picking it in the menu does.
                        var pozycja = (DevExpress.XtraBars.BarEditItem)typeof(PrescriptionControl)
                            .GetField("barEditItem1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(kontrola);
                        pozycja.EditValue = "R";
                        dodajLek(okno, "Lek ryczałtowy");
                        zapisz(okno);
                    });
                Assert.Equal("R", zapisanaDoWizyty(w).PrescriptionDetails.Single().Odplatnosc);
                Assert.Equal("R", User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc);
            }
            finally
            {
                // Restores and saves the doctor's earlier default in finally, so later tests do
                // not get "R" for their new drugs when this one fails.
                User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc = dotad;
                User.CurrentDoctor.Zapisz();
            }
        }

        [Fact]
        public void Drugs_are_copied_from_an_earlier_prescription_of_the_patient()
        {
            Komunikaty.Clear();
            var w = wizyta("Kopiowana");
            using (var model = new SurgeryDataModel())
            {
                // The earlier prescription is stored through the model for the visit's patient, so
                // the "Z innej recepty" list can offer it.
                var dawna = new Prescription(model.Patients.Find(w.PacjentId));
                new PrescriptionDetail(dawna) { Nazwa = "Lek z dawnej recepty", SposobDawkowania = "1 x 1" };
                model.Prescriptions.Add(dawna);
                model.SaveChanges();
            }
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno => { kliknij(okno, "Z innej recepty"); zapisz(okno); },
                    (f => f is OBDAVIA.Surgery.Find.PrescriptionsList, okno =>
                    {
                        // The list may fill after the window shows, so messages are pumped for up
                        // to ten seconds until rows appear. After that, wybierz throws if the list
                        // is still empty.
                        var koniec = DateTime.Now.AddSeconds(10);
                        while (pierwszaSiatka(okno).RowCount == 0 && DateTime.Now < koniec) Application.DoEvents();
                        wybierz(okno, r => true);
                    }));
            var lek = zapisanaDoWizyty(w).PrescriptionDetails.Single();
            Assert.Equal(("Lek z dawnej recepty", "1 x 1"), (lek.Nazwa, lek.SposobDawkowania));
        }

        [Fact]
        public void Cancel_closes_the_prescription_without_saving_or_asking()
        {
            Komunikaty.Clear();
            var w = wizyta("Anulowana");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    dodajLek(okno, "Lek anulowany");
                    kontrolka<SimpleButton>(okno, "simpleButtonAnuluj").PerformClick();
                    // Cancel must hide the window at once; the empty Komunikaty checked afterwards
                    // shows that no question was asked.
                    Assert.False(okno.Visible);
                });
            Assert.Empty(Komunikaty);
            Assert.Empty(Prescription.Wyszukaj.WgWizyty((int)w.Id));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void The_preview_of_either_layout_shows_the_patient_the_provider_and_the_drug(bool wzor2012)
        {
            Komunikaty.Clear();
            var w = wizyta("Drukowana");
            // The name used on the printout is set for this test and restored in finally, so that
            // a failed assertion does not leave it for other tests.
            string dotad = Parameter.Instance.SpNazwa, strona = null;
            Parameter.Instance.SpNazwa = "Przychodnia Pod Lipami";
            try
            {
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                    nowaZWizyty(menu, w, okno =>
                    {
                        dodajLek(okno, "Amlodypina 5 mg");
                        kontrolka<SimpleButton>(okno, "simpleButtonWydruk").PerformClick();
                    },
                    (f => f is ReceptaWydrukParametry, okno =>
                    {
                        // The option whose caption starts with "Wzór" selects the layout. The
                        // theory runs with it checked and unchecked, and both pages must show the
                        // same data.
                        StartTests.All(okno).OfType<CheckEdit>().First(c => c.Properties.Caption.StartsWith("Wzór")).Checked = wzor2012;
                        StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == "Podgląd").PerformClick();
                    }),
                    (f => f.GetType().Name == "ReportPreviewForm", okno =>
                    {
                        var wydruk = (XtraReport)okno.GetType().GetField("_report", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(okno);
                        // Only the first page is read; the one drug, the patient and the provider
                        // name are expected there.
                        strona = wydruk.GetPageText(0);
                    }));
            }
            finally
            {
                Parameter.Instance.SpNazwa = dotad;
            }
            Assert.Empty(Komunikaty);
            Assert.Contains("Drukowana", strona);
            Assert.Contains("Przychodnia Pod Lipami", strona);
            Assert.Contains("Amlodypina 5 mg", strona);
        }

        [Fact]
        public void A_prescription_that_fails_to_save_is_not_printed()
        {
            Komunikaty.Clear();
            // Counts how often the print options window opens. With no patient the save must fail,
            // so printing must not start.
            int wydruki = 0;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                kliknij(menu, "modulReceptyBarButtonItem");
                zOknami(() => kliknij(menu, "nowaReceptaBarButtonItem"),
                    (f => f is PrescriptionForm, okno =>
                    {
                        dodajLek(okno, "Lek bez zapisu");
                        kontrolka<SimpleButton>(okno, "simpleButtonWydruk").PerformClick();
                        kontrolka<SimpleButton>(okno, "simpleButtonAnuluj").PerformClick();
                    }),
                    (f => f is ReceptaWydrukParametry, okno => wydruki++));
            }
            // No print window opened, and the save failure shows the same missing-PESEL message as
            // a plain save.
            Assert.Equal(0, wydruki);
            Assert.Contains(Komunikaty, k => k.Contains("PESEL pacjenta musi być podany"));
        }

        [Fact]
        public void The_prescription_window_opens_in_the_size_it_was_left_in()
        {
            Komunikaty.Clear();
            var w = wizyta("Rozmiarowa");
            var rozmiar = new System.Drawing.Size(1010, 730);
            var potem = System.Drawing.Size.Empty;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // The window is resized inside the first run and closed by zOknami. The second run
                // opens a new window and reads its size.
                nowaZWizyty(menu, w, okno => okno.Size = rozmiar);
                // Reads the size of the freshly opened window; it must equal the size the first
                // window was closed with.
                nowaZWizyty(menu, w, okno => potem = okno.Size);
            }
            Assert.Equal(rozmiar, potem);
        }

        [Fact]
        public void A_new_patient_written_from_the_prescription_is_its_patient()
        {
            Komunikaty.Clear();
            _ = wizyta("Inna");
            // The demo takes no more than ten patients.
            TestDataFolder.Execute(TestDataFolder.Shared, "DELETE FROM patients");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                kliknij(menu, "modulReceptyBarButtonItem");
                // "simpleButtonNowyPacjent" opens the patient card while the prescription window
                // is open. The card is served by the second handler and saved, and then the NFZ
                // code, the drug and the save follow in the first.
                zOknami(() => kliknij(menu, "nowaReceptaBarButtonItem"),
                    (f => f is PrescriptionForm, okno =>
                    {
                        kontrolka<SimpleButton>(okno, "simpleButtonNowyPacjent").PerformClick();
                        wpisz(okno, "lookUpEditNfz", "07");
                        dodajLek(okno, "Lek nowej pacjentki");
                        zapisz(okno);
                    }),
                    (f => f is PatientViewForm, okno =>
                    {
                        var karta = StartTests.All(okno).OfType<PatientView>().Single();
                        wpisz(karta, "nazwiskoTextEdit", "Nowakowska");
                        wpisz(karta, "imieTextEdit", "Ewa");
                        wpisz(karta, "peselButtonEdit", "85010112345");
                        StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == "Zapisz").PerformClick();
                    }));
            }
            // The constructor emptied the prescriptions, so the single row's patient must be the
            // one created from the card, found by surname.
            Assert.Equal(Patient.Klienci().Single(p => p.Nazwisko == "Nowakowska").Id, (long)TestDataFolder.Scalar(TestDataFolder.Shared, "SELECT pacjent_id FROM prescriptions"));
        }

        [Fact]
        public void The_patient_opened_from_the_prescription_and_changed_is_changed_on_it()
        {
            Komunikaty.Clear();
            var w = wizyta("Otwierana");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                nowaZWizyty(menu, w, okno =>
                {
                    kontrolka<SimpleButton>(okno, "simpleButtonOtworzPacjenta").PerformClick();
                    dodajLek(okno, "Lek otwartej");
                    zapisz(okno);
                },
                (f => f is PatientViewForm, okno =>
                {
                    wpisz(StartTests.All(okno).OfType<PatientView>().Single(), "nazwiskoTextEdit", "Zmieniona");
                    StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == "Zapisz").PerformClick();
                }));
            Assert.Contains("Zmieniona", zapisanaDoWizyty(w).PacjentNazwa);
        }
    
        [Fact]
        public void A_prescription_deleted_elsewhere_opens_from_the_list_shown_before_as_a_new_one()
        {
            Komunikaty.Clear();
            long usunieta = recepta("Usunieta", "Lek usunięty");
            long otwarta = -1;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulReceptyBarButtonItem");
                var lista = (BaseView)StartTests.ActiveView(menu);
                // The focused row is set from the "all" list before the rows are deleted, so the
                // list still shows the prescription when OpenOne runs.
                lista.ColumnView.FocusedRowHandle = wiersze(menu, 7).IndexOf(usunieta);
                // Another workstation deletes it while the list still shows it.
                TestDataFolder.Execute(TestDataFolder.Shared, "DELETE FROM prescription_details; DELETE FROM prescriptions");
                // OpenOne acts on the row that is still focused. The window it opens reports the
                // id of the prescription it is editing.
                zOknami(() => lista.OpenOne(),
                    (f => f is PrescriptionForm, okno => otwarta = StartTests.All(okno).OfType<PrescriptionControl>().Single().CurrentRecepta.Id));
            }
            // Id 0 means the window holds a prescription that is not stored, rather than the
            // deleted one or an error.
            Assert.Equal(0, otwarta);
        }

        [Fact]
        public void The_main_windows_print_button_offers_the_focused_prescription_of_the_module()
        {
            Komunikaty.Clear();
            long a = recepta("Obok", "Lek obok"), b = recepta("Wskazana", "Lek wskazany");
            var oferowane = new List<string>();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulReceptyBarButtonItem");
                var wszystkie = wiersze(menu, 7);
                ((BaseView)StartTests.ActiveView(menu)).ColumnView.FocusedRowHandle = wszystkie.IndexOf(b);
                // The print options list shows a checked entry for each prescription offered. Only
                // the focused one, b, may be checked, even though a is also in the list.
                zOknami(() => kontrolka<SimpleButton>(menu, "printSimpleButton").PerformClick(),
                    (f => f is ReceptaWydrukParametry, okno => oferowane.AddRange(StartTests.All(okno).OfType<CheckedListBox>().Single().CheckedItems.Cast<object>().Select(x => x.ToString()))));
            }
            Assert.Contains("Wskazana", Assert.Single(oferowane));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Without_the_provider_option_and_on_blanks_only_the_data_is_printed(bool wzor2012)
        {
            Parameter.Instance.SpNazwa = "Przychodnia Pod Lipami";
            long id = recepta("Blankietowa", "Lek na blankiecie");
            string strona;
            // The options window is built directly for the single stored id, without the main
            // window, and shown so that its controls exist.
            using (var okno = new ReceptaWydrukParametry(new List<long> { id }))
            {
                okno.Show();
                CheckEdit opcja(string poczatek) => StartTests.All(okno).OfType<CheckEdit>().First(c => c.Properties.Caption.StartsWith(poczatek));
                opcja("Wzór").Checked = wzor2012;
                // With the option starting "Nadrukuj" off and the one starting "Druk na gotowych"
                // on, the page must hold only the patient and drug data.
                opcja("Nadrukuj").Checked = false;
                opcja("Druk na gotowych").Checked = true;
                using (XtraReport wydruk = okno.UtworzWydruk())
                    strona = wydruk.GetPageText(0);
            }
            Assert.Contains("Blankietowa", strona);
            Assert.Contains("Lek na blankiecie", strona);
            // Neither the provider name set above nor the word "Recepta" may appear on the page
            // for either layout.
            Assert.DoesNotContain("Przychodnia Pod Lipami", strona);
            Assert.DoesNotContain("Recepta", strona);
        }
    }
}
