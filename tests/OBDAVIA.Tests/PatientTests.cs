/*
 * Drives the patients module and the patient card through the real main window, then checks what
 * was stored. Each test first empties the shared patients table with usunWszystkich and may seed
 * rows straight through the data model with dodaj. It then opens the main window and acts on its
 * controls as a user would: wybierz picks navigation items, wpisz and kliknij type and press
 * buttons, and przycisk clicks editor buttons. Any window opened along the way is caught by
 * wOknach, which polls for it on a timer while the action runs. Results are read back through
 * Patient.Klienci or from the grid of the active view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// The patients module and the patient card, from the main window.
    /// </summary>
    [Collection("Database")]
    public class PatientTests
    {
        /// <summary>
        /// Reads every row of the view's grid using indexes 0 to RowCount-1 as row handles, casting
        /// each to Patient. The result therefore follows the view's current filter, and the cast
        /// throws if the view holds rows of another type.
        /// </summary>
        private static List<Patient> rows(BaseView view)
        {
            return Enumerable.Range(0, view.ColumnView.RowCount).Select(i => (Patient)view.ColumnView.GetRow(i)).ToList();
        }

        /// <summary> Picks an item of the main window's "Pacjenci" navigation group, as a click on it does. </summary>
        private static void wybierz(GoogleLikeMenu menu, int pozycja)
        {
            // The tests use item 0 for the full list and item 2 for the VIP list. They select 3
            // and then 0 so that 0 is picked anew. First throws if no group has this caption.
            StartTests.All(menu).OfType<NavBarControl>().SelectMany(n => n.Groups.Cast<NavBarGroup>())
                .First(g => g.Caption == "Pacjenci").SelectedLinkIndex = pozycja;
        }

        /// <summary> Types into an editor of the card as a user does: the editor has the focus while its value changes. </summary>
        private static void wpisz(Control card, string editor, object value)
        {
            // Looks the editor up by its control Name anywhere in the card's control tree. First
            // throws if the name is missing, and the cast throws if the control is not a BaseEdit.
            var edit = (BaseEdit)StartTests.All(card).First(c => c.Name == editor);
            // Focus comes first, then the value, so any handler that checks which editor has the
            // focus sees this one.
            edit.Focus();
            edit.EditValue = value;
        }

        /// <summary> Clicks button 'index' of a button editor of the card. </summary>
        private static void przycisk(Control card, string editor, int index)
        {
            var edit = StartTests.All(card).First(c => c.Name == editor);
            // The editor's buttons are WinForms Button children whose Tag is the EditorButton, and
            // index is that EditorButton.Index. The tests use 1 for the guardian "+" and for
            // dictionary add, and 2 for dictionary remove.
            StartTests.All(edit).OfType<Button>().First(b => ((EditorButton)b.Tag).Index == index).PerformClick();
        }

        private static void dodaj(Patient p)
        {
            // Each call uses its own short-lived model, so the row is committed before the main
            // window opens. pacjentZWizyta reads p.Id afterwards and relies on the key having been
            // set by this save.
            using (var model = new SurgeryDataModel())
            {
                model.Patients.Add(p);
                model.SaveChanges();
            }
        }

        private static void usunWszystkich()
        {
            // Empties the whole patients table of the shared test database with plain SQL.
            // Contractors are stored as Patient rows too, as the demo-limit test shows, so they go
            // as well. Every test calls this first, so it starts from an empty table whatever the
            // previous test left.
            TestDataFolder.Execute(TestDataFolder.Shared, "delete from patients");
        }

        /// <summary>
        /// Runs 'action' while every window it opens (other than the main window) is handed to 'odpowiedz'
        /// (default: closed); returns the captions of those windows.
        /// </summary>
        private static List<string> wOknach(Form menu, System.Action action, Action<Form> odpowiedz = null)
        {
            // Collects the caption of each caught window in the order the windows appeared.
            var shown = new List<string>();
            // A WinForms Timer ticks on the UI thread only while messages are pumped. A modal
            // dialog opened by action runs its own message loop, so the tick handler gets to see
            // and answer a window that would otherwise block action until it closed.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any visible open form other than the main window counts as the dialog; the
                    // first such form in Application.OpenForms order is taken.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != menu && f.Visible);
                    // No dialog yet, so the handler waits for the next tick.
                    if (dialog == null) return;
                    // Polling stops while the window is answered, so a tick pumped during
                    // odpowiedz cannot catch the same window again while it is still visible.
                    timer.Stop();
                    // The caption is recorded before answering. Tests compare these captions, for
                    // example the one "Uwaga" of the demo limit, or "Odpowiedz" then
                    // "Potwierdzenie" for a dictionary removal.
                    shown.Add(dialog.Text);
                    (odpowiedz ?? (f => f.Close()))(dialog);
                    // Polling restarts, so a second window raised after the first, such as a
                    // confirmation following a question, is caught too.
                    timer.Start();
                };
                // The timer must be running before action starts, because a modal window opened by
                // action does not return control until it closes.
                timer.Start();
                // action runs synchronously, so windows are caught only while it runs; once it
                // returns, nothing more is captured and the using disposes the timer.
                action();
            }
            // An empty list means no window opened; tests assert this for a save that raised no
            // message.
            return shown;
        }

        /// <summary> The card's "Dane opiekunów" layout group. </summary>
        private static LayoutControlGroup grupaOpiekunow(Control card)
        {
            // Searches the items of every LayoutControl on the card for the group with the
            // guardians caption. Callers set Expanded on it directly and then call
            // Application.DoEvents, so the layout is redone before controls are measured or
            // clicked.
            return StartTests.All(card).OfType<LayoutControl>().SelectMany(l => l.Items).OfType<LayoutControlGroup>().First(g => g.Text == "Dane opiekunów");
        }

        private static void kliknij(Form menu, string przycisk)
        {
            // The button is looked up in the main window, so Save, Cancel and Print are the main
            // window's buttons, not the card's.
            var button = (SimpleButton)StartTests.All(menu).First(c => c.Name == przycisk);
            // Focusing the button takes the focus from the last typed editor first, so the click
            // comes after that editor has lost focus, as with a real mouse click.
            button.Focus();
            button.PerformClick();
        }

        /// <summary> New patient from the patients module: fills the card and presses the main window's Save; returns the captions of the dialogs shown. </summary>
        private static List<string> nowyPacjent(GoogleLikeMenu menu, string nazwisko, string pesel, string rodzaj = null, string pierwszaKarta = null)
        {
            // Returns whether the module opened a new card; the test fails here if it refuses.
            Assert.True(((BaseView)StartTests.ActiveView(menu)).OnNewPatientClicked());
            // The new card replaces the list as the main window's active view; IsType both checks
            // and casts it.
            var card = Assert.IsType<PatientView>(StartTests.ActiveView(menu));
            // Activates the main window so the focus set by wpisz and kliknij lands within the
            // active window.
            menu.Activate();
            wpisz(card, "nazwiskoTextEdit", nazwisko);
            wpisz(card, "imieTextEdit", "Jan");
            // The identity-number kind is set before the number, so the number is judged by that
            // kind. Left null, the card keeps its default and the number is checked as a PESEL, as
            // the invalid-PESEL test shows.
            if (rodzaj != null) wpisz(card, "rodzajPeselLookUpEdit", rodzaj);
            wpisz(card, "peselButtonEdit", pesel);
            // Only the first patient of the card-numbering test types a card number; later
            // patients get theirs assigned.
            if (pierwszaKarta != null) wpisz(card, "buttonEditNumerKarty", pierwszaKarta);
            // The save runs inside wOknach so any message it raises is captured. The returned
            // captions are the caller's evidence of a refusal or a warning.
            return wOknach(menu, () => kliknij(menu, "saveSimpleButton"));
        }

        [Fact]
        public void A_new_patient_with_a_valid_pesel_is_saved_and_listed_among_the_active()
        {
            usunWszystkich();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                Assert.Empty(nowyPacjent(menu, "Kowalski", "44051401359"));
                // Saved is the card's flag that the save went through, and no window appeared on
                // the way.
                Assert.True(((PatientView)StartTests.ActiveView(menu)).Saved);

                wybierz(menu, 3);
                wybierz(menu, 0);
                var list = (BaseView)StartTests.ActiveView(menu);
                Assert.IsType<PatientsView>(list);
                // The list must hold exactly the one saved patient, with surname and number joined
                // by a space.
                Assert.Equal("Kowalski 44051401359", string.Join(",", rows(list).Select(p => p.Nazwisko + " " + p.Pesel)));
            }
        }

        /// <summary> The module's "Nazwa" column names each patient as the program forms it: one saved on the card and one stored before with no name. </summary>
        [Fact]
        public void The_modules_name_column_names_each_patient()
        {
            usunWszystkich();
            dodaj(new Patient("Starszy", "Adam"));
            // Clears the stored Nazwa of the seeded row, so the column must still produce a name
            // for a row that has none.
            TestDataFolder.Execute(TestDataFolder.Shared, "update patients set nazwa = null");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                Assert.Empty(nowyPacjent(menu, "Kowalski", "44051401359"));
                wybierz(menu, 3);
                wybierz(menu, 0);
                var lista = ((BaseView)StartTests.ActiveView(menu)).ColumnView;
                var nazwa = lista.Columns.First(c => c.FieldName == "Nazwa");
                // Both rows show surname, then first name, separated by a space. One row was saved
                // from the card and one was stored with no name, and they are compared in the
                // grid's row order.
                Assert.Equal(new object[] { "Kowalski Jan", "Starszy Adam" }, Enumerable.Range(0, lista.RowCount).Select(i => lista.GetRowCellValue(i, nazwa)));
            }
        }

        [Fact]
        public void A_new_patient_with_an_invalid_pesel_is_refused_with_the_error_shown()
        {
            usunWszystkich();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                // This number differs from the valid one only in its last digit, as the theory
                // cases below also use, so only the check digit fails.
                var shown = nowyPacjent(menu, "Nowak", "44051401358");
                // Exactly one window, the error message, is shown. The card stays open unsaved and
                // nothing is stored.
                Assert.Single(shown);
                Assert.False(((PatientView)StartTests.ActiveView(menu)).Saved);
                Assert.Empty(Patient.Klienci());
            }
        }

        [Fact]
        public void The_vip_item_lists_only_vip_patients()
        {
            usunWszystkich();
            dodaj(new Patient("Vipowski", "Adam") { VipAsBool = true });
            dodaj(new Patient("Zwykly", "Adam"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                // Item 2 of the group keeps only the row seeded with VipAsBool true.
                wybierz(menu, 2);
                Assert.Equal(new[] { "Vipowski" }, rows((BaseView)StartTests.ActiveView(menu)).Select(p => p.Nazwisko));
            }
        }

        /// <summary> The demo limit counts all clients (patients and contractors): with more than ten the new patient is refused. </summary>
        [Fact]
        public void In_the_demo_a_new_patient_past_ten_clients_is_refused()
        {
            usunWszystkich();
            for (int i = 0; i < 10; i++) dodaj(new Patient("Pacjent" + i, "Adam"));
            // Ten patients plus one contractor make eleven clients, which is past the demo's ten,
            // so the next patient is refused.
            dodaj(new Patient(null, null) { Rodzaj = Consts.RodzajeKlientow.Kontrahent, Nazwa = "Firma" });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                // The refusal is a single window captioned "Uwaga"; the number itself is valid.
                // The count afterwards stays at the 11 seeded rows.
                Assert.Equal(new[] { "Uwaga" }, nowyPacjent(menu, "Jedenasty", "44051401359"));
                Assert.Equal(11, Patient.Klienci().Count);
            }
        }

        [Fact]
        public void Another_kind_of_identity_number_is_not_checked_as_a_pesel()
        {
            usunWszystkich();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                Assert.Empty(nowyPacjent(menu, "Smith", "ABC123", "EKUZ"));
                // Picks the "EKUZ" kind; the stored Pesel field holds that kind and the number
                // joined by a colon.
                Assert.Equal("EKUZ:ABC123", Patient.Klienci().Single().Pesel);
            }
        }

        [Fact]
        public void A_row_of_the_module_opens_its_card_and_is_deleted_after_a_yes()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            long id = Patient.Klienci().Single().Id;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                var list = (BaseView)StartTests.ActiveView(menu);
                // The grid's context menu is used as a right-click would use it. The same captured
                // item collection is used again for "Usuń" after "Otwórz" has opened the card of
                // the only row.
                var items = list.ColumnView.GridControl.ContextMenuStrip.Items;
                items.Cast<ToolStripItem>().First(i => i.Text == "Otwórz").PerformClick();
                var card = Assert.IsType<PatientView>(StartTests.ActiveView(menu));
                Assert.Equal(id, card.Pacjent.Id);

                // Deletion asks first. Setting DialogResult to Yes ends that modal window with a
                // Yes, after which the table is empty.
                wOknach(menu, () => items.Cast<ToolStripItem>().First(i => i.Text == "Usuń").PerformClick(),
                    f => f.DialogResult = DialogResult.Yes);
                Assert.Empty(Patient.Klienci());
            }
        }

        [Fact]
        public void Cancel_on_the_card_brings_back_the_saved_data()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                // ShowPatientView is static; it opens the card of the given id in the open main
                // window.
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single().Id);
                var card = (PatientView)StartTests.ActiveView(menu);
                menu.Activate();
                wpisz(card, "nazwiskoTextEdit", "Nowak");
                // Cancel must restore both the bound Patient and the editor's text. Checking both
                // catches a reload of one without the other.
                kliknij(menu, "cancelSimpleButton");
                Assert.Equal("Kowalski", card.Pacjent.Nazwisko);
                Assert.Equal("Kowalski", ((BaseEdit)StartTests.All(card).First(c => c.Name == "nazwiskoTextEdit")).Text);
            }
        }

        [Fact]
        public void The_vip_mark_takes_the_place_of_its_image_not_of_its_markup()
        {
            usunWszystkich();
            dodaj(new Patient("Gwiazda", "Jan"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single().Id);
                var vip = (LabelControl)StartTests.All(StartTests.ActiveView(menu)).First(c => c.Name == "vipLabelControl");
                // Lets the label finish its pending layout before its preferred size is read.
                Application.DoEvents();
                // The patient is not a VIP, yet the label must keep the 24 by 24 space that the
                // test's name ties to the mark's image.
                Assert.Equal(new System.Drawing.Size(24, 24), vip.PreferredSize);
            }
        }

        /// <summary> The guardian's "+" button opens the new-patient dialog; the patient saved there becomes the guardian. </summary>
        [Fact]
        public void A_new_guardian_is_added_through_the_new_patient_dialog()
        {
            usunWszystkich();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                Assert.True(((BaseView)StartTests.ActiveView(menu)).OnNewPatientClicked());
                var card = (PatientView)StartTests.ActiveView(menu);
                // The "Dane opiekunów" group opens as its +/- button does.
                grupaOpiekunow(card).Expanded = true;
                Application.DoEvents();
                // Button 1 of the guardian lookup is the "+". Its window holds a PatientView of
                // its own, which is filled and then saved by its own "Zapisz", so wOknach's
                // default close is not used.
                var shown = wOknach(menu, () => przycisk(card, "klientSearchLookUpEdit", 1), dialog =>
                {
                    var dialogCard = StartTests.All(dialog).OfType<PatientView>().Single();
                    wpisz(dialogCard, "nazwiskoTextEdit", "Opiekun");
                    wpisz(dialogCard, "imieTextEdit", "Anna");
                    StartTests.All(dialog).OfType<SimpleButton>().First(b => b.Text == "Zapisz").PerformClick();
                });
                // Only the new-patient window was caught.
                Assert.Single(shown);
                // Opiekun1Id is nullable, as the cast shows. It must hold the id of the patient
                // saved in the dialog.
                Assert.Equal(Patient.Klienci().Single(p => p.Nazwisko == "Opiekun").Id, (long)card.Pacjent.Opiekun1Id);
            }
        }

        /// <summary> The new-guardian dialog shows its Zapisz and Anuluj inside the window. </summary>
        [Fact]
        public void The_new_guardian_dialog_shows_its_buttons_inside_the_window()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single().Id);
                var card = (PatientView)StartTests.ActiveView(menu);
                // Opens the guardians group and lets the layout settle so the lookup's "+" button
                // can be clicked.
                grupaOpiekunow(card).Expanded = true;
                Application.DoEvents();
                var przyciski = new List<SimpleButton>();
                wOknach(menu, () => przycisk(card, "klientSearchLookUpEdit", 1), dialog =>
                {
                    przyciski.AddRange(StartTests.All(dialog).OfType<SimpleButton>().Where(b => (b.Text == "Zapisz" || b.Text == "Anuluj")
                        && b.Parent.ClientRectangle.Contains(b.Bounds)));
                    // Closed without saving, because only the layout is checked.
                    dialog.Close();
                });
                Assert.Equal(2, przyciski.Count);
            }
        }

        /// <summary> After the new-guardian dialog the main window's Save still saves the card: the guardian and the other edits are stored. </summary>
        [Fact]
        public void The_card_saved_after_the_new_guardian_dialog_keeps_the_guardian_and_the_other_edits()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            long id = Patient.Klienci().Single().Id;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(id);
                var card = (PatientView)StartTests.ActiveView(menu);
                menu.Activate();
                // An edit made before the dialog opens, to check that opening and saving the
                // dialog does not drop unsaved card edits.
                wpisz(card, "comboBoxEditJednostka", "JW 1234");
                grupaOpiekunow(card).Expanded = true;
                Application.DoEvents();
                wOknach(menu, () => przycisk(card, "klientSearchLookUpEdit", 1), dialog =>
                {
                    var dialogCard = StartTests.All(dialog).OfType<PatientView>().Single();
                    wpisz(dialogCard, "nazwiskoTextEdit", "Opiekun");
                    wpisz(dialogCard, "imieTextEdit", "Anna");
                    StartTests.All(dialog).OfType<SimpleButton>().First(b => b.Text == "Zapisz").PerformClick();
                });
                // The dialog took the activation, so the main window is activated again before its
                // Save is pressed.
                menu.Activate();
                kliknij(menu, "saveSimpleButton");
                // Read back from the database by id rather than from the card, so both values must
                // have been stored.
                var zapisany = Patient.FindById(id);
                Assert.Equal("JW 1234", zapisany.Jednostka);
                Assert.Equal(Patient.Klienci().Single(p => p.Nazwisko == "Opiekun").Id, (long)zapisany.Opiekun1Id);
            }
        }

        /// <summary> The "Dane opiekunów" group of a patient with a guardian opens expanded and pushes "Inne" down; collapsed, it gives the space back. </summary>
        [Fact]
        public void The_expanded_guardians_group_pushes_the_group_below_down()
        {
            usunWszystkich();
            dodaj(new Patient("Opiekun", "Anna"));
            // At this point Klienci holds one row, the guardian, so Single gives the id that links
            // the second patient to it.
            dodaj(new Patient("Kowalski", "Jan") { Opiekun1Id = Patient.Klienci().Single().Id });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single(p => p.Nazwisko == "Kowalski").Id);
                var card = (PatientView)StartTests.ActiveView(menu);
                // Lets the card lay out before controls are measured. The group opens expanded
                // because the patient has a guardian.
                Application.DoEvents();
                var kod = StartTests.All(card).First(c => c.Name == "lookUpEditKodPokrewienstwa1");
                var uwagi = StartTests.All(card).First(c => c.Name == "uwagiMemoExEdit");
                Assert.True(kod.Visible);
                // The remarks field must start at or below the end of the relationship-code field;
                // on failure the message prints both values.
                Assert.True(uwagi.Top >= kod.Bottom, uwagi.Top + " " + kod.Bottom);
                // Kept so it can be compared with the collapsed layout.
                int rozwiniete = uwagi.Top;

                grupaOpiekunow(card).Expanded = false;
                Application.DoEvents();
                Assert.False(kod.Visible);
                // Collapsing must move the remarks field up.
                Assert.True(uwagi.Top < rozwiniete);
            }
        }

        /// <summary> The list's VIP column shows the star PatientList draws for a VIP patient. </summary>
        [Fact]
        public void The_patients_list_draws_the_star_of_a_vip_patient()
        {
            usunWszystkich();
            dodaj(new Patient("Vipowski", "Adam") { VipAsBool = true });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                var siatka = StartTests.All(StartTests.ActiveView(menu)).OfType<DataGridView>().First();
                // The list's columns carry the DevExpress GridColumn in their Tag, which is how
                // the VIP column is found by its name.
                var vip = siatka.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.Name == "colVip");
                // Row 0 is the only row. Passing false gives the whole cell rectangle, not one cut
                // to the visible area.
                var komorka = siatka.GetCellDisplayRectangle(vip.Index, 0, false);
                using (var obraz = new System.Drawing.Bitmap(siatka.Width, siatka.Height))
                {
                    // The grid is drawn into a bitmap of its own size, so cell coordinates serve
                    // directly as pixel coordinates.
                    siatka.DrawToBitmap(obraz, new System.Drawing.Rectangle(0, 0, siatka.Width, siatka.Height));
                    var srodek = obraz.GetPixel(komorka.X + komorka.Width / 2, komorka.Y + komorka.Height / 2);
                    // The centre pixel must be a strong yellow to orange: red above 200, green
                    // above 150 and blue below 100. A pixel of 255, 200, 0 passes, while white
                    // fails on blue; the colour is printed on failure.
                    Assert.True(srodek.R > 200 && srodek.G > 150 && srodek.B < 100, srodek.ToString());
                }
            }
        }

        /// <summary> The only patient, with one visit holding 'pozycje'. </summary>
        private static Patient pacjentZWizyta(string nazwisko, string imie, params Visit_Detail[] pozycje)
        {
            // Empties the table itself, so each caller starts with this patient alone.
            usunWszystkich();
            var pacjent = new Patient(nazwisko, imie);
            dodaj(pacjent);
            using (var model = new SurgeryDataModel())
            {
                // PacjentId is set as well as the constructor argument. The patient's Id is known
                // only because dodaj has already saved it.
                var wizyta = new Visit(pacjent) { PacjentId = pacjent.Id };
                foreach (var pozycja in pozycje) wizyta.Visit_Details.Add(pozycja);
                // Zapisz puts the visit into the given model, and the SaveChanges after it commits
                // the visit with its items.
                wizyta.Zapisz(model);
                model.SaveChanges();
            }
            return pacjent;
        }

        /// <summary> The patient's card opened on its "Karta" tab, once its list holds 'wierszy' rows: the card's controls and the list. </summary>
        private static (List<Control> controls, DevExpress.XtraGrid.Views.Base.ColumnView view) kartaHistorii(GoogleLikeMenu menu, long pacjentId, int wierszy)
        {
            GoogleLikeMenu.ShowPatientView(pacjentId);
            var card = (PatientView)StartTests.ActiveView(menu);
            var controls = StartTests.All(card).ToList();
            var tabs = (DevExpress.XtraTab.XtraTabControl)controls.First(c => c.Name == "tabControl1");
            // Shows the "Karta" tab; the list may fill only after that, so the loop below waits
            // for it.
            tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)controls.First(c => c.Name == "kartaTabPage");
            // Exactly one grid on the card must use the gridViewKarta view.
            var grid = controls.OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.MainView.Name == "gridViewKarta");
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
            // Pumps messages for at most 100 passes of 20 ms, about two seconds, until the list
            // reaches the expected count. On timeout it returns anyway, leaving the caller's count
            // assertion to fail.
            for (int i = 0; i < 100 && view.RowCount < wierszy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return (controls, view);
        }

        /// <summary> The "Karta" tab lists the items of the patient's visits; unticking a kind hides its items. </summary>
        [Fact]
        public void The_card_history_lists_the_visit_items_of_the_ticked_kinds()
        {
            var pacjent = pacjentZWizyta("Kowalski", "Jan",
                new Visit_Detail(Visit_Detail.Typ.Wywiad) { Nazwa = "Wywiad", Lp = 1 },
                new Visit_Detail(Visit_Detail.Typ.Rozpoznanie) { Nazwa = "J00", Lp = 2 });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                var (controls, view) = kartaHistorii(menu, pacjent.Id, 2);
                Assert.Equal(2, view.RowCount);

                ((CheckEdit)controls.First(c => c.Name == "checkEditRozpoznania")).Checked = false;
                Assert.Equal(1, view.RowCount);
                // The one row left is the item of the interview kind.
                Assert.Equal(Visit_Detail.Typ.Wywiad, ((PozycjaKartyPacjenta)view.GetRow(0)).Rodzaj);
            }
        }

        /// <summary> Unticking a kind while the last row has the focus shortens the history list without an exception. </summary>
        [Fact]
        public void The_card_history_follows_a_shorter_list_with_the_last_row_focused()
        {
            var pacjent = pacjentZWizyta("Nowak", "Anna",
                new Visit_Detail(Visit_Detail.Typ.Wywiad) { Nazwa = "Kaszel", Lp = 1 },
                new Visit_Detail(Visit_Detail.Typ.Wywiad) { Nazwa = "Katar", Lp = 2 },
                new Visit_Detail(Visit_Detail.Typ.Rozpoznanie) { Nazwa = "J00", Lp = 3 });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                var (controls, view) = kartaHistorii(menu, pacjent.Id, 3);
                // Handle 2 is the last of the three rows. After the filter leaves one row, the
                // focus must follow without an exception.
                view.FocusedRowHandle = 2;

                ((CheckEdit)controls.First(c => c.Name == "checkEditWywiad")).Checked = false;
                Assert.Equal(1, view.RowCount);
                // Moves the focus to the only remaining row so it can be read back.
                view.FocusedRowHandle = 0;
                Assert.Equal(Visit_Detail.Typ.Rozpoznanie, ((PozycjaKartyPacjenta)view.GetFocusedRow()).Rodzaj);
            }
        }

        [Fact]
        public void Vip_texts_and_unit_names_are_added_to_and_removed_from_the_dictionary()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan") { VipAsBool = true });
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single().Id);
                var card = (PatientView)StartTests.ActiveView(menu);
                // Lists the names of the patient-type dictionary texts under a given subkind. It
                // is called afresh after each change so it reads the current database.
                Func<string, List<string>> slownik = pod => DictText.ListaWgTypuPodrodzaju(Visit_Detail.Typ.Pacjent, pod).Select(t => t.Nazwa).ToList();

                wpisz(card, "vipComboBoxEdit", "Zarząd");
                // Button 1 adds the typed text to the dictionary, and the Yes answer confirms the
                // prompt.
                wOknach(menu, () => przycisk(card, "vipComboBoxEdit", 1), f => f.DialogResult = DialogResult.Yes);
                Assert.Contains("Zarząd", slownik(PatientView.POD_RODZAJ_VIP));
                // Button 2 removes the text. Two windows appear in turn, "Odpowiedz" and then
                // "Potwierdzenie", and both are answered Yes.
                var shown = wOknach(menu, () => przycisk(card, "vipComboBoxEdit", 2), f => f.DialogResult = DialogResult.Yes);
                Assert.Equal(new[] { "Odpowiedz", "Potwierdzenie" }, shown);
                Assert.DoesNotContain("Zarząd", slownik(PatientView.POD_RODZAJ_VIP));

                wpisz(card, "comboBoxEditJednostka", "JW 1234");
                // The unit field's button 1 adds its text under another subkind of the same
                // dictionary.
                wOknach(menu, () => przycisk(card, "comboBoxEditJednostka", 1), f => f.DialogResult = DialogResult.Yes);
                Assert.Contains("JW 1234", slownik(PatientView.MUNDUROWKA_JEDNOSTKA));
            }
        }

        /// <summary> The first card number typed before the save sets the format; later new patients get the next number. </summary>
        [Fact]
        public void After_the_first_card_number_new_patients_get_the_next_one()
        {
            usunWszystkich();
            try
            {
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
                {
                    // Empty PESEL. The typed "7/24" is stored as it is and sets the pattern of
                    // number, slash and two-digit year.
                    Assert.Empty(nowyPacjent(menu, "Pierwszy", "", pierwszaKarta: "7/24"));
                    wybierz(menu, 3);
                    Assert.Empty(nowyPacjent(menu, "Drugi", ""));
                }
                var karty = Patient.Klienci().ToDictionary(p => p.Nazwisko, p => p.Nr_karty_tekst);
                Assert.Equal("7/24", karty["Pierwszy"]);
                // The next patient gets 8, a slash, and today's year in two digits.
                Assert.Equal("8/" + DateTime.Today.ToString("yy"), karty["Drugi"]);
            }
            finally
            {
                // The automatic card numbering left in the shared stored parameters is switched
                // off again whatever the outcome, so later tests don't get numbers assigned.
                Parameter.Instance.Karta_pacjenta_auto_bool = false;
                Parameter.Instance.Zapisz();
            }
        }

        /// <summary> A name already in the database only warns: the patient is still saved. </summary>
        [Fact]
        public void A_repeated_name_shows_the_warning_and_still_saves()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                // No window appears, even though the same name is already stored.
                Assert.Empty(nowyPacjent(menu, "Kowalski", ""));
                var card = StartTests.ActiveView(menu);
                var warning = StartTests.All(card).OfType<LayoutControl>().SelectMany(l => l.Items)
                    .First(i => i.Name == "layoutControlItemNazwiskoImieWarning");
                // The warning item is shown, with visibility Always, on the card, and both
                // patients with the same name are in the table.
                Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, warning.Visibility);
                Assert.Equal(2, Patient.Klienci().Count);
            }
        }

        [Fact]
        public void Print_on_the_card_shows_the_patient_card_preview()
        {
            usunWszystkich();
            dodaj(new Patient("Kowalski", "Jan"));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.PatientsList))
            {
                GoogleLikeMenu.ShowPatientView(Patient.Klienci().Single().Id);
                int shown = 0;
                wOknach(menu, () =>
                {
                    kliknij(menu, "printSimpleButton");
                    // The preview may open after the click returns, so the action pumps messages
                    // for up to about two seconds until a window has been counted; wOknach's timer
                    // fires during these DoEvents calls.
                    for (int i = 0; i < 100 && shown == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }, f => { shown++; f.Close(); });
                // Exactly one window, the preview, is shown, and the answer closes it.
                Assert.Equal(1, shown);
            }
        }

        /// <summary> "New patient" on a new visit opens the card as a dialog; the patient saved there is the visit's patient, and closing without a save gives none. </summary>
        [Fact]
        public void A_new_patient_from_a_visit_is_saved_in_the_dialog_and_set_on_the_visit()
        {
            usunWszystkich();
            // The licence the program reads at its start (the visit's survey panel asks it).
            Licencja.LicencjaUzytkownika = new Licencja();
            // The licence file is copied to the application data folder and read into the shared
            // licence object before the window opens.
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, ProgramConfig.CopyLicToAppDataFolder());
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.NewVisit))
            {
                var visit = Assert.IsType<VisitView>(StartTests.ActiveView(menu));
                // The first dialog is closed without a save, which must leave the visit with no
                // patient.
                wOknach(menu, () => visit.OnNewPatientClicked());
                Assert.Null(visit.Wizyta.PacjentId);

                // The second time, the dialog is filled and saved by its own "Zapisz".
                wOknach(menu, () => visit.OnNewPatientClicked(), dialog =>
                {
                    var card = StartTests.All(dialog).OfType<PatientView>().Single();
                    wpisz(card, "nazwiskoTextEdit", "Nowak");
                    wpisz(card, "imieTextEdit", "Ewa");
                    StartTests.All(dialog).OfType<SimpleButton>().First(b => b.Text == "Zapisz").PerformClick();
                });
                // The new patient is the only client in the table and must be the visit's patient.
                Assert.Equal(Patient.Klienci().Single().Id, visit.Wizyta.PacjentId);
            }
        }

        /// <summary>
        /// Against the valid number, the second case differs only in its last digit, the third has
        /// 32 in the day position, and the fourth has ten digits, one short.
        /// </summary>
        [Theory]
        [InlineData("44051401359", true)]
        [InlineData("44051401358", false)] // check digit
        [InlineData("44053201353", false)] // no such day
        [InlineData("4405140135", false)]
        public void Pesel_needs_a_date_of_birth_and_its_check_digit(string pesel, bool poprawny)
        {
            Assert.Equal(poprawny, PatientView.CzyPoprawnyPesel(pesel));
        }

        /// <summary>
        /// The valid NIP may contain dashes. The second has the same digits with the last one
        /// raised by one, so its check digit fails; the third has only nine digits.
        /// </summary>
        [Theory]
        [InlineData("526-000-12-46", true)]
        [InlineData("5260001247", false)]
        [InlineData("526000124", false)]
        public void Nip_needs_ten_digits_and_its_check_digit(string nip, bool poprawny)
        {
            Assert.Equal(poprawny, PatientView.CzyPoprawnyNip(nip));
        }
    }
}
