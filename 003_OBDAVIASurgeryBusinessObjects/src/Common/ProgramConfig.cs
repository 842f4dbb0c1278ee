using System;
using System.Configuration;
using System.IO;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Położenie danych programu: folder danych (plik bazy data.db3 i folder Dokumenty), folder
    /// danych użytkownika (AppData, tam plik licencji i ustawienia) oraz adres serwera API.
    /// Folder danych i adres API są ustawieniami: najpierw folder wybrany przez użytkownika
    /// (SetNewProgramDataFolder, zapisany w AppData), potem klucze "ProgramDataFolder" i
    /// "ApiServer" z pliku konfiguracyjnego programu, w końcu wartości domyślne.
    /// </summary>
    public static class ProgramConfig
    {
        public const string DbFileNameOnly = "data.db3";
        public const string DocumentsFolderName = "Dokumenty";
        public const string LicFileName = "licencja.lic";
        private const string DataFolderSettingFile = "folder_danych.txt";
        private const string DataFolderSettingKey = "ProgramDataFolder";
        private const string ApiServerSettingKey = "ApiServer";
        private const string DefaultApiServer = "http://127.0.0.1:4000/api/0.1";

        private static string _programDataFolder;

        /// <summary>
        /// Folder danych programu. Ustawiony w kodzie ma pierwszeństwo przed ustawieniami.
        /// </summary>
        public static string ProgramDataFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_programDataFolder))
                {
                    var setting = Path.Combine(GetAppDataFolder(), DataFolderSettingFile);
                    if (File.Exists(setting))
                    {
                        _programDataFolder = File.ReadAllText(setting).Trim();
                    }
                    if (string.IsNullOrEmpty(_programDataFolder))
                    {
                        _programDataFolder = ConfigurationManager.AppSettings[DataFolderSettingKey];
                    }
                    if (string.IsNullOrEmpty(_programDataFolder))
                    {
                        _programDataFolder = Path.Combine(GetAppDataFolder(), "Dane");
                    }
                }
                return _programDataFolder;
            }
            set { _programDataFolder = value; }
        }

        /// <summary> Pełna ścieżka pliku bazy danych. </summary>
        public static string DbFileName
        {
            get { return Path.Combine(ProgramDataFolder, DbFileNameOnly); }
        }

        /// <summary> Folder przechowywanych plików i dokumentów. </summary>
        public static string Folder_dokumentow
        {
            get { return Path.Combine(ProgramDataFolder, DocumentsFolderName); }
        }

        /// <summary> Łańcuch połączenia ADO.NET do pliku bazy (bez hasła). </summary>
        public static string SQLiteDataSource
        {
            get { return string.Format("Data Source={0}", DbFileName); }
        }

        private static string _apiServer;

        /// <summary> Adres serwera API licencji. </summary>
        public static string ApiServer
        {
            get
            {
                if (string.IsNullOrEmpty(_apiServer))
                {
                    _apiServer = ConfigurationManager.AppSettings[ApiServerSettingKey];
                    if (string.IsNullOrEmpty(_apiServer))
                    {
                        _apiServer = DefaultApiServer;
                    }
                }
                return _apiServer;
            }
            set { _apiServer = value; }
        }

        /// <summary>
        /// Folder danych użytkownika (AppData\OBDAVIA\Gabinet); tworzony, gdy go brak.
        /// </summary>
        public static string GetAppDataFolder()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OBDAVIA", "Gabinet");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Kopiuje plik licencji z folderu programu do folderu danych użytkownika (gdy jest nowszy)
        /// i zwraca ścieżkę pliku licencji w folderze danych użytkownika.
        /// </summary>
        public static string CopyLicToAppDataFolder()
        {
            var cel = Path.Combine(GetAppDataFolder(), LicFileName);
            var zrodlo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicFileName);
            if (File.Exists(zrodlo) && (!File.Exists(cel) || File.GetLastWriteTimeUtc(zrodlo) > File.GetLastWriteTimeUtc(cel)))
            {
                File.Copy(zrodlo, cel, true);
            }
            return cel;
        }

        /// <summary>
        /// Tworzy folder danych i folder dokumentów; gdy nie ma pliku bazy, tworzy bazę w wersji
        /// początkowej (SurgeryDataModel.AktualizacjaStrukturySQLite doprowadza ją do bieżącej).
        /// </summary>
        public static void InitProgramDataFolder()
        {
            Directory.CreateDirectory(ProgramDataFolder);
            Directory.CreateDirectory(Folder_dokumentow);
            if (!File.Exists(DbFileName))
            {
                BusinessObjects.SchematBazy.UtworzBaze(DbFileName);
            }
        }

        /// <summary>
        /// Zapamiętuje nowy folder danych w folderze danych użytkownika.
        /// </summary>
        public static void SetNewProgramDataFolder(string folder)
        {
            File.WriteAllText(Path.Combine(GetAppDataFolder(), DataFolderSettingFile), folder);
            _programDataFolder = folder;
        }
    }
}
