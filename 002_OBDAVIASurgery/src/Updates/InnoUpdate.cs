/*
 * Tracks whether the program can update itself by comparing the running product version with two
 * update descriptions: one fetched as JSON from a configured address, and one saved on disk next
 * to a downloaded setup program. The single shared instance reads the saved description when it is
 * built. DownloadInnoUpdateConfig must fill the fetched description before StartDownloadAsync can
 * get the setup program; a successful download then saves that description as the downloaded one.
 * CanRunUpdate and RunUpdate start the saved setup program and end the process, and
 * CheckApplicationUpdateState combines all these checks into one state with a matching message.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Properties;
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.Updates
{
	public class InnoUpdate
    {
	    public const string DOWNLOAD_LOCATION = "download";
	    public const string UPDATE_SETTINGS_FILE_NAME = "update_settings.json";
		public const string SETUP_FILE_NAME = "setup.exe";

	    /// <summary>
	    /// Static and shared by all instances; the setup program and the saved settings file both
	    /// live in this folder under the application data folder.
	    /// </summary>
	    private static string _downloadLocation = Path.Combine(ProgramConfig.GetAppDataFolder(), DOWNLOAD_LOCATION);
	    private string _updateSettingsFileName = Path.Combine(_downloadLocation, UPDATE_SETTINGS_FILE_NAME);
	    private string _updateSetupFileName = Path.Combine(_downloadLocation, SETUP_FILE_NAME);

		/// <summary>
		/// Creates the download folder if it is missing, loads any saved description and reads the
		/// running version; because the constructor is protected, Instance normally supplies the
		/// one object.
		/// </summary>
		protected InnoUpdate()
	    {
			DownloadedUpdateSettings = null;
		    Directory.CreateDirectory(_downloadLocation);
			setUpdateSettings();
		    CurrentVersion = getCurrentVersion();
		}

	    public Version CurrentVersion { get; private set; }

        private string _innoUpdateAddress;
	    /// <summary>
	    /// Read lazily from application settings, and re-read on every access while it is empty; an
	    /// empty address makes DownloadInnoUpdateConfig skip the fetch.
	    /// </summary>
	    public string InnoUpdateAddress
	    {
			get
			{
				if (string.IsNullOrEmpty(_innoUpdateAddress))
				{
					_innoUpdateAddress = Settings.Default.InnoUpdate;
				}
				return _innoUpdateAddress;
			}
	    }

		private static InnoUpdate _instance;
		public static InnoUpdate Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new InnoUpdate();
				}

				return _instance;
			}
		}

	    public UpdateSettings DownloadedUpdateSettings { get; set; }
	    public UpdateSettings InternetUpdateSettings { get; private set; }
		
		/// <summary>
		/// Compares the fetched version with the saved one when a download exists, otherwise with
		/// the running version. For example, running 1.2, saved 1.3 and fetched 1.3 gives false,
		/// because 1.3 is not greater than 1.3. The result stays false until fetched settings
		/// exist.
		/// </summary>
		public bool IsUpdateToDownload()
		{
			bool returnValue = false;

			Version currentVersion = null;
			if (DownloadedUpdateSettings != null)
				currentVersion = new Version(DownloadedUpdateSettings.Version);
			if (currentVersion == null)
				currentVersion = this.CurrentVersion;

			if (currentVersion != null && InternetUpdateSettings != null)
			{
				try
				{
					returnValue = new Version(InternetUpdateSettings.Version) > currentVersion;
				}
				catch (Exception e)
				{ }
			}

			return returnValue;
		}

		private Version getCurrentVersion()
		{
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
		    return new Version(fvi.ProductVersion);
		}

		/// <summary>
		/// True only when a saved description names a version greater than the running one; whether
		/// the setup file exists is checked by CanRunUpdate, not here.
		/// </summary>
		public bool IsUpdateAvailable()
		{
			bool returnValue = false;

		    if (DownloadedUpdateSettings != null)
		    {
			    try
			    {
				    returnValue = new Version(DownloadedUpdateSettings.Version) > this.CurrentVersion;
			    }
			    catch (Exception e)
			    {
			    }
		    }

			return returnValue;
		}

	    /// <summary>
	    /// When refreshDownload is true, the saved description is re-read from disk first; the
	    /// result needs both a newer saved version and the setup program in the download folder.
	    /// </summary>
	    public bool CanRunUpdate(bool refreshDownload = false)
	    {
		    bool returnValue = false;
			if (refreshDownload)
		    {
				setUpdateSettings();
		    }

		    if (IsUpdateAvailable())
			{
				returnValue = File.Exists(this._updateSetupFileName);
			}

			return returnValue;
	    }

	    public void RunUpdate()
	    {
			if (CanRunUpdate())
		    {
				// The setup program is given "/SILENT", and the current process exits at once,
				// leaving the installer running on its own.
				Process.Start(this._updateSetupFileName, "/SILENT");
				Environment.Exit(0);
		    }
	    }

	    public async Task<string> DownloadInnoUpdateConfig()
	    {
		    string returnValue = string.Empty;

		    // Without an address or a connection, nothing is fetched and InternetUpdateSettings
		    // keeps its previous value; the returned string is empty in every case.
		    if (!string.IsNullOrEmpty(this.InnoUpdateAddress) && ApplicationUpdate.CheckInternetConnection())
			{
			    string result = string.Empty;

			    using (HttpClient http = new HttpClient())
				{
					result = await http.GetStringAsync(new Uri(this.InnoUpdateAddress));
				}

				if (!string.IsNullOrEmpty(result))
				{
					InternetUpdateSettings = JsonConvert.DeserializeObject<UpdateSettings>(result);
				}
		    }

		    return returnValue;
	    }

		public async void StartDownloadAsync(DownloadProgressChangedEventHandler client_DownloadProgressChanged, AsyncCompletedEventHandler client_DownloadFileCompleted)
		{
			// Deleting the saved description first makes IsUpdateAvailable report false until the
			// new download completes and the description is written again.
			if (File.Exists(_updateSettingsFileName))
		    {
				File.Delete(_updateSettingsFileName);
		    }

			setUpdateSettings();

			await Task.Run(() =>
			{
				WebClient client = new WebClient();
				client.DownloadFileCompleted += ClientOnDownloadFileCompleted;
				// The internal handler is added first, so the saved description is updated before
				// the caller's completion handler runs.
				client.DownloadFileCompleted += client_DownloadFileCompleted.Invoke;
				client.DownloadProgressChanged += client_DownloadProgressChanged.Invoke;
				// The URL comes from the fetched SetupFileName, so DownloadInnoUpdateConfig must
				// already have filled InternetUpdateSettings; the download overwrites the setup
				// program in the download folder.
				client.DownloadFileAsync(new Uri(this.InternetUpdateSettings.SetupFileName), this._updateSetupFileName);
			});
		}

	    private void setUpdateSettings()
	    {
			// A missing file clears the saved description, which makes IsUpdateAvailable and
			// CanRunUpdate return false.
			if (File.Exists(_updateSettingsFileName))
			{
				DownloadedUpdateSettings = JsonConvert.DeserializeObject<UpdateSettings>(File.ReadAllText(_updateSettingsFileName));
			}
		    else
		    {
				DownloadedUpdateSettings = null;
		    }
		}

	    private void ClientOnDownloadFileCompleted(object sender, AsyncCompletedEventArgs asyncCompletedEventArgs)
	    {
			// A failed or cancelled download is not recorded, so it is never offered for installation.
			if (asyncCompletedEventArgs.Error != null || asyncCompletedEventArgs.Cancelled)
				return;
		    // Writing the fetched description to disk marks the setup file as a complete download,
		    // including for later runs.
		    File.WriteAllText(_updateSettingsFileName, JsonConvert.SerializeObject(this.InternetUpdateSettings, Formatting.Indented));
			DownloadedUpdateSettings = InternetUpdateSettings;
		}

	    public string ApplicationUpdateText()
	    {
		    // The stored state is refreshed before the message is chosen, so
		    // ApplicationUpdateState always matches the last call here.
		    this.ApplicationUpdateState = this.CheckApplicationUpdateState();
		    string updateMessage;
		    switch (this.ApplicationUpdateState)
		    {
			    case OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.UpdateDownloaded:
					updateMessage = "Aktualizacja programu jest pobrana i czeka na instalację.";
				    break;
				case OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.UpdateAvailable:
					updateMessage = "Proszę wejść na stronę internetową programu i pobrać aktualizację.";
				    break;
			    case OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.NotInternetConnection:
					updateMessage = "Brak połączenia z Internetem.";
				    break;
				default:
					updateMessage = "Zainstalowana jest najnowsza wersja programu.";
				    break;
		    }

		    return updateMessage;
	    }

		public ApplicationUpdate.ApplicationUpdateState ApplicationUpdateState
	    {
		    get; private set;
	    }

	    /// <summary>
	    /// Checks run in priority order: a runnable download wins over a newer online version, and
	    /// the connection is tested only when neither applies. None means no update was found.
	    /// </summary>
	    public ApplicationUpdate.ApplicationUpdateState CheckApplicationUpdateState()
		{
			ApplicationUpdate.ApplicationUpdateState state = OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.None;

			if (this.CanRunUpdate())
			{
				state = OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.UpdateDownloaded;
			}
			else if (this.IsUpdateToDownload())
			{
				state = OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.UpdateAvailable;
			}
			else if (!ApplicationUpdate.CheckInternetConnection())
			{
				state = OBDAVIA.Surgery.Updates.ApplicationUpdate.ApplicationUpdateState.NotInternetConnection;
			}

			return state;
		}
	}
}
