// Stand-in for Google.Apis.Util.Store (IDataStore, FileDataStore): the store of sign-in tokens, a folder of files.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Google.Apis.Util.Store
{
    /// <summary>Store of sign-in data.</summary>
    public interface IDataStore
    {
        /// <summary>Removes everything stored.</summary>
        Task ClearAsync();
    }

    /// <summary>Store kept as files in one folder: the given path, or that name under the user's application data.</summary>
    public class FileDataStore : IDataStore
    {
        public FileDataStore(string folder, bool fullPath = false)
        {
            FolderPath = fullPath ? folder : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
            Directory.CreateDirectory(FolderPath);
        }

        public string FolderPath { get; }

        public Task ClearAsync()
        {
            if (Directory.Exists(FolderPath))
            {
                foreach (var file in Directory.GetFiles(FolderPath))
                    File.Delete(file);
            }
            return Task.CompletedTask;
        }
    }
}
