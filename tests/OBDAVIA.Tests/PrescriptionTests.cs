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
    /// <summary> Prescriptions (issue 12) behind the login: written from a visit, printed, listed in their module. </summary>
    [Collection("Database")]
    public class PrescriptionTests
    {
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
            if (User.CurrentDoctor?.Login != "Admin")
                Assert.True(OBDAVIA.Surgery.BusinessObjects.Helpers.UserHelper.SetUser("Admin", ""));
            User.CurrentDoctor.Imie = "Jan";
            User.CurrentDoctor.Nazwisko = "Lekarski";
            User.CurrentDoctor.Npwz = "1234567";
        }

        private static Visit wizyta(string nazwisko)
        {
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

        private static readonly List<string> Komunikaty = new List<string>();

        /// <summary> Runs 'action'; when a window of type T opens, 'inDialog' works in it, then it is closed. </summary>
        private static void wDialogu<T>(System.Action action, Action<T> inDialog) where T : Form
        {
            using (var timer = new Timer { Interval = 100 })
            using (var inne = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is GoogleLikeMenu));
                    if (okno == null) return;
                    timer.Stop();
                    try { inDialog(okno); }
                    finally { okno.Close(); timer.Start(); }
                };
                // Any other window (a message) is recorded and closed.
                inne.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is GoogleLikeMenu) && !(f is T));
                    if (okno == null) return;
                    Komunikaty.Add(okno.Text + ": " + okno.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(okno));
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
            StartTests.All(okno).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == tekst).PerformClick();
        }

        private static void kliknij(GoogleLikeMenu menu, string nazwa)
        {
            var flagi = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var item = typeof(GoogleLikeMenu).GetField(nazwa, flagi).GetValue(menu);
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnLinkClicked", flagi).Invoke(item, null);
            Application.DoEvents();
        }

        /// <summary> Ids of the rows the module's list shows for the period link 'indeks' (0 today, 7 all). </summary>
        private static List<long> wiersze(GoogleLikeMenu menu, int indeks)
        {
            var grupa = StartTests.All(menu).OfType<DevExpress.XtraNavBar.NavBarControl>().First().Groups.First(x => x.Name == "pastNavBarGroup");
            grupa.SelectedLinkIndex = -1;
            grupa.SelectedLinkIndex = indeks;
            Application.DoEvents();
            var widok = ((BaseView)StartTests.ActiveView(menu)).ColumnView;
            return Enumerable.Range(0, widok.RowCount).Select(i => ((MainObject)widok.GetRow(i)).Id).ToList();
        }

        private static T kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return StartTests.All(okno).OfType<T>().First(c => c.Name == nazwa);
        }

        [Fact]
        public void New_prescription_from_a_visit_is_saved_with_its_drugs()
        {
            Komunikaty.Clear();
            var w = wizyta("Receptowa");
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                zalogujLekarza();
                var view = GoogleLikeMenu.ShowVisitView(w.Id);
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
            Assert.Equal("Receptowa Ewa".Split(' ').OrderBy(x => x), zapisana.PacjentNazwa.Split(' ').OrderBy(x => x));
            Assert.Equal("Amoksycylina 500 mg", zapisana.PrescriptionDetails.Single().Nazwa);
        }
    
        [Fact]
        public void Prescriptions_module_lists_by_period_prints_each_selected_patients_drugs_and_deletes()
        {
            Komunikaty.Clear();
            long a = recepta("Pierwsza", "Ibuprofen 200 mg"), b = recepta("Druga", "Paracetamol 500 mg");
            TestDataFolder.Execute(TestDataFolder.Shared, "UPDATE prescriptions SET Data = datetime('now', '-40 days') WHERE id = " + b);
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulReceptyBarButtonItem");
                var view = Assert.IsType<PrescriptionsView>(StartTests.ActiveView(menu));
                Assert.Contains(a, wiersze(menu, 0));
                Assert.DoesNotContain(b, wiersze(menu, 0));
                var wszystkie = wiersze(menu, 7);
                Assert.Contains(b, wszystkie);

                var widok = (GridView)view.ColumnView;
                var strony = new List<string>();
                using (var okno = new ReceptaWydrukParametry(new List<long> { a, b }))
                using (XtraReport wydruk = okno.UtworzWydruk())
                    strony.AddRange(Enumerable.Range(0, wydruk.PageCount).Select(i => wydruk.GetPageText(i)));
                Assert.Contains(strony, t => t.Contains("Pierwsza") && t.Contains("Ibuprofen 200 mg") && !t.Contains("Paracetamol"));
                Assert.Contains(strony, t => t.Contains("Druga") && t.Contains("Paracetamol 500 mg") && !t.Contains("Ibuprofen"));

                widok.FocusedRowHandle = wszystkie.IndexOf(b);
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (okno != null) okno.DialogResult = DialogResult.Yes;
                    };
                    timer.Start();
                    view.Usun();
                }
                Assert.DoesNotContain(b, wiersze(menu, 7));
            }
            Assert.Null(Prescription.Wyszukaj.Recepta((int)b));
        }
    
        [Fact]
        public void A_prescription_without_a_patient_is_not_saved()
        {
            Komunikaty.Clear();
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
                    kontrolka<SimpleButton>(okno, "simpleButtonAnuluj").PerformClick();
                });
            }
            Assert.Contains(Komunikaty, k => k.Contains("PESEL pacjenta musi być podany"));
            Assert.Equal(0L, TestDataFolder.Scalar(TestDataFolder.Shared, "SELECT COUNT(*) FROM prescription_details WHERE nazwa = 'Lek bez pacjenta'"));
        }
    }
}
