using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Baza danych nowej instalacji: schemat w wersji 0 (skrypt Embedded/SchematBazy.sql w zestawie)
    /// z jednym wierszem parametrów i użytkownikiem Admin (id 1, bez hasła).
    /// SurgeryDataModel.AktualizacjaStrukturySQLite() doprowadza ją do bieżącej wersji.
    /// </summary>
    public static class SchematBazy
    {
        private const string ZasobSkryptu = "OBDAVIA.Surgery.BusinessObjects.Embedded.SchematBazy.sql";

        public static string Skrypt()
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ZasobSkryptu))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary> Tworzy plik bazy 'nazwaPliku' ze schematem w wersji 0. </summary>
        public static void UtworzBaze(string nazwaPliku)
        {
            SQLiteConnection.CreateFile(nazwaPliku);
            using (var conn = new SQLiteConnection(string.Format("Data Source={0}", nazwaPliku)))
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                using (var command = new SQLiteCommand(Skrypt(), conn, transaction))
                {
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }
    }
}
