using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary> The main window's visits and examinations lists, periods, search and tabs. </summary>
    [Collection("Database")]
    public class MainWindowListsTests
    {
        /// <summary> A visit of a new patient 'nazwisko' at 'start' with the given status and amount due. </summary>
        private static long wizyta(string nazwisko, DateTime start, Status.StatusIds status = Status.StatusIds.Planowana, decimal doZaplaty = 0)
        {
            long id;
            _ = TestDataFolder.Shared;
            using (var model = new SurgeryDataModel())
            {
                var pacjent = new Patient(nazwisko, "Anna");
                model.Patients.Add(pacjent);
                model.SaveChanges();
                var w = new Visit(pacjent) { Data_godzina = start };
                w.SetDataGodzinaDo();
                Assert.True(w.Zapisz(model));
                model.SaveChanges();
                id = w.Id;
            }
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE visits SET status_id = " + (int)status
                + ", do_zaplaty = " + doZaplaty.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE id = " + id);
            return id;
        }

        private static GoogleLikeMenu okno(string login = "Admin")
        {
            _ = TestDataFolder.Shared;
            Licencja.LicencjaUzytkownika = new Licencja();
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, ProgramConfig.CopyLicToAppDataFolder());
            return StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin, login);
        }

        private static T kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        /// <summary> Clicks link 'indeks' of the navigation group 'grupa' (first away from it, so the click counts). </summary>
        private static void wybierz(GoogleLikeMenu menu, string grupa, int indeks)
        {
            var g = StartTests.All(menu).OfType<NavBarControl>().First().Groups.First(x => x.Name == grupa);
            g.SelectedLinkIndex = -1;
            g.SelectedLinkIndex = indeks;
            Application.DoEvents();
        }

        /// <summary> Ids of the visits the active list shows (after its filters). </summary>
        private static List<long> pokazane(GoogleLikeMenu menu)
        {
            var widok = ((BaseView)StartTests.ActiveView(menu)).ColumnView;
            return Enumerable.Range(0, widok.RowCount).Select(i => widok.GetRow(i)).OfType<Visit>().Select(v => v.Id).ToList();
        }

        private static void ustawWiersz(BaseView view, long idWizyty)
        {
            var widok = view.ColumnView;
            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((Visit)widok.GetRow(i)).Id == idWizyty);
        }

        /// <summary> Opens visit 'idWizyty' from today's visits list, as a double click does; returns its screen. </summary>
        private static VisitView otworzZListy(GoogleLikeMenu menu, long idWizyty)
        {
            wybierz(menu, "pastNavBarGroup", 0);
            var lista = (VisitsView)StartTests.ActiveView(menu);
            ustawWiersz(lista, idWizyty);
            lista.OpenOne();
            Application.DoEvents();
            return (VisitView)StartTests.ActiveView(menu);
        }

        [Fact]
        public void This_week_and_last_week_show_the_visits_of_their_days()
        {
            var poniedzialek = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            long pon = wizyta("Tydzien", poniedzialek.AddHours(9));
            long niedz = wizyta("Tydzien", poniedzialek.AddDays(6).AddHours(9));
            long poprz = wizyta("Tydzien", poniedzialek.AddDays(-1).AddHours(9));
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 1);
                var ten = pokazane(menu);
                Assert.Contains(pon, ten);
                Assert.Contains(niedz, ten);
                Assert.DoesNotContain(poprz, ten);

                wybierz(menu, "pastNavBarGroup", 4);
                var poprzedni = pokazane(menu);
                Assert.Contains(poprz, poprzedni);
                Assert.DoesNotContain(pon, poprzedni);
            }
        }

        /// <summary> The visits list's "Podsumowanie" footer shows its count and sums whole, inside the list's area. </summary>
        [Fact]
        public void The_visits_list_footer_shows_its_totals_whole()
        {
            wizyta("Stopka", DateTime.Today.AddHours(8));
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                var suma = kontrolka<LabelControl>(view, "doZaplatyLabelControl");
                var lista = kontrolka<DevExpress.XtraLayout.LayoutControl>(view, "Layout");
                var naLiscie = lista.RectangleToClient(suma.RectangleToScreen(suma.ClientRectangle));
                Assert.True(suma.Bottom <= suma.Parent.Height && lista.ClientRectangle.Contains(naLiscie), naLiscie + " " + suma.Parent.Size);
            }
        }

        [Fact]
        public void Each_past_link_gives_the_period_its_caption_names()
        {
            var linki = new[] { ("Dzisiejsze", OkresCzasu.TypOkresu.Aktualne), ("Bieżący tydzień", OkresCzasu.TypOkresu.NadchodząceDzien),
                ("Ten tydzień do dziś", OkresCzasu.TypOkresu.Ten_tydzien), ("Bieżący miesiąc", OkresCzasu.TypOkresu.NadchodząceMiesiac),
                ("Poprzedni tydzień", OkresCzasu.TypOkresu.PoprzedniTydzien), ("Poprzedni miesiąc", OkresCzasu.TypOkresu.PoprzedniMiesiac),
                ("Poprzedni rok", OkresCzasu.TypOkresu.PoprzedniRok), ("Wszystkie", OkresCzasu.TypOkresu.Rozwiń) };
            using (var menu = okno())
            {
                var grupa = StartTests.All(menu).OfType<NavBarControl>().First().Groups.First(x => x.Name == "pastNavBarGroup");
                Assert.Equal(linki.Select(l => l.Item1), grupa.ItemLinks.Cast<NavBarItemLink>().Select(l => l.Item.Caption));
                for (int i = 0; i < linki.Length; i++)
                {
                    wybierz(menu, "pastNavBarGroup", i);
                    Assert.Equal(linki[i].Item2, ((VisitsView)StartTests.ActiveView(menu)).OkresCzasu.Typ);
                }
            }
        }

        [Fact]
        public void The_extra_filter_keeps_finished_or_unpaid_finished_visits()
        {
            var dzis = DateTime.Today.AddHours(8);
            long niezaplacona = wizyta("Filtr", dzis, Status.StatusIds.Zakonczona, 50);
            long zaplacona = wizyta("Filtr", dzis, Status.StatusIds.Zakonczona, 0);
            long planowana = wizyta("Filtr", dzis, Status.StatusIds.Planowana, 50);
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var filtr = kontrolka<LookUpEdit>(menu, "dodatkowyWarunekLookUpEdit");

                filtr.EditValue = OkresCzasu.DodatkowyFiltrEnum.DoZapłaty;
                Application.DoEvents();
                var doZaplaty = pokazane(menu);
                Assert.Contains(niezaplacona, doZaplaty);
                Assert.DoesNotContain(zaplacona, doZaplaty);
                Assert.DoesNotContain(planowana, doZaplaty);
                var view = (VisitsView)StartTests.ActiveView(menu);
                var widoczne = Enumerable.Range(0, view.ColumnView.RowCount).Select(i => (Visit)view.ColumnView.GetRow(i)).ToList();
                Assert.Equal(widoczne.Count.ToString(), kontrolka<LabelControl>(view, "liczbaPozycjiLabelControl").Text);
                Assert.Equal(widoczne.Sum(v => v.Do_zaplaty).ToString("#,0.00"), kontrolka<LabelControl>(view, "doZaplatyLabelControl").Text);

                filtr.EditValue = OkresCzasu.DodatkowyFiltrEnum.Realizacja;
                Application.DoEvents();
                var zakonczone = pokazane(menu);
                Assert.Contains(zaplacona, zakonczone);
                Assert.DoesNotContain(planowana, zakonczone);
            }
        }

        [Fact]
        public void Search_narrows_the_list_by_patient_name_and_the_clear_button_restores_it()
        {
            var dzis = DateTime.Today.AddHours(7);
            long szukana = wizyta("Szukajewska", dzis);
            long inna = wizyta("Innowska", dzis);
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var szukaj = kontrolka<ButtonEdit>(menu, "searchTextEdit");
                szukaj.Text = "szukajewska";
                Application.DoEvents();
                Assert.Contains(szukana, pokazane(menu));
                Assert.DoesNotContain(inna, pokazane(menu));

                StartTests.All(szukaj).OfType<Button>().First(b => b.Tag == szukaj.Properties.Buttons[0]).PerformClick();
                Application.DoEvents();
                Assert.Contains(inna, pokazane(menu));
            }
        }

        [Fact]
        public void Refresh_shows_a_visit_added_after_the_list_was_loaded()
        {
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                long id = wizyta("Odswiezana", DateTime.Today.AddHours(2));
                Assert.DoesNotContain(id, pokazane(menu));

                kontrolka<SimpleButton>(menu, "refreshSimpleButton").PerformClick();
                Application.DoEvents();
                Assert.Contains(id, pokazane(menu));
            }
        }

        [Fact]
        public void Deleting_a_visit_removes_it_from_the_list_and_the_database()
        {
            long id = wizyta("Usuwana", DateTime.Today.AddHours(6));
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                ustawWiersz(view, id);
                odpowiadajac(DialogResult.Yes, () => view.Usun());

                Assert.DoesNotContain(id, pokazane(menu));
                Assert.Null(Visit.Wyszukaj.Wizyta(id));
            }
        }

        [Fact]
        public void A_user_without_the_right_to_delete_visits_is_refused_and_the_visit_stays()
        {
            long id = wizyta("Nieusuwana", DateTime.Today.AddHours(6));
            string login = "r" + id;
            var prawa = OBDAVIA.Surgery.BusinessObjects.Rights.Role.RoleRegistrat(true).RightList;
            prawa.First(p => p.RightEnum == OBDAVIA.Surgery.BusinessObjects.Rights.RightsEnum.Wizyta).Deletable = false;
            var user = new User(login, null);
            user.SetPrawa(prawa);
            user.Zapisz();
            using (var menu = okno(login))
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                ustawWiersz(view, id);
                var usun = kontrolka<LabelControl>(view, "usunWizyteLabelControl");
                odpowiadajac(DialogResult.Yes, () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(usun, new object[] { EventArgs.Empty }));
                Assert.Contains(id, pokazane(menu));
                Assert.NotNull(Visit.Wyszukaj.Wizyta(id));
            }
        }

        [Fact]
        public void Opening_the_same_visit_twice_gives_one_tab()
        {
            long id = wizyta("Otwierana", DateTime.Today.AddHours(5));
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                var zakladki = StartTests.All(menu).OfType<XtraTabControl>().First();
                int przed = zakladki.TabPages.Count;

                ustawWiersz(view, id);
                view.OpenOne();
                Application.DoEvents();
                Assert.Equal(id, ((VisitView)StartTests.ActiveView(menu)).Wizyta.Id);

                zakladki.SelectedTabPageIndex = 0;
                ustawWiersz(view, id);
                view.OpenOne();
                Application.DoEvents();
                Assert.Equal(przed + 1, zakladki.TabPages.Count);
            }
        }

        [Fact]
        public void By_chosen_dates_an_empty_period_shows_the_new_visit_panel_and_a_period_with_visits_hides_it()
        {
            long id = wizyta("Wybrana", new DateTime(2001, 3, 5, 10, 0, 0));
            using (var menu = okno())
            {
                var nawigacja = StartTests.All(menu).OfType<NavBarControl>().First();
                nawigacja.ActiveGroup = nawigacja.Groups.First(g => g.Name == "wgWyboruNavBarGroup");
                Application.DoEvents();
                kontrolka<DateEdit>(menu, "dateEdit1").DateTime = new DateTime(1990, 1, 1);
                kontrolka<DateEdit>(menu, "dateEdit2").DateTime = new DateTime(1990, 1, 31);
                kontrolka<SimpleButton>(menu, "filterSimpleButton").PerformClick();
                Application.DoEvents();
                var view = (VisitsView)StartTests.ActiveView(menu);
                Assert.Empty(pokazane(menu));
                Assert.True(view.InfoPanelControlVisible);
                Assert.Single(StartTests.All(view).OfType<OBDAVIA.Surgery.InfoPanel.InfoPanelVisits>());

                kontrolka<DateEdit>(menu, "dateEdit1").DateTime = new DateTime(2001, 3, 1);
                kontrolka<DateEdit>(menu, "dateEdit2").DateTime = new DateTime(2001, 3, 31);
                kontrolka<SimpleButton>(menu, "filterSimpleButton").PerformClick();
                Application.DoEvents();
                Assert.Contains(id, pokazane(menu));
                Assert.Empty(StartTests.All(view).OfType<OBDAVIA.Surgery.InfoPanel.InfoPanelVisits>());
            }
        }

        /// <summary> Eksport of the visits list writes the fields its cards show, one line per visit. </summary>
        [Fact]
        public void Exporting_the_visits_list_writes_the_fields_of_its_cards()
        {
            wizyta("Eksportowana", DateTime.Today.AddHours(3), Status.StatusIds.Planowana, 75);
            var plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wizyty-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                        if (dialog == null) return;
                        timer.Stop();
                        StartTests.All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        StartTests.All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    };
                    timer.Start();
                    kontrolka<SimpleButton>(menu, "exportSimpleButton").PerformClick();
                }
            }
            var wiersze = System.IO.File.ReadAllLines(plik);
            System.IO.File.Delete(plik);
            Assert.Contains("Pesel", wiersze[0]);
            var wiersz = wiersze.Single(w => w.Contains("Eksportowana"));
            Assert.Contains(DateTime.Today.AddHours(3).ToString("g"), wiersz);
            Assert.Contains("75", wiersz);
        }

        [Fact]
        public void Examinations_module_lists_the_examinations_of_the_period_opens_their_visit_and_reuses_the_list_tab()
        {
            long id = wizyta("Badana", DateTime.Today.AddHours(4));
            using (var model = new SurgeryDataModel())
            {
                var w = Visit.Wyszukaj.Wizyta(id, model);
                w.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Badanie, w) { Nazwa = "RTG", Lp = 1 });
                Assert.True(w.Zapisz(model));
                model.SaveChanges();
            }
            using (var menu = okno())
            {
                var zakladki = StartTests.All(menu).OfType<XtraTabControl>().First();
                int przed = zakladki.TabPages.Count;
                kliknij(menu, "modulBadaniaBarButtonItem");
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (ExaminationsView)StartTests.ActiveView(menu);
                Assert.Equal(przed, zakladki.TabPages.Count);
                var widok = view.ColumnView;
                widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((Visit_Detail)widok.GetRow(i)).VisitId == id);

                view.OpenOne();
                Application.DoEvents();
                Assert.Equal(id, ((VisitView)StartTests.ActiveView(menu)).Wizyta.Id);

                kliknij(menu, "modulWizytyBarButtonItem");
                Assert.IsType<VisitsView>(StartTests.ActiveView(menu));
                Assert.Equal(przed + 1, zakladki.TabPages.Count);
            }
        }

        /// <summary> Print on the examinations module, "Karta nowa" chosen: the text of the preview's pages. </summary>
        private static string kartaNowa(GoogleLikeMenu menu)
        {
            string strony = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog is OBDAVIA.Surgery.Reports.ChoosePatientCardType)
                        StartTests.All(dialog).OfType<SimpleButton>().First(b => b.Text.StartsWith("Karta nowa")).PerformClick();
                    else if (dialog != null && dialog.GetType().Name == "ReportPreviewForm")
                    {
                        var wydruk = (DevExpress.XtraReports.UI.XtraReport)dialog.GetType().GetField("_report", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                        strony = string.Concat(Enumerable.Range(0, wydruk.PageCount).Select(wydruk.GetPageText));
                        dialog.Close();
                    }
                };
                timer.Start();
                kontrolka<SimpleButton>(menu, "printSimpleButton").PerformClick();
            }
            return strony;
        }

        [Fact]
        public void Printing_from_the_examinations_module_in_the_new_card_layout_shows_the_patient_and_the_examinations()
        {
            long id = wizyta("Drukowanabadana", DateTime.Today.AddHours(4));
            using (var model = new SurgeryDataModel())
            {
                var w = Visit.Wyszukaj.Wizyta(id, model);
                w.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Badanie, w) { Nazwa = "USG jamy brzusznej", Lp = 1 });
                Assert.True(w.Zapisz(model));
                model.SaveChanges();
            }
            string strona = null;
            using (var menu = okno())
            {
                kliknij(menu, "modulBadaniaBarButtonItem");
                wybierz(menu, "pastNavBarGroup", 0);
                var widok = ((ExaminationsView)StartTests.ActiveView(menu)).ColumnView;
                widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((Visit_Detail)widok.GetRow(i)).VisitId == id);
                strona = kartaNowa(menu);
            }
            Assert.Contains("Drukowanabadana", strona);
            Assert.Contains("USG jamy brzusznej", strona);
        }

        /// <summary> The examinations of two patients print each under its own patient, the kind not named twice. </summary>
        [Fact]
        public void Printing_the_examinations_of_two_patients_puts_each_under_its_patient()
        {
            long pierwsza = wizyta("Pierwszybadany", DateTime.Today.AddHours(5));
            long druga = wizyta("Drugibadany", DateTime.Today.AddHours(6));
            using (var model = new SurgeryDataModel())
            {
                var w = Visit.Wyszukaj.Wizyta(pierwsza, model);
                w.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Wywiad, w) { Nazwa = "Wywiad", Opis = "Kaszel", Lp = 1 });
                Assert.True(w.Zapisz(model));
                w = Visit.Wyszukaj.Wizyta(druga, model);
                w.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Badanie, w) { Nazwa = "RR 120/80", Lp = 1 });
                Assert.True(w.Zapisz(model));
                model.SaveChanges();
            }
            string strona;
            using (var menu = okno())
            {
                kliknij(menu, "modulBadaniaBarButtonItem");
                wybierz(menu, "pastNavBarGroup", 0);
                var widok = ((ExaminationsView)StartTests.ActiveView(menu)).ColumnView;
                widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((Visit_Detail)widok.GetRow(i)).VisitId == druga);
                strona = kartaNowa(menu);
            }
            var pacjenci = strona.Split(new[] { "Pacjent: " }, StringSplitOptions.None);
            var pierwszy = pacjenci.Single(p => p.Contains("Pierwszybadany"));
            Assert.Contains("Kaszel", pierwszy);
            Assert.DoesNotContain("RR 120/80", pierwszy);
            Assert.Contains("RR 120/80", pacjenci.Single(p => p.Contains("Drugibadany")));
            Assert.DoesNotContain("Wywiad: Wywiad", strona);
        }

        [Fact]
        public void The_view_set_as_default_opens_at_the_next_login()
        {
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 4);
                kliknij(menu, "barButtonItemDefault");
            }
            try
            {
                using (var menu = okno())
                {
                    var view = (VisitsView)StartTests.ActiveView(menu);
                    Assert.Equal(OkresCzasu.TypOkresu.PoprzedniTydzien, view.OkresCzasu.Typ);
                }
            }
            finally
            {
                User.CurrentUser.ParametryUzytkownika.DomyslnyWidok = null;
                User.CurrentUser.Zapisz();
            }
        }

        [Fact]
        public void The_patient_link_of_the_visit_popup_opens_the_visits_patient()
        {
            long id = wizyta("Popupowa", DateTime.Today.AddHours(3));
            long pacjentId = Visit.Wyszukaj.Wizyta(id).PacjentId.Value;
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                ustawWiersz(view, id);
                var link = kontrolka<LabelControl>(view, "patientLabelControl");
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
                Application.DoEvents();

                var pacjent = (PatientView)StartTests.ActiveView(menu);
                Assert.Equal(pacjentId, pacjent.DetailId);
            }
        }

        [Fact]
        public void The_visit_popup_stays_hidden_on_the_list_and_shows_the_patients_phone_when_popped_up()
        {
            long id = wizyta("Telefoniczna", DateTime.Today.AddHours(4));
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE patients SET telefon = '600100200' WHERE id = " + Visit.Wyszukaj.Wizyta(id).PacjentId);
            using (var menu = okno())
            {
                wybierz(menu, "pastNavBarGroup", 0);
                var view = (VisitsView)StartTests.ActiveView(menu);
                var popup = StartTests.All(view).OfType<PopupContainerControl>().Single();
                Assert.False(popup.Visible);

                ustawWiersz(view, id);
                view.ColumnView.FocusedColumn = view.ColumnView.Columns.First(c => c.Name == "buttonMoreLayoutViewColumn");
                view.ColumnView.ShowEditor();
                ((PopupContainerEdit)view.ColumnView.ActiveEditor).ShowPopup();
                Assert.Equal("600100200", kontrolka<LabelControl>(popup, "telefonLabelControl").Text);
            }
        }

        [Fact]
        public void A_visit_opened_from_the_list_is_not_in_edit_and_can_be_printed()
        {
            long id = wizyta("Nietknieta", DateTime.Today.AddHours(2));
            using (var menu = okno())
            {
                Assert.False(otworzZListy(menu, id).InEdit);
                Assert.True(kontrolka<SimpleButton>(menu, "printSimpleButton").Enabled);
                Assert.Equal("Bez skierowania", kontrolka<LookUpEdit>(menu, "lookUpEditTryb").Text);
            }
        }

        /// <summary>
        /// The first change to a stored visit opened from the list turns Zapisz and Anuluj on: remarks through the memo's
        /// popup (OK), Anuluj takes them back, then a status picked in its lookup is stored by Zapisz.
        /// </summary>
        [Fact]
        public void The_first_change_to_a_stored_visit_turns_save_on_and_is_stored()
        {
            long id = wizyta("Pierwszazmiana", DateTime.Today.AddHours(19));
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE visits SET place_id = " + VisitTests.gabinet() + " WHERE id = " + id);
            using (var menu = okno())
            {
                var karta = otworzZListy(menu, id);
                var zapisz = kontrolka<SimpleButton>(menu, "saveSimpleButton");
                var anuluj = kontrolka<SimpleButton>(menu, "cancelSimpleButton");
                StartTests.All(karta).OfType<DevExpress.XtraLayout.LayoutControl>().SelectMany(l => l.Items)
                    .OfType<DevExpress.XtraLayout.LayoutControlGroup>().First(g => g.Name == "layoutControlGroupProperties").Expanded = true;
                Application.DoEvents();
                Assert.False(zapisz.Enabled);

                var uwagi = kontrolka<MemoExEdit>(karta, "memoExEditUwagi");
                uwagi.ShowPopup();
                var rozwiniete = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("_dropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(uwagi);
                var okienko = ((ToolStripControlHost)rozwiniete.Items[0]).Control;
                StartTests.All(okienko).OfType<TextBox>().Single().Text = "do cofniecia";
                StartTests.All(okienko).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                Assert.True(zapisz.Enabled);
                Assert.True(anuluj.Enabled);
                anuluj.PerformClick();
                Assert.False(zapisz.Enabled);
                Assert.Null(karta.Wizyta.Uwagi);

                var status = StartTests.All(kontrolka<LookUpEdit>(karta, "lookUpStatus")).OfType<ComboBox>().Single();
                status.SelectedIndex = Enumerable.Range(0, status.Items.Count).First(i => status.Items[i].ToString() == "Zakończona");
                Assert.True(zapisz.Enabled);
                zapisz.PerformClick();
                Assert.Equal((int)Status.StatusIds.Zakonczona, Visit.Wyszukaj.Wizyta(id).Status_idValue);
            }
        }

        [Fact]
        public void The_extended_filtering_toggle_switches_the_list_and_is_kept_for_the_user()
        {
            bool przed = User.CurrentUser?.ParametryUzytkownika.FilterExtended ?? false;
            try
            {
                using (var menu = okno())
                {
                    przed = User.CurrentUser.ParametryUzytkownika.FilterExtended;
                    kliknij(menu, "barCheckItemFilterExtended");
                    Assert.Equal(!przed, ((VisitsView)StartTests.ActiveView(menu)).FilterExtended);
                }
                using (var menu = okno())
                {
                    Assert.Equal(!przed, ((VisitsView)StartTests.ActiveView(menu)).FilterExtended);
                }
            }
            finally
            {
                User.CurrentUser.ParametryUzytkownika.FilterExtended = przed;
                User.CurrentUser.Zapisz();
            }
        }

        [Fact]
        public void Closing_an_edited_visit_tab_asks_first_cancel_keeps_it_and_no_closes_it()
        {
            long id = wizyta("Zamykana", DateTime.Today.AddHours(1));
            using (var menu = okno())
            {
                var karta = otworzZListy(menu, id);
                karta.InEdit = true;
                var zakladki = StartTests.All(menu).OfType<XtraTabControl>().First();
                int ile = zakladki.TabPages.Count;

                odpowiadajac(DialogResult.Cancel, () => kliknijZamknij(zakladki, zakladki.SelectedTabPageIndex));
                Assert.Equal(ile, zakladki.TabPages.Count);

                odpowiadajac(DialogResult.No, () => kliknijZamknij(zakladki, zakladki.SelectedTabPageIndex));
                Assert.Equal(ile - 1, zakladki.TabPages.Count);
                Assert.DoesNotContain(karta, StartTests.All(menu));
            }
        }

        /// <summary> A left click on the close box of tab 'indeks' (right end of the tab header). </summary>
        private static void kliknijZamknij(XtraTabControl zakladki, int indeks)
        {
            var tab = zakladki.GetTabRect(indeks);
            var klik = new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 10, tab.Top + tab.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(zakladki, new object[] { klik });
            Application.DoEvents();
        }

        /// <summary> Clicks the main window's bar item 'nazwa' (the items sit in popup menus the test cannot open). </summary>
        private static void kliknij(GoogleLikeMenu menu, string nazwa)
        {
            var flagi = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var item = typeof(GoogleLikeMenu).GetField(nazwa, flagi).GetValue(menu);
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnLinkClicked", flagi).Invoke(item, null);
            Application.DoEvents();
        }

        /// <summary> Runs 'akcja' and answers each message box it shows with 'odpowiedz'. </summary>
        private static void odpowiadajac(DialogResult odpowiedz, System.Action akcja)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (okno != null) okno.DialogResult = odpowiedz;
                };
                timer.Start();
                akcja();
                timer.Stop();
            }
        }
    }
}
