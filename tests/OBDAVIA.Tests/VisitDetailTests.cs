/*
 * Opens the real main window and creates a new visit in each test, then works the visit-detail
 * dialogs by clicking toolbar, navigation-bar and grid-row buttons. Every click that may open a
 * modal dialog goes through obslugujac. Its timer keeps firing while the click blocks and hands
 * the topmost non-main form to a handler lambda on every tick until that form closes. Handlers are
 * therefore written to be called repeatedly and for windows of different types: they check the
 * type, close anything unexpected, and use flags to tell first and later calls apart. Results are
 * checked by reloading the saved visit details from the database with zapisane, after zapisz has
 * saved the visit where needed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.VisitDetailForms;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Action = System.Action;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary> The visit's details and the interview's spell checking, from the visit screen. </summary>
    [Collection("Database")]
    public class VisitDetailTests
    {
        private static GoogleLikeMenu otworzOkno()
        {
            // TestDataFolder.Shared is read only for whatever its getter sets up, before the
            // licence file is copied and loaded.
            _ = TestDataFolder.Shared;
            Licencja.LicencjaUzytkownika = new Licencja();
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, ProgramConfig.CopyLicToAppDataFolder());
            GoogleLikeMenu menu = null;
            // Opens the main window after login, and closes any window that appears during
            // startup.
            obslugujac(() => menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin), okno => okno.Close());
            return menu;
        }

        /// <summary> Runs 'akcja'; every window it opens besides the main window goes to 'obsluz' (by a timer). </summary>
        private static void obslugujac(Action akcja, Action<Form> obsluz)
        {
            // Guards against re-entry: a handler that pumps messages or opens its own modal window
            // lets the timer tick again, and that tick must not handle another window meanwhile.
            bool wTrakcie = false;
            // The WinForms timer ticks on the UI thread's message loop, so it still fires while
            // akcja sits inside a modal ShowDialog, which runs a loop of its own.
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible form in OpenForms is the most recently opened one, which is
                    // the top of any stack of dialogs.
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno == null || wTrakcie) return;
                    wTrakcie = true;
                    try
                    {
                        // Message boxes are matched by type name; setting DialogResult on a modal
                        // form closes it with that answer.
                        if (okno.GetType().Name == "MessageBoxForm") okno.DialogResult = DialogResult.Yes;
                        else obsluz(okno);
                    }
                    finally { wTrakcie = false; }
                };
                timer.Start();
                // The timer is disposed as soon as akcja returns, so only windows opened during
                // the call are handled.
                akcja();
            }
        }

        private static void zapisz(VisitView view)
        {
            // A warning raised while saving is passed by pressing its override button; windows
            // without that button are left alone.
            obslugujac(view.Save, okno => StartTests.All(okno).OfType<SimpleButton>().FirstOrDefault(b => b.Text == "Zapisz mimo to")?.PerformClick());
        }

        private static VisitView nowaWizyta(GoogleLikeMenu menu, DateTime start)
        {
            long gabinet, pacjent;
            using (var model = new SurgeryDataModel())
            {
                var p = model.Patients.Add(new Patient("Detal", "Anna"));
                // An office is added only when none exists, so the visit always has one to choose
                // from.
                if (!model.Places.Any()) model.Places.Add(new Place("Gabinet 1"));
                model.SaveChanges();
                gabinet = model.Places.First().Id;
                pacjent = p.Id;
            }
            // Opens the visit screen for the patient at start. DoEvents lets the view appear while
            // the timer is still running, and any window opened meanwhile is closed.
            obslugujac(() => { GoogleLikeMenu.NowaWizyta(null, (int)pacjent, start); Application.DoEvents(); }, okno => okno.Close());
            var view = (VisitView)StartTests.ActiveView(menu);
            var gabinetEdit = StartTests.All(view).OfType<LookUpEdit>().First(c => c.Name == "lookUpEditGabinet");
            gabinetEdit.EditValue = gabinet;
            // Validating pushes the chosen office into the bound visit before it is saved.
            gabinetEdit.DoValidate();
            // The first save gives the visit an Id, which zapisane needs to reload it.
            zapisz(view);
            return view;
        }

        private static void zPaska(VisitView view, string tekst, Action<Form> obsluz)
        {
            // Searches every tool strip in the view and clicks the first item with that text;
            // First throws when none matches.
            obslugujac(() => StartTests.All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == tekst).PerformClick(), obsluz);
        }

        /// <summary> Clicks the visit's navigation bar item (the interview by category). </summary>
        private static void zNawigacji(VisitView view, string tekst, Action<Form> obsluz)
        {
            // Navigation-bar entries are found as plain Button controls inside the bar.
            obslugujac(() => StartTests.All(view).OfType<DevExpress.XtraBars.Navigation.OfficeNavigationBar>().SelectMany(n => StartTests.All(n)).OfType<Button>().First(b => b.Text == tekst).PerformClick(), obsluz);
        }

        /// <summary> Clicks button 'przycisk' (0 edit, 1 delete, 2 up, 3 down) in the details grid row named 'nazwa'. </summary>
        private static void wierszem(VisitView view, string nazwa, int przycisk, Action<Form> obsluz)
        {
            var widok = (ColumnView)StartTests.All(view).OfType<GridControl>().First(g => g.Name == "detaleGridControl").MainView;
            // Focuses the first row whose Nazwa matches; First throws if there is none.
            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(h => ((Visit_Detail)widok.GetRow(h)).Nazwa == nazwa);
            widok.FocusedColumn = widok.Columns.First(c => c.Name == "gridColumnAkcje");
            // ShowEditor creates the in-place editor of the actions column, whose buttons are then
            // searched; without it ActiveEditor is null.
            widok.ShowEditor();
            var edytor = widok.ActiveEditor;
            // Each button carries its EditorButton in Tag, so the button is picked by that index.
            obslugujac(() => StartTests.All(edytor).OfType<Button>().First(b => ((EditorButton)b.Tag).Index == przycisk).PerformClick(), obsluz);
        }

        private static T pole<T>(Control okno, string nazwa) where T : Control
        {
            // Matches by Name only and throws when no control has that name.
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        /// <summary> The editor of type T bound to the detail's property 'pole'. </summary>
        private static T powiazane<T>(Control okno, string pole) where T : Control
        {
            // Finds the editor through the field part of its data binding rather than through its
            // control name.
            return StartTests.All(okno).OfType<T>().First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == pole));
        }

        /// <summary> Selects the interview category tab 'zakladka' (as a user does before writing) and writes 'tekst' into its memo. </summary>
        private static void wpisz(Form okno, string zakladka, string memo, string tekst)
        {
            // Pumps messages after switching tabs so the switch is handled before the memo is
            // written.
            pole<DevExpress.XtraTab.XtraTabControl>(okno, "opisTabControl").SelectedTabPage = pole<DevExpress.XtraTab.XtraTabPage>(okno, zakladka);
            Application.DoEvents();
            pole<MemoEdit>(okno, memo).EditValue = tekst;
        }

        private static void ok(Form okno)
        {
            // Accepts whichever confirm caption the dialog uses; First throws on a dialog that has
            // none.
            StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == "OK" || b.Text == "Wybierz" || b.Text == "Wstaw").PerformClick();
        }

        private static List<Visit_Detail> zapisane(VisitView view)
        {
            // Reloads the visit by id rather than reading the view's objects, and orders the
            // details by Lp so that position can be checked.
            return Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details.OrderBy(d => d.Lp).ToList();
        }

        [Fact]
        public void An_interview_written_by_category_is_saved_into_the_detail_with_its_priority()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(15));
                Font priorytet = null;

                zNawigacji(view, "Wywiad", okno =>
                {
                    // Only the category interview form is handled; any other window is closed.
                    if (!(okno is VisitDetailWywiadForm)) { okno.Close(); return; }
                    pole<MemoEdit>(okno, "przebyteChorobyMemoEdit").EditValue = "odra w dzieciństwie";
                    wpisz(okno, "uczuleniaXtraTabPage", "uczuleniaMemoEdit", "pyłki traw");
                    // Sets priority 1, then reads the caption font of the priority layout item
                    // while the form is still open, for the bold check later.
                    pole<SpinEdit>(okno, "spinEdit1").EditValue = 1m;
                    priorytet = StartTests.All(okno).OfType<DevExpress.XtraLayout.LayoutControl>().First().Items.OfType<DevExpress.XtraLayout.LayoutControlItem>()
                        .First(i => i.Name == "layoutControlItemPriorytet").AppearanceItemCaption.Font;
                    ok(okno);
                });
                zapisz(view);

                Assert.True(priorytet.Bold);
                var wywiad = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Wywiad);
                // The per-category properties below are read only after GetOpisyFromJson has been
                // called on the reloaded detail.
                wywiad.GetOpisyFromJson();
                Assert.Equal("odra w dzieciństwie", wywiad.OpisWywiadPrzebyteChoroby);
                Assert.Equal("pyłki traw", wywiad.OpisWywiadUczulenia);
                Assert.Equal(1, wywiad.WywiadPriorytet);
            }
        }

        [Fact]
        public void An_interview_added_from_the_toolbar_reopens_from_its_row_in_the_interview_editor_under_its_category()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(14));
                zPaska(view, "Wywiad", okno =>
                {
                    if (!(okno is VisitDetailForm)) { okno.Close(); return; }
                    // The plain detail form takes a name, an interview category (the enum's
                    // integer value in the lookup) and one text.
                    powiazane<ComboBoxEdit>(okno, "Nazwa").EditValue = "Wywiad alergologiczny";
                    powiazane<LookUpEdit>(okno, "WywiadTypId").EditValue = (int)Visit_Detail.TypWywiadu.Uczulenia;
                    powiazane<MemoEdit>(okno, "Opis").EditValue = "penicylina";
                    ok(okno);
                });
                string uczulenia = null;

                // Reopening from the row's edit button is expected to bring up the category editor
                // with the text under its category. If another form opens, its type name is
                // recorded instead, so the assertion shows which form it was.
                wierszem(view, "Wywiad alergologiczny", 0, okno =>
                {
                    uczulenia = okno is VisitDetailWywiadForm ? pole<MemoEdit>(okno, "uczuleniaMemoEdit").Text : okno.GetType().Name;
                    // A second category is written in the same editor, so both texts must survive
                    // the save.
                    wpisz(okno, "hospitalizacjeXtraTabPage", "hospitalizacjeMemoEdit", "2019 zapalenie płuc");
                    ok(okno);
                });
                zapisz(view);

                Assert.Equal("penicylina", uczulenia);
                var wywiad = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Wywiad);
                wywiad.GetOpisyFromJson();
                Assert.Equal("penicylina", wywiad.OpisWywiadUczulenia);
                Assert.Equal("2019 zapalenie płuc", wywiad.OpisWywiadHospitalizacje);
            }
        }

        [Fact]
        public void The_interview_editor_reopens_with_the_size_and_place_the_user_left_it()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(13));
                // The first opening resizes and moves the form, then closes it, so that its size
                // and place are kept.
                zNawigacji(view, "Wywiad", okno => { okno.Size = new Size(760, 480); okno.Location = new Point(40, 30); okno.Close(); });
                Size rozmiar = Size.Empty;
                Point polozenie = Point.Empty;

                // The second opening only records what the form restores.
                zNawigacji(view, "Wywiad", okno => { rozmiar = okno.Size; polozenie = okno.Location; okno.Close(); });

                Assert.Equal(new Size(760, 480), rozmiar);
                Assert.Equal(new Point(40, 30), polozenie);
                // The size is also kept in the current doctor's user parameters.
                Assert.Equal(new Size(760, 480), User.CurrentDoctor.ParametryUzytkownika.VisitDetailWywiadFormSize);
            }
        }

        [Fact]
        public void A_name_added_to_the_dictionary_in_an_interview_is_offered_in_the_interview_editor()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(12));
                bool dodano = false;
                zPaska(view, "Wywiad", okno =>
                {
                    // dodano lets the handler act on its first call only; on later ticks it closes
                    // whatever is open.
                    if (!(okno is VisitDetailForm) || dodano) { okno.Close(); return; }
                    dodano = true;
                    var nazwa = powiazane<ComboBoxEdit>(okno, "Nazwa");
                    nazwa.EditValue = "Wywiad rodzinny";
                    // The dictionary button (index 1) is clicked after the handler returns,
                    // through BeginInvoke, so wTrakcie is already false if that click opens a
                    // window. The form is then closed without OK.
                    okno.BeginInvoke(new Action(() => { StartTests.All(nazwa).OfType<Button>().First(b => ((EditorButton)b.Tag).Index == 1).PerformClick(); okno.Close(); }));
                });
                List<string> podpowiedzi = null;

                // Reads the items offered by the category editor's name combo.
                zNawigacji(view, "Wywiad", okno => { podpowiedzi = pole<ComboBoxEdit>(okno, "comboBoxNazwa").Properties.Items.Cast<object>().Select(o => o.ToString()).ToList(); okno.Close(); });

                Assert.Contains("Wywiad rodzinny", podpowiedzi);
            }
        }

        [Fact]
        public void A_text_snippet_chosen_in_the_interview_editor_is_appended_to_the_selected_category()
        {
            using (var menu = otworzOkno())
            {
                // A snippet for interviews is added to the dictionary before the visit opens.
                DictText.DodajMemoText(Visit_Detail.Typ.Wywiad, "bez zmian od roku", "TYPW6");
                var view = nowaWizyta(menu, DateTime.Today.AddHours(11));
                bool kliknieto = false;
                zNawigacji(view, "Wywiad", okno =>
                {
                    // The snippet picker is confirmed as soon as it appears.
                    if (okno is OBDAVIA.Surgery.Find.MemoTextFind) { ok(okno); return; }
                    if (!(okno is VisitDetailWywiadForm)) { okno.Close(); return; }
                    var uczulenia = pole<MemoEdit>(okno, "uczuleniaMemoEdit");
                    // On the first call the memo is empty: the handler types the text and queues
                    // the snippet button. Later calls confirm the editor only once kliknieto is
                    // set. Because kliknieto is set after PerformClick returns, which is after the
                    // picker has closed, OK is never pressed while the picker is open.
                    if (uczulenia.Text == "")
                    {
                        wpisz(okno, "uczuleniaXtraTabPage", "uczuleniaMemoEdit", "pyłki");
                        okno.BeginInvoke(new Action(() => { pole<SimpleButton>(okno, "simpleButtonTeksty").PerformClick(); kliknieto = true; }));
                    }
                    else if (kliknieto) ok(okno);
                });
                zapisz(view);

                var wywiad = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Wywiad);
                wywiad.GetOpisyFromJson();
                // The snippet is appended after the typed text, separated by one space.
                Assert.Equal("pyłki bez zmian od roku", wywiad.OpisWywiadUczulenia);
            }
        }

        [Fact]
        public void Without_the_Optimum_licence_an_interview_with_a_default_data_set_shows_the_category_tabs_not_the_user_data_editor()
        {
            using (var menu = otworzOkno())
            {
                // Precondition: the loaded licence is not Optimum.
                Assert.False(Licencja.LicencjaUzytkownika.CzyOptimum);
                using (var model = new SurgeryDataModel())
                {
                    // A default data set of the interview's memo kind, with one item, is stored
                    // before the visit opens.
                    var dane = new OBDAVIA.Surgery.Common.UserData.UserData { Code = "ZD1", Name = "Ciśnienie", Type = MemoKind.VisitDetailType2MemoKindENum(Visit_Detail.Typ.Wywiad) };
                    dane.Items.Add(new OBDAVIA.Surgery.Common.UserData.UserDataItem { Name = "RR" });
                    model.ClientDataSets.Add(new ClientDataSet(dane) { DefaultDataSetAsBool = true });
                    model.SaveChanges();
                }
                var view = nowaWizyta(menu, DateTime.Today.AddHours(10));
                // Both flags start at the failing values, so a handler that never runs fails both
                // assertions.
                bool edytorDanych = true, zakladki = false;

                zNawigacji(view, "Wywiad", okno =>
                {
                    edytorDanych = StartTests.All(okno).OfType<OBDAVIA.Surgery.Common.UserData.UserDataObjectControl>().Any();
                    // The tab control counts as shown while it is still attached to a parent.
                    zakladki = pole<DevExpress.XtraTab.XtraTabControl>(okno, "opisTabControl").Parent != null;
                    okno.Close();
                });
                using (var model = new SurgeryDataModel())
                {
                    // The data set is removed before the assertions, so a failing assertion does
                    // not leave it behind.
                    model.ClientDataSets.RemoveRange(model.ClientDataSets.Where(z => z.Code == "ZD1"));
                    model.SaveChanges();
                }

                Assert.False(edytorDanych);
                Assert.True(zakladki);
            }
        }

        [Fact]
        public void A_misspelt_word_in_an_interview_memo_is_reported_while_spell_checking_is_on()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(9));
                string[] bledy = null;
                // The handler is called on every tick, so it polls until misspellings are reported
                // or 20 seconds pass.
                var koniec = DateTime.Now.AddSeconds(20);

                zNawigacji(view, "Wywiad", okno =>
                {
                    var memo = pole<MemoEdit>(okno, "przebyteChorobyMemoEdit");
                    // The first call only writes the text and returns, leaving the form open for
                    // later ticks.
                    if (memo.Text == "") { memo.EditValue = "Pacjent przebył odrę i kszel"; return; }
                    bledy = ObdaviaSpellChecker.Instance.GetMisspelledWords(memo);
                    if (bledy.Length > 0 || DateTime.Now > koniec) okno.Close();
                });

                // Only the misspelt word is reported; the correctly spelled words with Polish
                // letters are not.
                Assert.Equal(new[] { "kszel" }, bledy);
            }
        }

        [Fact]
        public void The_spelling_mark_shows_inside_the_interview_memo_in_front_of_it()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(10));
                bool wewnatrz = false, naWierzchu = false;
                var koniec = DateTime.Now.AddSeconds(20);

                zNawigacji(view, "Wywiad", okno =>
                {
                    var memo = pole<MemoEdit>(okno, "przebyteChorobyMemoEdit");
                    if (memo.Text == "") { memo.EditValue = "Pacjent przebył odrę i kszel"; return; }
                    // The mark is taken to be the first other visible control that shares the
                    // memo's parent.
                    var znak = memo.Parent.Controls.Cast<Control>().FirstOrDefault(c => c != memo && c.Visible);
                    // Keeps polling until the mark appears or time runs out.
                    if (znak == null && DateTime.Now < koniec) return;
                    wewnatrz = znak != null && memo.Bounds.Contains(znak.Bounds);
                    // In WinForms a lower index in Controls is higher in the z-order, so the mark
                    // is drawn over the memo.
                    naWierzchu = znak != null && memo.Parent.Controls.GetChildIndex(znak) < memo.Parent.Controls.GetChildIndex(memo);
                    okno.Close();
                });

                Assert.True(wewnatrz);
                Assert.True(naWierzchu);
            }
        }

        [Fact]
        public void An_examination_keeps_its_organ_side_and_results()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(8));
                zPaska(view, "Badanie", okno =>
                {
                    if (!(okno is VisitDetailForm)) { okno.Close(); return; }
                    // Each field is found by its bound member. The side is set to the code of the
                    // last entry in ListaStron.
                    StartTests.All(okno).OfType<ComboBoxEdit>().First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "BadanieOrgan")).EditValue = "Kolano";
                    var strona = StartTests.All(okno).OfType<LookUpEdit>().First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "BadanieOrganStrona"));
                    strona.EditValue = Visit_Detail.ListaStron().Last().Kod;
                    StartTests.All(okno).OfType<MemoEdit>().First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "Badanie_wyniki")).EditValue = "bez wysięku";
                    ok(okno);
                });

                // No zapisz here: the detail is expected to be stored once the dialog is
                // confirmed.
                var badanie = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Badanie);
                Assert.Equal("Kolano", badanie.BadanieOrgan);
                Assert.Equal(Visit_Detail.ListaStron().Last().Kod, badanie.BadanieOrganStrona);
                Assert.Equal("bez wysięku", badanie.Badanie_wyniki);
            }
        }

        [Fact]
        public void A_service_with_an_icd9_code_from_the_picker_is_saved_and_offered_in_the_visit_screens_icd9_codes()
        {
            using (var menu = otworzOkno())
            {
                using (var model = new SurgeryDataModel())
                {
                    // The code is added only when it is missing, so reruns on the same database
                    // keep working.
                    if (model.Icd9s.Find("89.00") == null) model.Icd9s.Add(new Icd9("89.00", null, "Porada lekarska"));
                    model.SaveChanges();
                }
                var view = nowaWizyta(menu, DateTime.Today.AddHours(7));

                zPaska(view, "Usługa", okno =>
                {
                    if (okno is OBDAVIA.Surgery.Dict.Icd9Dict)
                    {
                        // The code picker gets the code in its first text box and is then
                        // confirmed.
                        StartTests.All(okno).OfType<TextEdit>().First().EditValue = "89.00";
                        ok(okno);
                    }
                    else if (okno is VisitDetailForm)
                    {
                        // Comparing the exact type skips editors derived from ButtonEdit, leaving
                        // the code field of the procedure control.
                        var icd9 = StartTests.All(okno).OfType<VisitDetailProcedura>().SelectMany(p => StartTests.All(p)).OfType<ButtonEdit>().First(b => b.GetType() == typeof(ButtonEdit));
                        // While no code is set, the picker button is clicked through BeginInvoke
                        // so that the picker opens after the handler returns. Once a later tick
                        // finds a code, the service form is confirmed.
                        if (icd9.EditValue == null) okno.BeginInvoke(new Action(() => StartTests.All(icd9).OfType<Button>().First().PerformClick()));
                        else ok(okno);
                    }
                    else okno.Close();
                });

                var usluga = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Usluga);
                Assert.Equal("89.00", usluga.Procedura_icd9_kod);
                // The service name is expected to come from the chosen code's description.
                Assert.Equal("Porada lekarska", usluga.Nazwa);
                // ListaKodowINazw(null) is expected to include the code just used.
                Assert.Contains(OBDAVIA.Surgery.VisitDetailForms.VisitDetailProcedura.ListaKodowINazw(null), k => k.Kod == "89.00");
            }
        }

        [Fact]
        public void A_diagnosis_marked_chronic_is_saved_as_chronic()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(6));
                zPaska(view, "Rozpoznanie", okno =>
                {
                    if (!(okno is VisitDetailForm)) { okno.Close(); return; }
                    powiazane<ComboBoxEdit>(okno, "Nazwa").EditValue = "Astma";
                    // The checkbox is found by its caption.
                    StartTests.All(okno).OfType<CheckEdit>().First(c => c.Properties.Caption == "Choroba przewlekła").Checked = true;
                    ok(okno);
                });

                // Chronic is stored as the Tak value of TakNie.
                Assert.Equal(Consts.TakNie.Tak, zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Rozpoznanie).Rozpoznanie_przewlekla);
            }
        }

        private static void zalecenie(VisitView view, string nazwa, string opis)
        {
            // Adds a recommendation from the toolbar; its callers reload the details right after,
            // without zapisz.
            zPaska(view, "Zalecenie", okno =>
            {
                if (!(okno is VisitDetailForm)) { okno.Close(); return; }
                powiazane<ComboBoxEdit>(okno, "Nazwa").EditValue = nazwa;
                powiazane<MemoEdit>(okno, "Opis").EditValue = opis;
                ok(okno);
            });
        }

        [Fact]
        public void A_recommendation_keeps_its_name_and_description()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(5));
                zalecenie(view, "Dieta", "lekkostrawna przez tydzień");

                var zapisana = zapisane(view).Single(d => d.Typ_Id == Visit_Detail.Typ.Zalecenie);
                Assert.Equal("Dieta", zapisana.Nazwa);
                Assert.Equal("lekkostrawna przez tydzień", zapisana.Opis);
            }
        }

        [Fact]
        public void Row_buttons_move_a_detail_up_and_down()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(4));
                zalecenie(view, "Pierwsze", "a");
                zalecenie(view, "Drugie", "b");

                // Button 2 moves Drugie above Pierwsze. The click is not expected to open a
                // window, so any that does is closed.
                wierszem(view, "Drugie", 2, okno => okno.Close());
                zapisz(view);
                // The order is read by Lp after saving.
                Assert.Equal(new[] { "Drugie", "Pierwsze" }, zapisane(view).Select(d => d.Nazwa));

                // Button 3 moves it back down.
                wierszem(view, "Drugie", 3, okno => okno.Close());
                zapisz(view);
                Assert.Equal(new[] { "Pierwsze", "Drugie" }, zapisane(view).Select(d => d.Nazwa));
            }
        }

        [Fact]
        public void Row_buttons_edit_and_delete_a_detail_and_cancel_keeps_it_unchanged()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(3));
                zalecenie(view, "Spacery", "codziennie");
                zalecenie(view, "Leżenie", "dwa dni");

                // Closing without OK must discard the edited text.
                wierszem(view, "Spacery", 0, okno => { powiazane<MemoEdit>(okno, "Opis").EditValue = "co drugi dzień"; okno.Close(); });
                // The same edit, confirmed with OK, is kept.
                wierszem(view, "Spacery", 0, okno => { powiazane<MemoEdit>(okno, "Opis").EditValue = "dwa razy dziennie"; ok(okno); });
                // Button 1 deletes Leżenie; obslugujac answers Yes to any confirmation box.
                wierszem(view, "Leżenie", 1, okno => okno.Close());
                zapisz(view);

                var pozostale = zapisane(view);
                Assert.Equal("Spacery", pozostale.Single().Nazwa);
                Assert.Equal("dwa razy dziennie", pozostale.Single().Opis);
                // Spacery stays first, with Lp 1.
                Assert.Equal(1, pozostale.Single().Lp);
            }
        }

        [Fact]
        public void The_open_button_of_a_document_row_opens_its_stored_file_in_the_systems_program()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, DateTime.Today.AddHours(2));
                string folder = TestDataFolder.NewFolder(), plik = System.IO.Path.Combine(folder, "wynik.txt"), otwarty = System.IO.Path.Combine(folder, "otwarty");
                System.IO.File.WriteAllText(plik, "wynik badania");
                // A script named xdg-open, placed first on PATH, writes the path it receives to a
                // file. The test can then see which file the system opener would get, without
                // starting a real program.
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + otwarty + "\n");
                // chmod makes the script executable; this and the colon-separated PATH below
                // assume a Unix-like system.
                System.Diagnostics.Process.Start("chmod", "+x " + System.IO.Path.Combine(folder, "xdg-open")).WaitForExit();
                string sciezka = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", folder + ":" + sciezka);
                try
                {
                    // Stores the file as a document of the visit.
                    Document.WprowadzPlik(view.Wizyta, new FileToStore(plik));
                    // Clicks the Dokumenty toolbar item before the document's row button is used.
                    obslugujac(() => StartTests.All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == "Dokumenty").PerformClick(), okno => okno.Close());

                    // Button 4 of the row named wynik, the file's name without its extension, is
                    // the one expected to open the file.
                    wierszem(view, "wynik", 4, okno => okno.Close());
                    // The opener runs as a separate process, so the test waits up to 5 seconds (50
                    // × 100 ms) for its output.
                    for (int i = 0; i < 50 && !System.IO.File.Exists(otwarty); i++) System.Threading.Thread.Sleep(100);
                }
                finally
                {
                    // PATH is restored even when a step throws.
                    Environment.SetEnvironmentVariable("PATH", sciezka);
                }

                string otwartaKopia = System.IO.File.ReadAllText(otwarty).Trim();
                // The opened path lies under the documents folder, so the stored copy is opened
                // rather than the original file, and that copy has the same content.
                Assert.StartsWith(ProgramConfig.Folder_dokumentow, otwartaKopia);
                Assert.Equal("wynik badania", System.IO.File.ReadAllText(otwartaKopia));
            }
        }
    }
}
