using System;
using System.IO;
using System.IO.Compression;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Kopia zapasowa danych programu: plik bazy danych i folder dokumentów w jednym archiwum zip.
    /// Wynik jak kod wyjścia archiwizatora: 0 - wykonano, 1 - pliki w użyciu (nie można ich
    /// odczytać lub zapisać), inny - błąd.
    /// </summary>
    public static class Backup7zip
    {
        public const int Wykonano = 0;
        public const int PlikiWUzyciu = 1;
        public const int Blad = 2;

        /// <summary>
        /// Zapisuje w archiwum plik bazy (pod jego nazwą) i pliki folderu dokumentów (pod nazwą
        /// folderu, np. Dokumenty/...).
        /// </summary>
        public static int Backup(string docsFolder, string dbFile, string archive, object postep)
        {
            try
            {
                using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Create))
                {
                    dodajPlik(zip, dbFile, Path.GetFileName(dbFile));
                    if (Directory.Exists(docsFolder))
                    {
                        string folder = docsFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                        string nazwaFolderu = Path.GetFileName(folder);
                        foreach (string plik in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                        {
                            string wzgledna = plik.Substring(folder.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                            dodajPlik(zip, plik, nazwaFolderu + "/" + wzgledna);
                        }
                    }
                }
                return Wykonano;
            }
            catch (Exception e)
            {
                return kod(e);
            }
        }

        /// <summary>
        /// Odtwarza pliki archiwum w folderze danych, zastępując istniejące.
        /// </summary>
        public static int Restore(string archive, string folder, object postep)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(archive))
                {
                    foreach (ZipArchiveEntry wpis in zip.Entries)
                    {
                        // Wpis bez nazwy pliku to folder.
                        if (string.IsNullOrEmpty(wpis.Name))
                        {
                            continue;
                        }
                        string cel = Path.Combine(folder, wpis.FullName.Replace('/', Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(cel));
                        wpis.ExtractToFile(cel, true);
                    }
                }
                return Wykonano;
            }
            catch (Exception e)
            {
                return kod(e);
            }
        }

        /// <summary>
        /// Plik jest czytany ze współdzieleniem zapisu, tak jak plik bazy otwarty przez program.
        /// </summary>
        private static void dodajPlik(ZipArchive zip, string plik, string nazwa)
        {
            using (FileStream zrodlo = new FileStream(plik, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Stream cel = zip.CreateEntry(nazwa).Open())
            {
                zrodlo.CopyTo(cel);
            }
        }

        private static int kod(Exception e)
        {
            // Brak pliku lub folderu jest błędem; inny błąd wejścia/wyjścia oznacza plik w użyciu.
            if (e is IOException && !(e is FileNotFoundException) && !(e is DirectoryNotFoundException))
            {
                return PlikiWUzyciu;
            }
            return Blad;
        }
    }
}
