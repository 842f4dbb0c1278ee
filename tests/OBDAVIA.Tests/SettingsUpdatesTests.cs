/*
 * Tests that drive the main window's settings, administration and update menu items. Each test
 * opens a form through MainMenu.Click and passes it one or more steps that fill controls, press
 * buttons or read values. Steps run in the order given, one for each window that appears. The
 * tests then check the returned messages, the in-memory parameters and the database. Helpers find
 * controls by name anywhere in a form and raise protected click handlers by reflection. A static
 * constructor swaps the program's restart for a counter shared by all tests here, so each test
 * compares it with a baseline read before acting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Obdavia.StandInServers;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Updates;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// Settings and administration (dictionaries, parameters, backup, users, password, about, licence)
    /// and program updates, reached through the main window's menu items.
    /// </summary>
    [Collection("Database")]
    public class SettingsUpdatesTests
    {
        private static T field<T>(Control form, string name) where T : Control
        {
            // StartTests.All yields every control under form. First throws when no control has the
            // name, and the cast throws when the type differs, so a renamed or retyped control
            // fails the test at this lookup.
            return (T)StartTests.All(form).First(c => c.Name == name);
        }

        /// <summary>
        /// Builds a step that fills the form, then closes it with the named button, which is
        /// "simpleButtonOK" unless another name is given.
        /// </summary>
        private static Func<Form, bool> ok(Action<Form> fill, string button = "simpleButtonOK")
        {
            return form =>
            {
                fill(form);
                MainMenu.Press(form, button);
                return true;
            };
        }

        [Fact]
        public void Backup_and_restore_return_0_when_done_and_another_code_on_error()
        {
            var folder = TestDataFolder.NewFolder();
            var docs = Directory.CreateDirectory(Path.Combine(folder, "docs")).FullName;
            File.WriteAllText(Path.Combine(docs, "a.txt"), "A");
            var db = Path.Combine(folder, "data.db3");
            File.WriteAllText(db, "DB");
            var archive = Path.Combine(folder, "kopia.bak");

            // "brak.db3" is never created, so backing up a missing database file must give a
            // non-zero code.
            Assert.NotEqual(0, Backup7zip.Backup(docs, Path.Combine(folder, "brak.db3"), archive + "x", null));
            Assert.Equal(0, Backup7zip.Backup(docs, db, archive, null));
            // Restoring from the database file, which is not an archive, must also fail.
            Assert.NotEqual(0, Backup7zip.Restore(db, Path.Combine(folder, "r1"), null));
            // The database file is held open with FileShare.None while restoring into the same
            // folder, and that case must give exactly 1.
            using (File.Open(db, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.Equal(1, Backup7zip.Restore(archive, folder, null));
            }
        }

        [Fact]
        public void After_a_password_change_the_old_password_is_refused_at_login()
        {
            // A six-hex-digit random suffix keeps the login unique in the shared database across
            // runs.
            string login = "zm" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The value is discarded; only the access to Shared is wanted, and it happens before
            // the user is saved.
            _ = TestDataFolder.Shared;
            var user = new User(null, null) { Login = login, Imie = "Jan", Nazwisko = "Zmiana", Rola = "A" };
            user.SetHashPassword("stare");
            user.Zapisz();
            // The old password is proven to work first, so its later refusal can only come from
            // the change.
            Assert.True(UserHelper.SetUser(login, "stare"));
            using (var menu = new GoogleLikeMenu { SelectedActionKind = SelectedActionKind.OnlyLogin })
            {
                menu.Show();
                var messages = MainMenu.Click(menu, "Zmiana hasła", ok(f =>
                {
                    field<TextEdit>(f, "Obecne hasło").Text = "stare";
                    field<TextEdit>(f, "Nowe hasło").Text = "nowe";
                    field<TextEdit>(f, "Powtórz nowe hasło").Text = "nowe";
                }));
                // The change form is expected to report no messages at all.
                Assert.Empty(messages);
            }
            // After the change, only the new password logs in.
            Assert.False(UserHelper.SetUser(login, "stare"));
            Assert.True(UserHelper.SetUser(login, "nowe"));
        }

        [Fact]
        public void The_configuration_wizard_opens_from_the_menu()
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                bool wizard = false;
                // The step records whether the opened form is the configuration wizard and closes
                // it, so the menu call can return.
                MainMenu.Click(menu, "Kreator konfiguracji", f => { wizard = f is ConfigurationWizard; f.Close(); return true; });
                Assert.True(wizard);
            }
        }

        [Fact]
        public void Parameters_after_the_wizard_show_and_keep_the_doctor_it_saved()
        {
            string nazwisko = "Lekarz " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                MainMenu.Click(menu, "Kreator konfiguracji", ok(f =>
                {
                    // The acceptance CheckEdit is ticked through the WinForms CheckBox it
                    // contains.
                    StartTests.All(field<CheckEdit>(f, "checkEditAkceptacja")).OfType<CheckBox>().Single().Checked = true;
                    // simpleButtonDalej is pressed twice before the surname field is set.
                    field<SimpleButton>(f, "simpleButtonDalej").PerformClick();
                    field<SimpleButton>(f, "simpleButtonDalej").PerformClick();
                    field<TextEdit>(f, "textEditNazwisko").EditValue = nazwisko;
                }, "simpleButtonZakoncz"));
                object shown = null;
                // textEdit17 in the parameters form must show the surname the wizard saved.
                MainMenu.Click(menu, "Parametry programu", ok(f => shown = field<TextEdit>(f, "textEdit17").EditValue, "buttonOK"));
                Assert.Equal(nazwisko, shown);
            }
            // The surname must also be stored on the user with id 1 in the shared database.
            Assert.Equal(nazwisko, TestDataFolder.Scalar(TestDataFolder.Shared, "select nazwisko from users where id = 1"));
        }

        [Fact]
        public void Help_opens_the_help_page_in_the_systems_browser()
        {
            // Reading Otwarte first, then checking Otwarto with the help address, shows the
            // address was handed to the system to open.
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                MainMenu.Click(menu, "Pomoc");
                Assert.True(TestDataFolder.Otwarto(GoogleLikeMenu.ADRES_POMOCY));
            }
        }

        // ---- parameters, backup, about, licence

        /// <summary> Clicks a link of the form's navigation bar (a page of the form). </summary>
        private static void page(Form form, string caption)
        {
            // Calling the protected OnLinkClicked with the label's first link raises LinkClicked
            // as a user's click would, which switches the page.
            var link = StartTests.All(form).OfType<LinkLabel>().First(l => l.Text == caption);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary> Clicks the side button of a ButtonEdit once the timer's tick is over. </summary>
        private static void pressEllipsis(Form form, string name)
        {
            // The side button is the single WinForms Button inside the ButtonEdit. BeginInvoke
            // posts the click to the form's message queue, so it runs only after this step
            // returns. The dialog it opens is then handled by the next step given to
            // MainMenu.Click.
            var button = StartTests.All(field<ButtonEdit>(form, name)).OfType<Button>().Single();
            form.BeginInvoke(new System.Action(() => button.PerformClick()));
        }

        /// <summary> The folder dialog's step: the folder is chosen and OK pressed. </summary>
        private static Func<Form, bool> chooseFolder(Form owner, string folder)
        {
            // The owner form reads the path from its own private folderBrowserDialog1, so the path
            // is set on that object. Pressing OK in the open dialog lets the owner go on with the
            // chosen folder.
            return f =>
            {
                ((FolderBrowserDialog)owner.GetType().GetField("folderBrowserDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).SelectedPath = folder;
                StartTests.All(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return true;
            };
        }

        /// <summary> The file dialog's step: the file name is typed and Open pressed. </summary>
        private static Func<Form, bool> openFile(string file)
        {
            return f =>
            {
                // The file name box is taken as the topmost control whose type is exactly
                // ComboBox, which leaves out subclasses. The lookup, like the "Open" caption,
                // depends on the dialog's English captions.
                StartTests.All(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = file;
                StartTests.All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return true;
            };
        }

        /// <summary> The program's restart replaced by nothing: counts the restarts asked for. </summary>
        private static int restarts;

        /// <summary>
        /// The static constructor runs once, before any test of this class uses it. From then on
        /// every restart the program asks for only raises the shared count.
        /// </summary>
        static SettingsUpdatesTests()
        {
            BackupForm.UruchomPonownie = () => restarts++;
        }

        [Fact]
        public void Parameters_edited_on_each_page_are_saved_by_OK_shown_on_reopening_and_closing_cancels()
        {
            string name = "Gabinet " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // The spell checker is switched on first, so turning it off in the form shows up
                // as a change.
                ObdaviaSpellChecker.Instance.Active = true;
                MainMenu.Click(menu, "Parametry programu", ok(f =>
                {
                    field<TextEdit>(f, "textEditNazwaUzytkownika").EditValue = name;
                    page(f, "Faktury/Rachunki");
                    field<LookUpEdit>(f, "lookUpEdit1").EditValue = Consts.RodzajeFaktury.Rachunek;
                    page(f, "Pozostałe");
                    StartTests.All(field<CheckEdit>(f, "checkEditSpellCheckingActive")).OfType<CheckBox>().Single().Checked = false;
                    page(f, "Logowanie eWUŚ");
                    field<TextEdit>(f, "textEditEwusLogin").EditValue = "login-" + name;
                }, "buttonOK"));
                // OK applies the spell-checker switch at once, without reopening anything.
                Assert.False(ObdaviaSpellChecker.Instance.Active);
                MainMenu.Item(menu, "Rachunki");

                var shown = new List<object>();
                // The second opening reads back the four saved values. It then edits the name,
                // textEdit18 and a check box on "Pozostałe", and closes without OK.
                MainMenu.Click(menu, "Parametry programu", f =>
                {
                    shown.Add(field<TextEdit>(f, "textEditNazwaUzytkownika").EditValue);
                    shown.Add(field<LookUpEdit>(f, "lookUpEdit1").EditValue);
                    shown.Add(field<CheckEdit>(f, "checkEditSpellCheckingActive").Checked);
                    shown.Add(field<TextEdit>(f, "textEditEwusLogin").EditValue);
                    field<TextEdit>(f, "textEditNazwaUzytkownika").EditValue = "inna nazwa";
                    field<TextEdit>(f, "textEdit18").EditValue = "Inne imię";
                    page(f, "Pozostałe");
                    StartTests.All(field<CheckEdit>(f, "checkEditUzywajNumeruWizyty")).OfType<CheckBox>().Single().Checked = true;
                    f.Close();
                    return true;
                });
                // The values must come back in the order they were read, one from each page edited
                // in the first opening.
                Assert.Equal(new object[] { name, Consts.RodzajeFaktury.Rachunek, false, "login-" + name }, shown);
                // Closing without OK leaves the in-memory name as first saved.
                Assert.Equal(name, Parameter.Instance.UzNazwa);
                // the cancelled edits of the additional parameters and the doctor are not saved by a later OK
                MainMenu.Click(menu, "Parametry programu", ok(f => { }, "buttonOK"));
                // The check box ticked before the cancel must still be off after this empty OK.
                Assert.False(Parameter.Instance.ParametryDodatkowe.UzywajNumeruWizyty);
                Assert.NotEqual("Inne imię", User.CurrentDoctor.Imie);
            }
            // A new SurgeryDataModel reads from the database, so these checks prove the values
            // were stored and not only held in memory.
            using (var model = new SurgeryDataModel())
            {
                Assert.Equal(name, model.Parameters.First().UzNazwa);
                Assert.Equal(Consts.RodzajeFaktury.Rachunek, model.Parameters.First().Rodzaj_faktury);
                var doctor = model.Users.Find(User.CurrentDoctor.Id);
                // The spell-checker setting is kept per doctor, inside the doctor's ParametryJson,
                // not in the program parameters.
                Assert.False(UserParameters.GetUserParameters(doctor.ParametryJson).SpellCheckerActive);
                Assert.NotEqual("Inne imię", doctor.Imie);
            }
        }

        /// <summary>
        /// Saves a user with password "x" directly, bypassing the forms, so the restore test has
        /// rows to compare.
        /// </summary>
        private static void newUser(string login)
        {
            var user = new User(null, null) { Login = login, Imie = "Jan", Nazwisko = "Kopia", Rola = "A" };
            user.SetHashPassword("x");
            user.Zapisz();
        }

        private static bool userExists(string login)
        {
            // Queries a fresh context, so the check sees what is in the database file after a
            // restore.
            using (var model = new SurgeryDataModel()) return model.Users.Any(u => u.Login == login);
        }

        [Fact]
        public void A_backup_made_from_the_menu_into_a_chosen_folder_is_restored_from_the_menu_then_the_program_restarts()
        {
            _ = TestDataFolder.Shared;
            // The second login is the first with "po" in front, so both are unique for this run.
            string folder = TestDataFolder.NewFolder(), before = "przed" + Guid.NewGuid().ToString("N").Substring(0, 6), after = "po" + before;
            newUser(before);
            // Restarts are counted across all tests, so the count is compared with this baseline.
            int restarted = restarts;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                Form backupForm = null;
                // The steps handle, in order, the backup form, the folder dialog opened by its
                // ellipsis, and the backup form again to press simpleButtonWykonaj. The second
                // step wraps chooseFolder because the backup form is only known once the first
                // step has run.
                var messages = MainMenu.Click(menu, "Wykonaj kopię zapasową",
                    f => { backupForm = f; pressEllipsis(f, "buttonEditFolderKopii"); return true; },
                    f => chooseFolder(backupForm, folder)(f),
                    f => { MainMenu.Press(f, "simpleButtonWykonaj"); return true; });
                // Success must report exactly one message, captioned "Informacja".
                Assert.Equal(new[] { "Informacja" }, messages);
                // The chosen folder is kept as the backup folder parameter.
                Assert.Equal(folder, Parameter.Instance.FolderKopiiZapasowej);
                // Single also asserts that the backup wrote exactly one file into the new folder.
                string archive = Directory.GetFiles(folder).Single();

                // This user exists only after the backup, so restoring must remove it.
                newUser(after);
                System.Threading.Thread.Sleep(1000);
                messages = MainMenu.Click(menu, "Odtwórz kopię zapasową", openFile(archive));
                Assert.Equal(new[] { "Informacja" }, messages);
            }
            // A successful restore asks for exactly one restart.
            Assert.Equal(restarted + 1, restarts);
            Assert.True(userExists(before));
            Assert.False(userExists(after));
        }

        [Fact]
        public void The_data_folder_is_moved_from_the_parameters_with_its_data_then_the_program_restarts()
        {
            _ = TestDataFolder.Shared;
            // The old data folder and the saved folder setting are kept so the finally block can
            // put both back.
            string old = ProgramConfig.ProgramDataFolder, target = TestDataFolder.NewFolder();
            string setting = Path.Combine(ProgramConfig.GetAppDataFolder(), "folder_danych.txt");
            string previous = File.Exists(setting) ? File.ReadAllText(setting) : null;
            // A file put in the documents folder shows whether documents move with the data.
            File.WriteAllText(Path.Combine(ProgramConfig.Folder_dokumentow, "skan.txt"), "S");
            int restarted = restarts;
            // Confirmation questions are answered yes while this flag is set. It is cleared in
            // finally, so other tests are not affected.
            MainMenu.AnswerYes = true;
            try
            {
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    Form parameters = null;
                    var messages = MainMenu.Click(menu, "Parametry programu",
                        f => { parameters = f; page(f, "Folder danych"); pressEllipsis(f, "dataFolderButtonEdit"); return true; },
                        f => chooseFolder(parameters, target)(f));
                    // The move must produce these three messages in this order.
                    Assert.Equal(new[] { "Potwierdzenie", "Uwaga", "Uwaga" }, messages);
                }
                Assert.Equal(restarted + 1, restarts);
                Assert.Equal(target, ProgramConfig.ProgramDataFolder);
                // The document file must arrive under "Dokumenty" in the target folder, and the
                // database file must be there too.
                Assert.Equal("S", File.ReadAllText(Path.Combine(target, "Dokumenty", "skan.txt")));
                Assert.True(File.Exists(Path.Combine(target, "data.db3")));
            }
            finally
            {
                MainMenu.AnswerYes = false;
                // With no setting file before the test, it is deleted; otherwise its old text is
                // written back.
                if (previous == null) File.Delete(setting);
                else File.WriteAllText(setting, previous);
                ProgramConfig.ProgramDataFolder = old;
                // The program's data folder is set back and initialised again for the tests that
                // follow.
                ProgramConfig.InitProgramDataFolder();
            }
        }

        [Fact]
        public void About_shows_the_demo_licence_and_opens_the_licence_agreement()
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                string kind = null, number = null, agreement = null;
                MainMenu.Click(menu, "O programie",
                    f =>
                    {
                        // In the demo licence the kind label reads the demo caption and the number
                        // label is empty.
                        kind = field<Label>(f, "rodzajLicencjiLabel").Text;
                        number = field<Label>(f, "labelNrLicencji").Text;
                        var link = field<LabelControl>(f, "labelControl4");
                        // OnClick is raised on the agreement label through BeginInvoke, so the
                        // agreement window opens after this step returns and the second step
                        // handles it.
                        f.BeginInvoke(new System.Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty })));
                        return true;
                    },
                    f => { agreement = f.Text + ": " + StartTests.All(f).OfType<MemoEdit>().Single().Text; f.Close(); return true; });
                Assert.Equal("Wersja demonstracyjna", kind);
                Assert.Equal("", number);
                Assert.StartsWith("Umowa licencyjna: ", agreement);
                Assert.Contains("wersji demonstracyjnej", agreement);
            }
        }

        [Fact]
        public void The_licence_agreement_shows_in_the_whole_height_of_its_window()
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                int memo = 0, box = 0;
                MainMenu.Click(menu, "O programie",
                    f =>
                    {
                        var link = field<LabelControl>(f, "labelControl4");
                        f.BeginInvoke(new System.Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty })));
                        return true;
                    },
                    f => { memo = StartTests.All(f).OfType<MemoEdit>().Single().Height; box = StartTests.All(f).OfType<TextBox>().Single().Height; f.Close(); return true; });
                // The memo must be over 100 pixels tall, and the inner box must match its height
                // exactly.
                Assert.True(memo > 100);
                Assert.Equal(memo, box);
            }
        }

        [Fact]
        public void A_licence_file_that_cannot_be_verified_leaves_the_demo()
        {
            string file = Path.Combine(TestDataFolder.NewFolder(), "nowa.lic");
            // The file holds plain text, which cannot pass licence verification.
            File.WriteAllText(file, "LICENCJA");
            string installed = Path.Combine(ProgramConfig.GetAppDataFolder(), ProgramConfig.LicFileName);
            int restarted = restarts;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                string kind = null;
                var messages = MainMenu.Click(menu, "Wczytaj nową licencję",
                    f => { kind = field<LabelControl>(f, "labelControlRodzaj").Text; MainMenu.Press(f, "simpleButtonWczytaj"); return true; },
                    openFile(file));
                Assert.Equal("Rodzaj licencji: Wersja demonstracyjna", kind);
                // A refused licence file must report exactly one message, captioned "Uwaga".
                Assert.Equal(new[] { "Uwaga" }, messages);
            }
            Assert.True(Licencja.LicencjaUzytkownika.CzyDemo);
            // The installed licence file, if there is one, must not have been replaced by the test
            // file.
            Assert.False(File.Exists(installed) && File.ReadAllText(installed) == "LICENCJA");
            // A refused licence must not ask for a restart.
            Assert.Equal(restarted, restarts);
        }

        // ---- updates

        private static int freePort()
        {
            // Binding to port 0 lets the system pick a free loopback port. The listener is stopped
            // so the update server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Points the program's update settings (internal to the program, so reached by reflection)
        /// at the stand-in and starts from a fresh update check with nothing downloaded.
        /// </summary>
        private static void updateSettings(string innoUpdate, string internetCheck)
        {
            // The settings class is internal to the program's assembly, so it is found by name and
            // its Default instance read through reflection.
            var settings = (ApplicationSettingsBase)typeof(InnoUpdate).Assembly.GetType("OBDAVIA.Surgery.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            settings["InnoUpdate"] = innoUpdate;
            settings["InternetCheckAddress"] = internetCheck;
            // Clearing the static _instance makes the next InnoUpdate.Instance build a new object
            // that reads the changed settings.
            typeof(InnoUpdate).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var download = Path.Combine(ProgramConfig.GetAppDataFolder(), InnoUpdate.DOWNLOAD_LOCATION);
            // Removing the download folder starts each test with nothing downloaded.
            if (Directory.Exists(download)) Directory.Delete(download, true);
        }

        private static void wait(Func<bool> done, int seconds = 15)
        {
            var start = DateTime.Now;
            // The loop polls done and pumps window messages with DoEvents, so handlers on the UI
            // thread can run. On timeout it simply returns, and the caller's assertion reports the
            // failure. With 15 seconds and 20 ms sleeps, that is at most about 750 polls.
            while (!done() && (DateTime.Now - start).TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void At_start_a_newer_version_is_downloaded_and_the_update_dialog_offers_it()
        {
            var folder = TestDataFolder.NewFolder();
            File.WriteAllBytes(Path.Combine(folder, "setup-99.0.0.0.exe"), new byte[300000]);
            using (var server = new UpdateServer(freePort(), folder))
            {
                updateSettings(server.SettingsUrl, server.Url);
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    var button = MainMenu.Item(menu, "Dostępna aktualizacja");
                    // The update button becomes available only once the background check and
                    // download finish, so the test waits for it.
                    wait(() => button.Available);
                    Assert.True(button.Available);
                    // The download progress item is a DevExpress BarEditItem reached through the
                    // Tag of the ToolStrip items.
                    var progress = StartTests.All(menu).OfType<ToolStrip>().SelectMany(s => MainMenu.Items(s.Items)).Select(i => i.Tag).OfType<BarEditItem>()
                        .Single(b => b.Caption == "Pobieranie aktualizacji");
                    // Once the download ends, the progress reads 100 and the item is hidden.
                    Assert.Equal(100, progress.EditValue);
                    Assert.Equal(BarItemVisibility.Never, progress.Visibility);
                    // the item's editor is a progress bar, filled and gone from the screen once the download ends
                    var bar = StartTests.All(menu).OfType<ProgressBar>().Single();
                    Assert.Equal(100, bar.Value);
                    Assert.False(bar.Visible);

                    string text = null;
                    bool install = false;
                    MainMenu.Click(menu, "Sprawdź aktualizacje", f =>
                    {
                        text = field<MemoEdit>(f, "memoEditTekst").Text;
                        install = field<SimpleButton>(f, "simpleButtonInstaluj").Enabled;
                        f.Close();
                        return true;
                    });
                    Assert.Contains("pobrana", text);
                    Assert.Contains("99.0.0.0", text);
                    Assert.True(install);
                }
            }
        }

        [Fact]
        public void At_start_with_no_newer_version_nothing_is_downloaded_and_no_button_shows()
        {
            var folder = TestDataFolder.NewFolder();
            // Resetting with empty settings first builds a fresh instance, so the current version
            // can be read before the server exists.
            updateSettings("", "");
            // The server offers a setup file with the same version as the running program.
            File.WriteAllBytes(Path.Combine(folder, "setup-" + InnoUpdate.Instance.CurrentVersion + ".exe"), new byte[10]);
            using (var server = new UpdateServer(freePort(), folder))
            {
                // A second reset points the settings at the now running server.
                updateSettings(server.SettingsUrl, server.Url);
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    // The check has finished once InternetUpdateSettings is set.
                    wait(() => InnoUpdate.Instance.InternetUpdateSettings != null);
                    // One more DoEvents lets handlers queued by the finished check run before the
                    // menu is checked.
                    Application.DoEvents();
                    Assert.Equal(InnoUpdate.Instance.CurrentVersion.ToString(), InnoUpdate.Instance.InternetUpdateSettings.Version);
                    Assert.False(MainMenu.Item(menu, "Dostępna aktualizacja").Available);
                    // Neither the update button nor a downloaded setup file may appear for the
                    // same version.
                    Assert.False(File.Exists(Path.Combine(ProgramConfig.GetAppDataFolder(), InnoUpdate.DOWNLOAD_LOCATION, InnoUpdate.SETUP_FILE_NAME)));
                }
            }
        }

        [Fact]
        public void With_the_update_setting_empty_no_check_is_made()
        {
            var folder = TestDataFolder.NewFolder();
            File.WriteAllBytes(Path.Combine(folder, "setup-99.0.0.0.exe"), new byte[10]);
            using (var server = new UpdateServer(freePort(), folder))
            {
                // The InnoUpdate setting is empty while the server offers a newer version, so any
                // check would find an update.
                updateSettings("", server.Url);
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    // A condition that never holds makes wait simply pump messages for one second.
                    wait(() => false, 1);
                    // InternetUpdateSettings staying null shows no check was made.
                    Assert.Null(InnoUpdate.Instance.InternetUpdateSettings);
                    Assert.False(MainMenu.Item(menu, "Dostępna aktualizacja").Available);
                }
            }
        }
    }
}
