/*
 * Tests the program's start the way the WPF login would run it, and also provides helpers that
 * other test classes use. OpenMainWindow loads the licence from the data folder if none is loaded,
 * logs a user in and shows the main window with the chosen start action. All walks the control
 * tree, and ActiveView returns the screen inside the selected tab. The facts check each start
 * action's screen, closing, the configuration wizard, the filling of the dictionaries from files
 * and the demo licence. The wizard's facts drive it with a Timer, because RunWizard shows it as a
 * blocking dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// The program's start behind the WPF login (which cannot run under Mono): the login check as the
    /// login window calls it, then the main window with the action picked at login.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// Logs in with an empty password, as Admin by default, then shows the window and pumps
        /// messages once so it can load. The caller disposes the returned window.
        /// </summary>
        internal static GoogleLikeMenu OpenMainWindow(SelectedActionKind action, string login = "Admin")
        {
            _ = TestDataFolder.Shared;
            // As Program does before the login: the licence from the data folder (none here: the demo).
            if (OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika == null)
            {
                OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika = new OBDAVIA.Surgery.Common.Licencja();
                OBDAVIA.Surgery.Common.Licencja.OtworzZPliku(OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika, OBDAVIA.Surgery.Common.ProgramConfig.CopyLicToAppDataFolder());
            }
            Assert.True(UserHelper.SetUser(login, ""));
            var menu = new GoogleLikeMenu { SelectedActionKind = action };
            menu.Show();
            Application.DoEvents();
            return menu;
        }

        /// <summary>
        /// Walks the tree lazily in depth-first pre-order: each control comes before its children.
        /// </summary>
        internal static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var inner in All(c)) yield return inner;
            }
        }

        /// <summary>
        /// Returns the first control on the selected page of the first XtraTabControl, or null when
        /// no page is selected.
        /// </summary>
        internal static Control ActiveView(GoogleLikeMenu menu)
        {
            var page = All(menu).OfType<XtraTabControl>().First().SelectedTabPage;
            return page?.Controls.Cast<Control>().FirstOrDefault();
        }

        [Fact]
        public void Main_window_opens_behind_the_login_with_the_users_name_in_the_status_bar()
        {
            using (var menu = OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var texts = All(menu).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text);
                // The status bar is found among the ToolStrip items; one of their texts must
                // contain the logged-in user's login.
                Assert.Contains(texts, t => t != null && t.Contains(User.CurrentUser.Login));
                Assert.IsType<VisitsView>(ActiveView(menu));
            }
        }

        [Theory]
        [InlineData(SelectedActionKind.TodaysVisits, typeof(VisitsView))]
        [InlineData(SelectedActionKind.PatientsList, typeof(PatientsView))]
        [InlineData(SelectedActionKind.Scheduler, typeof(SchedulerView))]
        [InlineData(SelectedActionKind.NewVisit, typeof(VisitView))]
        public void Each_start_action_opens_its_screen(SelectedActionKind action, Type screen)
        {
            using (var menu = OpenMainWindow(action))
            {
                Assert.IsType(screen, ActiveView(menu));
            }
        }

        [Fact]
        public void Closing_the_main_window_ends_the_program()
        {
            var menu = OpenMainWindow(SelectedActionKind.OnlyLogin);
            menu.Hide();
            using (var timer = new Timer { Interval = 200 })
            {
                // The timer closes the window 200 ms after Application.Run starts. Run returns
                // only when its main form closes, and the form must then be disposed.
                timer.Tick += (s, e) => { timer.Stop(); menu.Close(); };
                timer.Start();
                Application.Run(menu);
            }
            Assert.True(menu.IsDisposed);
        }

        [Fact]
        public void Cancelling_the_wizard_ends_the_start_and_accepting_the_licence_agreement_is_saved()
        {
            _ = TestDataFolder.Shared;
            // With its dialogs closed by TestDataFolder.ClosingDialogs, RunWizard is expected to
            // return false.
            bool cancelled = TestDataFolder.ClosingDialogs(() => ConfigurationWizard.RunWizard(false), out _);
            Assert.False(cancelled);

            using (var timer = new Timer { Interval = 100 })
            {
                // Every tick ticks the acceptance box and presses Zakończ once it is enabled, or
                // Dalej until then. When no wizard is open yet, the tick does nothing.
                timer.Tick += (s, e) =>
                {
                    var wizard = Application.OpenForms.OfType<ConfigurationWizard>().FirstOrDefault();
                    if (wizard == null) return;
                    var controls = All(wizard).ToList();
                    ((CheckEdit)controls.First(c => c.Name == "checkEditAkceptacja")).Checked = true;
                    var zakoncz = (SimpleButton)controls.First(c => c.Name == "simpleButtonZakoncz");
                    ((SimpleButton)(zakoncz.Enabled ? zakoncz : controls.First(c => c.Name == "simpleButtonDalej"))).PerformClick();
                };
                timer.Start();
                // A completed wizard returns true.
                Assert.True(ConfigurationWizard.RunWizard(false));
            }
            Assert.True(Parameter.Instance.ParametryDodatkowe.LicenceRead);
        }

        [Fact]
        public void The_start_fills_empty_icd10_and_icd9_dictionaries_from_the_files_shipped_with_the_program()
        {
            var db = TestDataFolder.Shared;
            TestDataFolder.Execute(db, "DELETE FROM icd10s; DELETE FROM icd9s");
            // PrepareToRun is a private static method of Program, so it is invoked by reflection
            // with a null argument.
            var prepareToRun = typeof(GoogleLikeMenu).Assembly.GetType("OBDAVIA.Surgery.Program").GetMethod("PrepareToRun", BindingFlags.NonPublic | BindingFlags.Static);
            // The progress windows confirmed, then the configuration wizard closed: the start ends before the (WPF) login.
            TestDataFolder.ClosingDialogs(() => prepareToRun.Invoke(null, new object[] { null }), out _);

            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionaries", "icd10.txt");
            // The number of rows in icd10s must be the line count of icd10.txt less one.
            Assert.Equal((long)File.ReadAllLines(plik).Length - 1, TestDataFolder.Scalar(db, "SELECT COUNT(*) FROM icd10s"));
            Assert.Equal("Ostre zakażenie górnych dróg oddechowych, nieokreślone", Icd10.ByCode("J06.9").Nazwa);
            Assert.Equal("Różne procedury diagnostyczne i terapeutyczne", Icd9.ByCode("87-99").Nazwa);
            Assert.Equal("Porada lekarska, konsultacja, asysta", Icd9.ByCode("89.00").Nazwa);
        }

        [Fact]
        public void Without_a_licence_file_the_program_is_the_demo()
        {
            var lic = new OBDAVIA.Surgery.Common.Licencja();
            // The path comes from CopyLicToAppDataFolder. The test data holds no licence file, so
            // the licence opens as the demo, with a negative CodeAsInt.
            OBDAVIA.Surgery.Common.Licencja.OtworzZPliku(lic, OBDAVIA.Surgery.Common.ProgramConfig.CopyLicToAppDataFolder());
            Assert.True(lic.CzyDemo);
            Assert.True(lic.CodeAsInt < 0);
        }
    }
}
