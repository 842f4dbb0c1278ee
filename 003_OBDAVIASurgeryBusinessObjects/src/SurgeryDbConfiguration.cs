using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Rejestracja dostawcy SQLite dla Entity Framework w kodzie (bez wpisów w pliku
    /// konfiguracyjnym programu); EF znajduje ją w zestawie modelu SurgeryDataModel.
    /// </summary>
    public class SurgeryDbConfiguration : DbConfiguration
    {
        public SurgeryDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(new SQLiteConnectionFactory());
        }

        /// <summary>
        /// Połączenia tworzone przez EF z nazwy albo łańcucha połączenia to połączenia SQLite.
        /// </summary>
        private class SQLiteConnectionFactory : IDbConnectionFactory
        {
            public DbConnection CreateConnection(string nameOrConnectionString)
            {
                return new SQLiteConnection(nameOrConnectionString.Contains("=") ? nameOrConnectionString : string.Empty);
            }
        }
    }
}
