namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Nazwy tabel bazy danych dla poleceń SQL pisanych w programie. Tabele bazy SQLite noszą nazwy
    /// podane przez wywołujących (refferals, leaves, prescriptions, documents, files).
    /// </summary>
    public static class TableInfo
    {
        public static string GetTableName(string tableName)
        {
            return tableName;
        }
    }
}
