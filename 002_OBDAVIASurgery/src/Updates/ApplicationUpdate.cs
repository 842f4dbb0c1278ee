/*
 * Checks whether a newer ClickOnce version of the running application exists, reads a
 * deployment_info.xml file stored next to the update location, and runs the update while a
 * progress form is shown. The static CheckUpdateExists first probes the internet, then the
 * deployment, then the server. When an ApplicationUpdate instance is passed, it fills that
 * instance's version, state and text. Only in the update-available branch does it store the
 * deployment, which DoUpdate later uses. The constructor only clears state, so
 * CheckUpdateExists(instance) must report UpdateAvailable before DoUpdate is called on that
 * instance.
 */
using System;
using System.ComponentModel;
using System.Deployment.Application;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.Common;


namespace OBDAVIA.Surgery.Updates
{
	public class UpdateSettings
	{
		public DateTime DeploymentDate { get; set; }
		public string UpdateInfoPage { get; set; }
		public string AdditionalInfo { get; set; }
		public string Version { get; set; }
		public string SetupFileName { get; set; }
	}
	
	/// <summary>
	/// Holds the result of one update check, filled by CheckUpdateExists, and drives the update
	/// download for that result.
	/// </summary>
	public class ApplicationUpdate
	{
		public Version CurrentVersion { get; private set; }

		public Version UpdateVersion { get; private set; }

		public ApplicationUpdateState UpdateState { get; private set; }

		public string UpdateStateText { get; private set; }

		public bool IsUpdateRequired { get; private set; }

		/// <summary>
		/// Comes from the deployment_date entry of the info file; null when the fetch failed or the
		/// date was missing or unparsable.
		/// </summary>
		public DateTime? DataAktualizacji { get; private set; }

		public ApplicationDeployment CurrentDeployment
		{
			get { return _currentDeployment; }
		}

		private ApplicationDeployment _currentDeployment;

		/// <summary>
		/// Set together with _currentDeployment, only when the server reports an available update.
		/// </summary>
		private UpdateCheckInfo _updateCheckInfo;

		public string UpdateInfoPage { get; private set; }
		public string AdditionalInfo { get; private set; }
		public string UpdatePageInfo { get; private set; }

		/// <summary>
		/// Runs no network call; it only resets state through CheckUpdate.
		/// </summary>
		public ApplicationUpdate()
		{
			CheckUpdate();
		}

		/// <summary>
		/// Clears the check results so a following CheckUpdateExists(this) starts fresh.
		/// DataAktualizacji, UpdateInfoPage and AdditionalInfo are not cleared here.
		/// </summary>
		public void CheckUpdate()
		{
			CurrentVersion = null;
			UpdateVersion = null;
			UpdateState = ApplicationUpdateState.None;
			UpdateStateText = "";
			IsUpdateRequired = false;
			_currentDeployment = null;
			_updateCheckInfo = null;
		}

		/// <summary>
		/// Returns true as soon as the asynchronous update has started, not when it has finished;
		/// the outcome is reported by the UpdateCompleted handler. Only DeploymentDownloadException
		/// is caught, so other exceptions reach the caller.
		/// </summary>
		public async Task<bool> DoUpdate()
		{
			bool result = false;
			try
			{
				// Shows the progress form before the download starts; the completion handler hides
				// it again through the same property.
				IsUpdating = true;

				// Handlers are added on every call and never removed, so calling this again on the
				// same deployment stacks duplicate handlers. On success the completion handler
				// restarts the process, and nothing after it runs.
				_currentDeployment.UpdateCompleted += delegate(object d, AsyncCompletedEventArgs e)
				{
					IsUpdating = false;
					if (e.Cancelled || e.Error != null)
					{
						MessageBox.Show("Nie udało się zaktualizować aplikacji. " +
							(e.Error != null ? "Błąd: " + e.Error.Message : ""));
						return;
					}
					MessageBox.Show("Aplikacja została zaktualizowana i zostanie uruchomiona ponownie.",
						"Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

					BackupForm.Restart = true;
					BackupForm.UruchomPonownie();
				};

				_currentDeployment.UpdateProgressChanged += delegate (object sender, DeploymentProgressChangedEventArgs args)
				{
					// Shows the raw byte count completed so far, with no total or percentage.
					_pf.ProgressDescription = string.Format("Ładowanie danych: {0}", args.BytesCompleted);
				};

				// Returns at once; progress and completion arrive through the handlers attached
				// above.
				_currentDeployment.UpdateAsync();

				result = true;
			}
			catch (DeploymentDownloadException ddex)
			{
				MessageBox.Show("Nie udało się zaktualizować aplikacji. " +
				        "\n\nProszę sprawdzić połączenie sieciowe lub spróbowac później. " + "Błąd: " + ddex);
			}

			return result;
		}

		/// <summary>
		/// Created with the instance and kept TopMost so it stays above other windows; it is shown
		/// and hidden only through IsUpdating.
		/// </summary>
		readonly ProgressForm _pf = new ProgressForm("Aktualizacja aplikacji w trakcie ...") { TopMost = true };

		private bool _isUpdating;

		/// <summary>
		/// Setting this has a side effect: true shows the progress form and false hides it.
		/// </summary>
		private bool IsUpdating
		{
			get { return _isUpdating; }
			set
			{
				_isUpdating = value;

				if (_isUpdating)
				{
					_pf.Show();
					// Forces an immediate repaint so the form is drawn without waiting for the
					// message loop.
					_pf.Refresh();
				}
				else
				{
					_pf.Hide();
				}
			}
		}

		/// <summary>
		/// Shows the update dialog modally and disposes it. Only if the dialog's ExitApp flag is
		/// true afterwards is the work handed to InnoUpdate.Instance.RunUpdate.
		/// </summary>
		public static void PokazOkno()
		{
			bool status;
			using (var f = new ApplicationUpdateForm()) 
			{
				f.ShowDialog();
				status = f.ExitApp;
			}

			if (status)
			{
				InnoUpdate.Instance.RunUpdate();
			}
		}

		/// <summary>
		/// None means no newer version. CheckUpdateExists also returns it when the connection probe
		/// fails.
		/// </summary>
		public enum ApplicationUpdateState
		{
			None,
			UpdateDownloaded,
			UpdateAvailable,
			NotInternetConnection,
			NotNetworkDeployed,
			ConnectionProblem,
			DeploymentIsCorrupt,
			NotClickOnceApplication,
			DateProblem,
			UnknownProblem
		}

		/// <summary>
		/// None, UpdateDownloaded and NotInternetConnection have no case of their own and fall to
		/// the default "latest version installed" text.
		/// </summary>
		public static string ApplicationUpdateText(ApplicationUpdateState applicationUpdateState)
		{
			switch (applicationUpdateState)
			{
				case ApplicationUpdateState.UpdateAvailable:
					return "Nowa wersja aplikacji jest dostępna do pobrania.";

				case ApplicationUpdateState.NotNetworkDeployed:
					return "Brak możliwości aktualizacji. To jest aplikacja, " + 
					       "która nie była zainstalowana poprzez technologię Click Once.";

				case ApplicationUpdateState.ConnectionProblem:
					return "Nowa wersja aplikacji nie może być teraz pobrana. " +
					       "\n\nProszę sprawdzić połączenie sieciowe i spróbować jeszcze raz.";

				case ApplicationUpdateState.DeploymentIsCorrupt:
					return "Nie można sprawdzić nowej wersji aplikcaji. Komponent ClickOnce jest uszkodzony. " +
					       "Proszę przeinstalować aplikację i spróbowac jeszcze raz.";

				case ApplicationUpdateState.NotClickOnceApplication:
					return "Ta aplikacja nie może być zaktualizowana ponieważ jest niezgodna z ClickOnce.";

				case ApplicationUpdateState.DateProblem:
					return "Data wydania aktualizacji jest nieprawidłowa. \n\nProszę skontaktować się z producentem aplikacji.";

				case ApplicationUpdateState.UnknownProblem:
					return "Wystąpił nieznany problem.";

				default:
					return "Zainstalowana jest najnowsza wersja programu.";
			}
		}

		/// <summary>
		/// Static so it can run without an instance. When the connection probe fails, it returns
		/// None and leaves the passed instance untouched, which looks the same as being up to date.
		/// </summary>
		public static ApplicationUpdateState CheckUpdateExists(ApplicationUpdate applicationUpdate = null)
		{
			var result = ApplicationUpdateState.None;
		
			if (CheckInternetConnection())
			{
				UpdateCheckInfo info = null;

				// False when the program was not started from a ClickOnce installation, for
				// example when run directly from its build folder.
				if (ApplicationDeployment.IsNetworkDeployed)
				{
					var currentDeployment = ApplicationDeployment.CurrentDeployment;

					if (applicationUpdate != null)
					{
						applicationUpdate.CurrentVersion = currentDeployment.CurrentVersion;
					}

					try
					{
						// Contacts the update location synchronously; each failure kind below maps
						// to its own state, sets the instance's text and returns early.
						info = currentDeployment.CheckForDetailedUpdate();
					}
					catch (DeploymentDownloadException dde)
					{
						result = ApplicationUpdateState.ConnectionProblem;

						if (applicationUpdate != null)
						{
							applicationUpdate.UpdateState = result;
							applicationUpdate.UpdateStateText = string.Format("{0} Błąd: {1}", ApplicationUpdateText(result), dde.Message);
						}

						return result;
					}
					catch (InvalidDeploymentException ide)
					{
						result = ApplicationUpdateState.DeploymentIsCorrupt;

						if (applicationUpdate != null)
						{
							applicationUpdate.UpdateState = result;
							applicationUpdate.UpdateStateText = string.Format("{0} Błąd: {1}", ApplicationUpdateText(result),
								ide.Message);
						}
						return result;
					}
					catch (InvalidOperationException ioe)
					{
						result = ApplicationUpdateState.NotClickOnceApplication;

						if (applicationUpdate != null)
						{
							applicationUpdate.UpdateState = result;
							applicationUpdate.UpdateStateText = string.Format("{0} Błąd: {1}", ApplicationUpdateText(result),
								ioe.Message);
						}

						return result;
					}
					catch (Exception ex)
					{
						result = ApplicationUpdateState.UnknownProblem;

						if (applicationUpdate != null)
						{
							applicationUpdate.UpdateState = result;
							applicationUpdate.UpdateStateText = string.Format("{0} Błąd: {1}", ApplicationUpdateText(result),
								ex.Message);
						}

						return result;
					}

					// info is non-null here because every catch above returns.
					if (info.UpdateAvailable)
					{
						result = ApplicationUpdateState.UpdateAvailable;

						if (applicationUpdate != null)
						{
							applicationUpdate._currentDeployment = currentDeployment;
							applicationUpdate._updateCheckInfo = info;
							applicationUpdate.UpdateVersion = info.AvailableVersion;

							// Can turn result into DateProblem through ref; in that case
							// UpdateStateText keeps the error set by checkDeploymentInfoFile.
							applicationUpdate.checkDeploymentInfoFile(ref result);

							applicationUpdate.UpdateState = result;

							if (result == ApplicationUpdateState.UpdateAvailable)
							{
								applicationUpdate.UpdateStateText = "Aktualizacja aplikacji jest dostępna";
							}
						}
					}
					else
					{
						result = ApplicationUpdateState.None;

						if (applicationUpdate != null)
						{
							applicationUpdate.UpdateState = result;
							applicationUpdate.UpdateStateText = ApplicationUpdateText(result);
						}
					}
				}
				else
				{
					result = ApplicationUpdateState.NotNetworkDeployed;

					if (applicationUpdate != null)
					{
						applicationUpdate.UpdateState = result;
						applicationUpdate.UpdateStateText = ApplicationUpdateText(result);
					}
				}
			}

			return result;
		}

		private void checkDeploymentInfoFile(ref ApplicationUpdateState updateState)
		{
			if (_currentDeployment != null)
			{
				string path = _currentDeployment.UpdateLocation.AbsoluteUri;

				if (!string.IsNullOrEmpty(path))
				{
					path = path.Replace(_currentDeployment.UpdateLocation.Segments[_currentDeployment.UpdateLocation.Segments.Length - 1], "");
					path = path + "deployment_info.xml";

					string error, updateInfoPage, additionalInfo;
					DataAktualizacji = CheckInfoFile(path, out error, out updateInfoPage, out additionalInfo);

					// A null date covers a failed fetch, where error holds a message, and a
					// missing or unparsable date, where error is null, so UpdateStateText becomes
					// null.
					if (DataAktualizacji == null)
					{
						updateState = ApplicationUpdateState.DateProblem;

						this.UpdateState = ApplicationUpdateState.DateProblem;
						UpdateStateText = error;
					}
					else
					{
						UpdateInfoPage = updateInfoPage;
						AdditionalInfo = additionalInfo;
					}
				}
			}
		}

		/// <summary>
		/// Reads add elements with key and value attributes and recognises three keys. A later
		/// entry with the same key overrides an earlier one, except that an unparsable later date
		/// keeps the earlier date. Only WebException is caught, so malformed XML throws to the
		/// caller. A null path returns null with all outs null.
		/// </summary>
		public static DateTime? CheckInfoFile(string deploymentInfoFile, out string error, out string update_info_page, out string additional_info)
		{
			error = null;
			update_info_page = null;
			additional_info = null;
			DateTime? result = null;

			if (deploymentInfoFile != null)
			{
				string fileUrl = deploymentInfoFile;

				try
				{
					var document = new XmlDocument();
					// External resources referenced by the document are not resolved while
					// loading.
					document.XmlResolver = null;
					var serverResponse = (HttpWebResponse)WebRequest.Create(fileUrl).GetResponse();

					document.Load(serverResponse.GetResponseStream());
					var elements = document.GetElementsByTagName("add");
					foreach (XmlNode element in elements)
					{
						if (element.Attributes != null && element.Attributes["key"].Value == "deployment_date")
						{
							var value = element.Attributes["value"].Value;
							DateTime dt;
							// DateTime.TryParse uses the current culture, so the date text must
							// match the machine's regional format.
							if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out dt))
							{
								result = dt;
							}
						}
						else 
						if (element.Attributes != null && element.Attributes["key"].Value == "update_info_page")
						{
							var value = element.Attributes["value"].Value;
							if (!string.IsNullOrEmpty(value))
							{
								update_info_page = value;
							}
						}
						else 
						if (element.Attributes != null && element.Attributes["key"].Value == "additional_info")
						{
							var value = element.Attributes["value"].Value;
							if (!string.IsNullOrEmpty(value))
							{
								additional_info = value;
							}
						}
					}
				}
				catch (WebException ex)
				{
					error = string.Format("{0} Błąd: {1}", ApplicationUpdateText(ApplicationUpdateState.DateProblem), ex.Message);
				}
			}

			return result;
		}

		/// <summary>
		/// Returns true only when the configured page can be opened.
		/// </summary>
		public static bool CheckInternetConnection()
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					// Any failure to open this page, including DNS, proxy or TLS errors, is
					// treated as having no internet connection. The page is a setting.
					using (var stream = client.OpenRead(Properties.Settings.Default.InternetCheckAddress))
					{
						// Returns as soon as the stream opens; the page body is never read.
						return true;
					}
				}
			}
			catch
			{
				return false;
			}
		}
	}
}
