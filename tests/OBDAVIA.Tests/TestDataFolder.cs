using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// Data folders of the program in the temp folder. Shared is the program's data folder for the
    /// whole test run (ProgramConfig and SurgeryDataModel point at it; Parameter keeps the first
    /// database it opens, so it has to be this one); New makes another database file for a test
    /// that switches SurgeryDataModel to it for a while.
    /// </summary>
    public static class TestDataFolder
    {
        private static readonly Lazy<string> _shared = new Lazy<string>(() =>
        {
            ProgramConfig.ProgramDataFolder = NewFolder();
            ProgramConfig.InitProgramDataFolder();
            SurgeryDataModel.MainConnectionString = ProgramConfig.SQLiteDataSource;
            SurgeryDataModel.AktualizacjaStrukturySQLite();
            _ = Parameter.Instance; // a patient read from another database asks it for the name format
            return ProgramConfig.SQLiteDataSource;
        });

        /// <summary> Connection string of the shared, upgraded database of the program's data folder. </summary>
        public static string Shared
        {
            get { return _shared.Value; }
        }

        /// <summary>
        /// Systemowy program do otwierania plików (xdg-open) zastąpiony na PATH skryptem, który zapisuje,
        /// co miał otworzyć; zwraca plik z tym zapisem.
        /// </summary>
        private static readonly Lazy<string> _otwarte = new Lazy<string>(() =>
        {
            string folder = TestDataFolder.NewFolder();
            string zapis = Path.Combine(folder, "otwarte.txt");
            string skrypt = Path.Combine(folder, "xdg-open");
            File.WriteAllText(skrypt, "#!/bin/sh\necho \"$1\" >> '" + zapis + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + skrypt + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return zapis;
        });

        /// <summary> Plik z tym, co dostał xdg-open. </summary>
        public static string Otwarte => _otwarte.Value;

        /// <summary> Czeka, aż xdg-open dostanie plik 'plik'. </summary>
        public static bool Otwarto(string plik)
        {
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(Otwarte) && File.ReadAllLines(Otwarte).Contains(plik)) return true;
                System.Threading.Thread.Sleep(50);
            }
            return false;
        }

        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "obdavia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary> A new version-0 database file; returns its connection string. </summary>
        public static string NewDatabase()
        {
            var file = Path.Combine(NewFolder(), ProgramConfig.DbFileNameOnly);
            SchematBazy.UtworzBaze(file);
            return "Data Source=" + file;
        }

        public static object Scalar(string connectionString, string sql)
        {
            using (var conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                return new SQLiteCommand(sql, conn).ExecuteScalar();
            }
        }

        public static void Execute(string connectionString, string sql)
        {
            using (var conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                new SQLiteCommand(sql, conn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs 'action' with SurgeryDataModel pointed at another database, then back at the shared one.
        /// </summary>
        public static T With<T>(string connectionString, Func<T> action)
        {
            var shared = Shared;
            SurgeryDataModel.MainConnectionString = connectionString;
            try
            {
                return action();
            }
            finally
            {
                SurgeryDataModel.MainConnectionString = shared;
            }
        }

        /// <summary>
        /// Runs 'action' on this thread and closes every window (message box) it opens; 'shown' counts them.
        /// </summary>
        public static T ClosingDialogs<T>(Func<T> action, out int shown)
        {
            int count = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        count++;
                        form.Close();
                        break;
                    }
                };
                timer.Start();
                var result = action();
                timer.Stop();
                shown = count;
                return result;
            }
        }
    }

    /// <summary> Tests that use the program's database run one at a time. </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
