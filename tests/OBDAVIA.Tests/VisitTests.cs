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
    /// <summary> The visit screen (issue 10) and the visit's details (issue 11), from the main window. </summary>
    [Collection("Database")]
    public class VisitTests
    {
        private static int nowyPacjent(string nazwisko)
        {
            using (var model = new SurgeryDataModel())
            {
                var pacjent = new Patient(nazwisko, "Anna");
                model.Patients.Add(pacjent);
                model.SaveChanges();
                return (int)pacjent.Id;
            }
        }

        /// <summary> The main window as the program opens it: the user's licence read (demo without a file), then the login. </summary>
        private static GoogleLikeMenu otworzOkno()
        {
            _ = TestDataFolder.Shared;
            Licencja.LicencjaUzytkownika = new Licencja();
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, ProgramConfig.CopyLicToAppDataFolder());
            GoogleLikeMenu menu = null;
            zamykajac(() => menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin));
            return menu;
        }

        /// <summary>
        /// Runs 'action'; each window it opens besides the main window gets its first button named or captioned in 'przyciski'
        /// clicked, or is closed. Returns the windows' type names.
        /// </summary>
        private static List<string> zamykajac(System.Action action, params string[] przyciski)
        {
            var pokazane = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno == null) return;
                    pokazane.Add(okno.GetType().Name);
                    var przycisk = StartTests.All(okno).OfType<SimpleButton>().FirstOrDefault(c => przyciski.Contains(c.Name) || przyciski.Contains(c.Text));
                    if (przycisk != null) przycisk.PerformClick(); else okno.Close();
                };
                timer.Start();
                action();
            }
            return pokazane;
        }

        private static long gabinet()
        {
            using (var model = new SurgeryDataModel())
            {
                var gabinet = model.Places.FirstOrDefault() ?? model.Places.Add(new Place("Gabinet 1"));
                model.SaveChanges();
                return gabinet.Id;
            }
        }

        private static VisitView nowaWizyta(GoogleLikeMenu menu, int pacjentId, DateTime start)
        {
            zamykajac(() => { GoogleLikeMenu.NowaWizyta(null, pacjentId, start); Application.DoEvents(); });
            var view = (VisitView)StartTests.ActiveView(menu);
            var gabinetEdit = StartTests.All(view).OfType<LookUpEdit>().First(c => c.Name == "lookUpEditGabinet");
            gabinetEdit.EditValue = gabinet();
            gabinetEdit.DoValidate();
            return view;
        }

        [Fact]
        public void A_new_visit_saves_with_the_chosen_time_and_appears_in_todays_list()
        {
            using (var menu = otworzOkno())
            {
                var start = DateTime.Today.AddHours(23).AddMinutes(10);
                var view = nowaWizyta(menu, nowyPacjent("Kowalska"), start);
                zamykajac(view.Save);

                Assert.True(view.Wizyta.Id > 0);
                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                Assert.Equal(start, zapisana.Data_godzina);
                var dzisiejsze = Visit.Wyszukaj.OdDatyDoDaty(DateTime.Today, DateTime.Today.AddDays(1));
                Assert.Contains(dzisiejsze, v => v.Id == zapisana.Id);
            }
        }

        [Fact]
        public void A_visit_booked_over_another_asks_and_plans_into_the_next_free_slot()
        {
            using (var menu = otworzOkno())
            {
                User.CurrentDoctor.ParametryUzytkownika.UserVisitTimeList = UserVisitTime.GetFullUserVisitTimeList(8, 16);
                User.CurrentDoctor.WylaczKomunikatDatyWizyty = false;
                var start = DateTime.Today.AddDays(1).AddHours(8);
                var pierwsza = nowaWizyta(menu, nowyPacjent("Nowak"), start);
                zamykajac(pierwsza.Save, "Zapisz mimo to");
                var druga = nowaWizyta(menu, nowyPacjent("Wrona"), start);

                var okna = zamykajac(druga.Save, "Zaplanuj", "Wybierz");

                Assert.Equal(new[] { "VisitTimeQuestion", "VisitPlanning" }, okna);
                Assert.Equal(pierwsza.Wizyta.Data_godzina_do, druga.Wizyta.Data_godzina);
                Assert.Empty(zamykajac(druga.Save));
                Assert.True(druga.Wizyta.Id > 0);
            }
        }

        private static void kliknij(GoogleLikeMenu menu, string przycisk)
        {
            StartTests.All(menu).OfType<SimpleButton>().First(b => b.Name == przycisk).PerformClick();
        }

        [Fact]
        public void Finishing_a_visit_sets_the_finished_status_and_closes_its_tab()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Lis"), DateTime.Today.AddHours(22));
                zamykajac(view.Save, "Zapisz mimo to");

                zamykajac(() => kliknij(menu, "finishSimpleButton"), "Zapisz mimo to");

                Assert.Equal(OBDAVIA.Surgery.BusinessObjects.Dict.Status.StatusIds.Zakonczona, Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Status_id);
                Assert.Null(view.Parent?.Parent);
            }
        }

        [Fact]
        public void The_patient_card_printout_holds_the_patients_name_and_the_visits_items()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Sowa"), DateTime.Today.AddHours(21));
                view.Wizyta.Visit_Details.Add(new Visit_Detail(Visit_Detail.Typ.Zalecenie, view.Wizyta) { Nazwa = "Odpoczynek", Opis = "Dwa dni w domu" });
                zamykajac(view.Save, "Zapisz mimo to");
                string strona = null;
                Form okno = null;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        okno = Application.OpenForms.OfType<OBDAVIA.Surgery.Reports.KartaPacjentaWydrukParametry>().FirstOrDefault();
                        if (okno == null) return;
                        timer.Stop();
                        using (var wydruk = ((OBDAVIA.Surgery.Reports.KartaPacjentaWydrukParametry)okno).UtworzWydruk())
                        {
                            strona = wydruk.GetPageText(0);
                        }
                        okno.Close();
                    };
                    timer.Start();
                    kliknij(menu, "printSimpleButton");
                }

                Assert.Contains("Sowa", strona);
                Assert.Contains("Dwa dni w domu", strona);
            }
        }

        /// <summary> Clicks the visit toolbar's item 'tekst' while 'obsluz' handles each window it opens (by a timer). </summary>
        private static void zPaska(VisitView view, string tekst, Action<Form> obsluz)
        {
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno != null) obsluz(okno);
                };
                timer.Start();
                StartTests.All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == tekst).PerformClick();
            }
        }

        private static void kliknijW(Form okno, string tekst)
        {
            StartTests.All(okno).OfType<Button>().First(b => b.Text == tekst).PerformClick();
        }

        [Fact]
        public void A_diagnosis_with_an_icd10_code_chosen_in_the_picker_is_saved_in_the_visit()
        {
            using (var menu = otworzOkno())
            {
                using (var model = new SurgeryDataModel())
                {
                    if (model.Icd10s.Find("J06") == null) model.Icd10s.Add(new Icd10("J06", "Ostre zakażenia górnych dróg oddechowych"));
                    model.SaveChanges();
                }
                var view = nowaWizyta(menu, nowyPacjent("Kruk"), DateTime.Today.AddHours(20));
                zamykajac(view.Save, "Zapisz mimo to");

                zPaska(view, "Rozpoznanie", okno =>
                {
                    if (okno is OBDAVIA.Surgery.Dict.Icd10Dict)
                    {
                        StartTests.All(okno).OfType<TextEdit>().First().EditValue = "J06";
                        kliknijW(okno, "Wybierz");
                    }
                    else if (okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)
                    {
                        var icd = StartTests.All(okno).OfType<ButtonEdit>().First(b => b.DataBindings.Cast<Binding>().Any(x => x.BindingMemberInfo.BindingField == "Rozpoznanie_icd10_kod"));
                        if (icd.EditValue == null) okno.BeginInvoke(new System.Action(() => StartTests.All(icd).OfType<Button>().First().PerformClick()));
                        else kliknijW(okno, "OK");
                    }
                    else okno.Close();
                });

                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                Assert.Contains(zapisana.Visit_Details, d => d.Typ_Id == Visit_Detail.Typ.Rozpoznanie && d.Rozpoznanie_icd10_kod == "J06");
            }
        }

        [Fact]
        public void A_service_priced_net_with_vat_gives_the_gross_and_the_visits_total()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Czapla"), DateTime.Today.AddHours(19));
                zamykajac(view.Save, "Zapisz mimo to");

                zPaska(view, "Usługa", okno =>
                {
                    if (!(okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)) { okno.Close(); return; }
                    StartTests.All(okno).OfType<CalcEdit>().First().EditValue = 100m;
                    StartTests.All(okno).OfType<LookUpEdit>().First(l => l.Properties.DataSource is List<StawkaVat>).EditValue = "23%";
                    kliknijW(okno, "OK");
                });

                var zapisana = Visit.Wyszukaj.Wizyta(view.Wizyta.Id);
                var usluga = zapisana.Visit_Details.Single(d => d.Typ_Id == Visit_Detail.Typ.Usluga);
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
                var okna = new List<string>();
                PrescriptionDetail lek = null;

                zPaska(view, "Lekarstwo", okno =>
                {
                    okna.Add(okno.GetType().Name);
                    if (!(okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm)) { okno.Close(); return; }
                    var receptura = StartTests.All(okno).OfType<CheckEdit>().SelectMany(c => c.DataBindings.Cast<Binding>()).First(b => b.BindingMemberInfo.BindingField == "LekReceptura");
                    ((CheckEdit)receptura.Control).Checked = true;
                    receptura.WriteValue();
                    lek = ((Visit_Detail)((BindingSource)receptura.DataSource).Current).Lek;
                    kliknijW(okno, "OK");
                });

                Assert.Equal(new[] { "VisitDetailForm" }, okna);
                Assert.Equal(Consts.TakNie.Tak, lek.Receptura);
                Assert.Contains(Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details, d => d.Typ_Id == Visit_Detail.Typ.Recepta);
            }
        }

        [Fact]
        public void An_open_visit_is_not_opened_twice_and_an_old_unfinished_one_shows_the_old_visit_banner()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Sroka"), DateTime.Today.AddDays(-1).AddHours(17));
                zamykajac(view.Save, "Zapisz mimo to");
                int zakladki = StartTests.All(menu).OfType<XtraTabControl>().First().TabPages.Count;

                VisitView pierwszy = null, drugi = null;
                zamykajac(() => pierwszy = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));
                zamykajac(() => drugi = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));

                Assert.Same(view, pierwszy);
                Assert.Same(pierwszy, drugi);
                Assert.Equal(zakladki, StartTests.All(menu).OfType<XtraTabControl>().First().TabPages.Count);
                var strona = (XtraTabPage)view.Parent;
                strona.TabControl.TabPages.Remove(strona);
                zamykajac(() => drugi = GoogleLikeMenu.ShowVisitView(view.Wizyta.Id));
                Assert.NotSame(view, drugi);
                Assert.Single(StartTests.All(drugi).OfType<OBDAVIA.Surgery.InfoPanel.InfoPanelOldVisit>());
            }
        }

        [Fact]
        public void Each_added_detail_gets_its_own_line_number()
        {
            using (var menu = otworzOkno())
            {
                var view = nowaWizyta(menu, nowyPacjent("Gil"), DateTime.Today.AddHours(16));
                zamykajac(view.Save, "Zapisz mimo to");

                foreach (var pozycja in new[] { "Zalecenie", "Usługa", "Zalecenie" })
                {
                    zPaska(view, pozycja, okno => { if (okno is OBDAVIA.Surgery.VisitDetailForms.VisitDetailForm) kliknijW(okno, "OK"); else okno.Close(); });
                }

                var lp = Visit.Wyszukaj.Wizyta(view.Wizyta.Id).Visit_Details.Select(d => d.Lp).ToList();
                Assert.Equal(3, lp.Count);
                Assert.Equal(3, lp.Distinct().Count());
            }
        }
    }
}
