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
        private static IEnumerable<ToolStripItem> items(ToolStripItemCollection collection)
        {
            foreach (ToolStripItem item in collection)
            {
                yield return item;
                if (item is ToolStripDropDownItem drop)
                    foreach (var inner in items(drop.DropDownItems)) yield return inner;
            }
        }

        /// <summary> The item with this caption on the main window's bars or in its drop-down buttons' menus. </summary>
        private static ToolStripItem menuItem(GoogleLikeMenu menu, string caption)
        {
            var found = StartTests.All(menu).OfType<ToolStrip>().SelectMany(s => items(s.Items)).FirstOrDefault(i => i.Text == caption);
            foreach (var button in StartTests.All(menu).OfType<DropDownButton>().Where(b => b.DropDownControl is PopupMenu))
            {
                if (found != null) break;
                var popup = (PopupMenu)button.DropDownControl;
                popup.Show(button, 0, button.Height);
                found = items(popup.Items).FirstOrDefault(i => i.Text == caption);
                popup.Close();
            }
            Assert.NotNull(found);
            return found;
        }

        private static T field<T>(Control form, string name) where T : Control
        {
            return (T)StartTests.All(form).First(c => c.Name == name);
        }

        /// <summary>
        /// Clicks a menu item and handles the dialogs it opens, one step per dialog (the top window
        /// other than the main window); a step returns true when it is done with its dialog. What is
        /// left open afterwards is closed. Returns the titles of the message boxes shown.
        /// </summary>
        private static List<string> click(GoogleLikeMenu menu, string caption, params Func<Form, bool>[] steps)
        {
            var messages = new List<string>();
            int step = 0;
            var start = DateTime.Now;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != menu && f.Visible);
                    if (top == null) return;
                    if (top.GetType().Name.Contains("MessageBox"))
                    {
                        messages.Add(top.Text);
                        top.Close();
                    }
                    else if (step < steps.Length && (DateTime.Now - start).TotalSeconds < 30)
                    {
                        if (steps[step](top)) step++;
                    }
                    else top.Close();
                };
                timer.Start();
                menuItem(menu, caption).PerformClick();
            }
            Assert.Equal(steps.Length, step);
            return messages;
        }

        /// <summary> Clicks a button once the timer's tick is over, so the next dialog it opens gets its tick. </summary>
        private static void press(Form form, string button)
        {
            var pressed = field<SimpleButton>(form, button);
            form.BeginInvoke(new System.Action(() => pressed.PerformClick()));
        }

        private static Func<Form, bool> ok(Action<Form> fill, string button = "simpleButtonOK")
        {
            return form =>
            {
                fill(form);
                press(form, button);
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

            Assert.NotEqual(0, Backup7zip.Backup(docs, Path.Combine(folder, "brak.db3"), archive + "x", null));
            Assert.Equal(0, Backup7zip.Backup(docs, db, archive, null));
            Assert.NotEqual(0, Backup7zip.Restore(db, Path.Combine(folder, "r1"), null));
            using (File.Open(db, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.Equal(1, Backup7zip.Restore(archive, folder, null));
            }
        }

        [Fact]
        public void After_a_password_change_the_old_password_is_refused_at_login()
        {
            string login = "zm" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var db = TestDataFolder.Shared;
            var user = new User(null, null) { Login = login, Imie = "Jan", Nazwisko = "Zmiana", Rola = "A" };
            user.SetHashPassword("stare");
            user.Zapisz();
            Assert.True(UserHelper.SetUser(login, "stare"));
            using (var menu = new GoogleLikeMenu { SelectedActionKind = SelectedActionKind.OnlyLogin })
            {
                menu.Show();
                var messages = click(menu, "Zmiana hasła", ok(f =>
                {
                    field<TextEdit>(f, "Obecne hasło").Text = "stare";
                    field<TextEdit>(f, "Nowe hasło").Text = "nowe";
                    field<TextEdit>(f, "Powtórz nowe hasło").Text = "nowe";
                }));
                Assert.Empty(messages);
            }
            Assert.False(UserHelper.SetUser(login, "stare"));
            Assert.True(UserHelper.SetUser(login, "nowe"));
        }

        [Fact]
        public void The_configuration_wizard_opens_from_the_menu()
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                bool wizard = false;
                click(menu, "Kreator konfiguracji", f => { wizard = f is ConfigurationWizard; f.Close(); return true; });
                Assert.True(wizard);
            }
        }

        // ---- updates

        private static int freePort()
        {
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
            var settings = (ApplicationSettingsBase)typeof(InnoUpdate).Assembly.GetType("OBDAVIA.Surgery.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            settings["InnoUpdate"] = innoUpdate;
            settings["InternetCheckAddress"] = internetCheck;
            typeof(InnoUpdate).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var download = Path.Combine(ProgramConfig.GetAppDataFolder(), InnoUpdate.DOWNLOAD_LOCATION);
            if (Directory.Exists(download)) Directory.Delete(download, true);
        }

        private static void wait(Func<bool> done, int seconds = 15)
        {
            var start = DateTime.Now;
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
                    var button = menuItem(menu, "Dostępna aktualizacja");
                    wait(() => button.Available);
                    Assert.True(button.Available);
                    var progress = StartTests.All(menu).OfType<ToolStrip>().SelectMany(s => items(s.Items)).Select(i => i.Tag).OfType<BarEditItem>()
                        .Single(b => b.Caption == "Pobieranie aktualizacji");
                    Assert.Equal(100, progress.EditValue);
                    Assert.Equal(BarItemVisibility.Never, progress.Visibility);

                    string text = null;
                    bool install = false;
                    click(menu, "Sprawdź aktualizacje", f =>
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
            updateSettings("", "");
            File.WriteAllBytes(Path.Combine(folder, "setup-" + InnoUpdate.Instance.CurrentVersion + ".exe"), new byte[10]);
            using (var server = new UpdateServer(freePort(), folder))
            {
                updateSettings(server.SettingsUrl, server.Url);
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    wait(() => InnoUpdate.Instance.InternetUpdateSettings != null);
                    Application.DoEvents();
                    Assert.Equal(InnoUpdate.Instance.CurrentVersion.ToString(), InnoUpdate.Instance.InternetUpdateSettings.Version);
                    Assert.False(menuItem(menu, "Dostępna aktualizacja").Available);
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
                updateSettings("", server.Url);
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    wait(() => false, 1);
                    Assert.Null(InnoUpdate.Instance.InternetUpdateSettings);
                    Assert.False(menuItem(menu, "Dostępna aktualizacja").Available);
                }
            }
        }
    }
}
