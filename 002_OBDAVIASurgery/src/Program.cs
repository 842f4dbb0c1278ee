/*
 * Starts a Polish-language desktop application. A splash screen stays visible while PrepareToRun
 * loads the user licence, prepares the SQLite database, runs first-start setup and shows the login
 * window. The main menu opens only if that sequence produced a licence. PrepareToRun reports its
 * outcome through the static Licencja.LicencjaUzytkownika, which is the value it returns, and
 * passes the login choice back through its out parameter to become the menu's starting action.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using OBDAVIA.Surgery.Common;
using System.Globalization;
using System.Threading;
using OBDAVIA.Surgery.ApiClient;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Forms;
using Microsoft.Win32;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using OBDAVIA.Surgery.WPF.Model;
using OBDAVIA.Surgery.WPF.Views;

namespace OBDAVIA.Surgery
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            // Registers the skin assembly before any form below is constructed.
            SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.BonusSkins).Assembly);

            // The using block disposes the splash screen only after Application.Run returns, so it
            // lives until the menu closes.
            using (LoadSplashScreen screen = new LoadSplashScreen())
            {
                // Set before PrepareToRun, so all later parsing and formatting on this thread use
                // Polish conventions.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");

                // Refresh paints the splash now, because the long synchronous startup below blocks
                // the message loop.
                screen.Show();
                screen.Refresh();
                SelectedActionKind firstAction;
                Licencja lic = PrepareToRun(out firstAction);
                // A null licence means startup failed or was cancelled, so Main returns and the
                // application exits without opening the menu.
                if (lic != null)
                {
                    screen.Refresh();
                    GoogleLikeMenu menu = new GoogleLikeMenu
                    {
                        SelectedActionKind = firstAction
                    };
                    Application.Run(menu);
                }
            }
        }

        /// <summary>
        /// Returns the loaded licence, or null when the database check fails, the wizard is not
        /// completed, or login gives None. The action stays None on every path except a successful
        /// login.
        /// </summary>
        private static Licencja PrepareToRun(out SelectedActionKind action)
        {
            action = SelectedActionKind.None;

            // The order of these steps matters: the licence is loaded first because its CodeAsInt
            // feeds InitDbPassword, and the connection string and API server are set before any
            // SurgeryDataModel is created.
            string strLic = ProgramConfig.CopyLicToAppDataFolder();

            Licencja.LicencjaUzytkownika = new Licencja();
            Licencja.OtworzZPliku(Licencja.LicencjaUzytkownika, strLic);
            ProgramConfig.InitProgramDataFolder();
            SurgeryDataModel.MainConnectionString = ProgramConfig.SQLiteDataSource;
            ApiHelper.ApiServer = ProgramConfig.ApiServer;

            // If InitDbPassword returns false, the database is treated as incompatible and startup
            // ends with an error box.
            if (SurgeryDataModel.InitDbPassword(Licencja.LicencjaUzytkownika.CodeAsInt))
            {
                // The rest of startup runs only when AktualizacjaStrukturySQLite returns true.
                // Otherwise doRun stays false and the licence is cleared without any message.
                bool dbUpdated = SurgeryDataModel.AktualizacjaStrukturySQLite();

                bool doRun = false;
                if (dbUpdated)
                {
                    // Nowa baza: słowniki ICD-10 i ICD-9 z plików dostarczonych z programem (folder Dictionaries).
                    bool brakIcd10, brakIcd9;
                    using (SurgeryDataModel dataModel = new SurgeryDataModel())
                    {
                        // Each dictionary is loaded only when its table is empty, so data that
                        // already exists is kept on later starts. The context is disposed before
                        // the files are read.
                        brakIcd10 = !dataModel.Icd10s.Any();
                        brakIcd9 = !dataModel.Icd9s.Any();
                    }
                    string slowniki = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionaries");
                    if (brakIcd10)
                    {
                        Icd10.LoadFromFile(System.IO.Path.Combine(slowniki, "icd10.txt"), true);
                    }
                    if (brakIcd9)
                    {
                        Icd9.LoadFromFile(System.IO.Path.Combine(slowniki, "icd9.txt"), true);
                    }

                    bool setAsAdmin = false;
                    // A missing WwwClient, or one with ClientId 0, selects the local first-run
                    // path. The user with Id 1 becomes both the current user and the current
                    // doctor, or both are null if no such user exists. setAsAdmin then forces the
                    // wizard even when a licence was read earlier.
                    if (CommonParams.WwwClient == null || CommonParams.WwwClient.ClientId == 0)
                    {
                        using (SurgeryDataModel dataModel = new SurgeryDataModel())
                        {
                            User user = dataModel.Users.FirstOrDefault(u => u.Id == 1);
                            User.CurrentUser = user;
                            User.CurrentDoctor = user;
                        }
                        CommonParams.WwwUser[1] = null;

                        // Demo licences leave the stored NIP and name untouched.
                        if (!Licencja.LicencjaUzytkownika.CzyDemo)
                        {
                            Parameter.Instance.UzNip = Licencja.LicencjaUzytkownika.Nip;
                            Parameter.Instance.UzNazwa = Licencja.LicencjaUzytkownika.Nazwa;
                            Parameter.Instance.Zapisz();
                        }
                        setAsAdmin = true;
                    }
                    bool licenceSet = Parameter.Instance.ParametryDodatkowe.LicenceRead;
                    if (!licenceSet || setAsAdmin)
                    {
                        licenceSet = ConfigurationWizard.RunWizard(false);
                    }

                    if (licenceSet == false)
                    {
                        return null;
                    }
                    if (!String.IsNullOrEmpty(Licencja.LicencjaUzytkownika.Nazwa))
                    {
                        // The first doctor on a non-demo licence fills only the empty fields of
                        // user 1, so values already entered are never overwritten. Each filled
                        // field is saved at once.
                        if (Licencja.LicencjaUzytkownika.Lekarze.Count > 0 && !Licencja.LicencjaUzytkownika.CzyDemo)
                        {
                            Licencja.Lekarz lekarz = Licencja.LicencjaUzytkownika.Lekarze[0];
                            using (SurgeryDataModel dataModel = new SurgeryDataModel())
                            {
                                User user = dataModel.Users.FirstOrDefault(u => u.Id == 1);
                                if (user != null)
                                {
                                    if (string.IsNullOrEmpty(user.Imie))
                                    {
                                        user.Imie = lekarz.Imie;
                                        dataModel.SaveChanges();
                                    }
                                    if (string.IsNullOrEmpty(user.Nazwisko))
                                    {
                                        user.Nazwisko = lekarz.Nazwisko;
                                        dataModel.SaveChanges();
                                    }
                                    if (string.IsNullOrEmpty(user.Npwz))
                                    {
                                        user.Npwz = lekarz.Npwzl;
                                        dataModel.SaveChanges();
                                    }
                                    if (string.IsNullOrEmpty(user.Tytul))
                                    {
                                        user.Tytul = lekarz.Tytul;
                                        dataModel.SaveChanges();
                                    }
                                }
                            }
                        }
                        ProgramOwner.UstawNaPodstawieLicencji(Licencja.LicencjaUzytkownika);
                    }
                    // Any result other than None counts as a successful login. The login and
                    // password of User.CurrentUser are then written under the current user's
                    // registry key, with a null password stored as an empty string.
                    action = pokazLogowanie();
                    if (action != SelectedActionKind.None)
                    {
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\OBDAVIA\\DOS", "UserName", User.CurrentUser.Login);
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\OBDAVIA\\DOS", "Pass", User.CurrentUser.Pass ?? string.Empty);
                        doRun = true;
                    }
                }
                // Clearing the static makes the final return yield null, so Main does not open the
                // menu.
                if (!doRun)
                {
                    Licencja.LicencjaUzytkownika = null;
                }
            }
            else
            {
                MessageBox.Show(
                    "Nie można uruchomić programu ponieważ występuje niezgodność pliku bazy danych!\n\nDalsze szczegóły oraz pomoc na stronie www.gabinet-pomoc.example",
                    "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Licencja.LicencjaUzytkownika = null;
            }
            return Licencja.LicencjaUzytkownika;
        }

        /// <summary>
        /// The WPF login window. Kept out of PrepareToRun (and never inlined) so that PrepareToRun
        /// still compiles where WPF can't be loaded (Mono) and the start runs up to the login.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SelectedActionKind pokazLogowanie()
        {
            // The action returned here becomes the menu's SelectedActionKind in Main.
            return StartupWindow.GetAction(UserHelper.SetUser, "Admin");
        }
    }
}
