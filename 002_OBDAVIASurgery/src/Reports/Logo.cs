using System.Windows.Forms;
using System.IO;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.Reports
{
    /// <summary>
    /// Holds the logo file name, its full path and the show flag. The state is read from stored
    /// settings once, when the object is constructed.
    /// </summary>
    public class Logo
    {
        #region Pola i wlasciwosci

        private const string LogoFolder = @"Pliki\Logo\";
        private string _logoPath;

        /// <summary>
        /// Sciezka pliku logo
        /// </summary>
        public string LogoPath
        {
            get { return _logoPath; }
        }

        private string _logoName;

        /// <summary>
        /// Nazwa pliku logo
        /// </summary>
        public string LogoName
        {
            get { return _logoName; }
        }

        private bool _showLogo;

        /// <summary>
        /// Flaga ustawiajaca czy logo ma byc widoczne na wydrukach
        /// </summary>
        public bool ShowLogo
        {
            get { return _showLogo; }
            set
            {
                if (value != _showLogo)
                {
                    _showLogo = value;
                }
            }
        }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Wczytuje informacje o logo
        /// </summary>
        public Logo()
        {
            _logoName = getLogoName();
            _showLogo = false;
            
            if (!string.IsNullOrEmpty(_logoName))
            {
                _logoPath = getLogoPath();

                // The logo is shown only when the file still exists on disk and the stored integer
                // equals 1. In every other case the flag stays false.
                if (!string.IsNullOrEmpty(_logoPath) &&
                    CommonParam.GetParam("LOGO_FILE_NAME").IntegerValue == 1)
                {
                    _showLogo = true;
                }
            }
        }

        #endregion


        /// <summary>
        /// Wczytuje sciezke logo
        /// </summary>
        private string getLogoPath()
        {
            string logoPath = null;

            if (!string.IsNullOrEmpty(_logoName))
            {
                logoPath = Path.Combine(ProgramConfig.Folder_dokumentow, LogoFolder, _logoName);

                // A stored name whose file is gone gives a null path, so the logo counts as
                // absent.
                if (!File.Exists(logoPath))
                {
                    logoPath = null;
                }
            }

            return logoPath;
        }


        /// <summary>
        /// Otwiera dialog wyboru plikow logo.
        /// </summary>
        /// <returns>Czy udalo sie wybrac plik</returns>
        public bool OpenLogoDialog()
        {
            bool success = false;

            using (OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Filter = "Pliki graficzne (*.jpg, *.png, *.bmp, *.gif, *.tif)|*.jpg;*.png;*.bmp;*.gif;*.tif|Wszystkie pliki (*.*)|*.*",
                Title = "Załącz plik",
                DefaultExt = "jpg"
            })
            {
                // Exceptions from copying the file propagate from here. success becomes true only
                // after SetLogo has returned.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SetLogo(openFileDialog.FileName);
                    success = true;
                }
            }

            return success;
        }


        /// <summary>
        /// Usuwa plik logo.
        /// </summary>
        /// <returns>Czy udalo sie usunac plik</returns>
        public bool DeleteFile()
        {
            bool success = false;

            // Returns false and leaves the stored settings untouched when there is no path or the
            // file is already gone.
            if (!string.IsNullOrEmpty(_logoPath) && File.Exists(_logoPath))
            {
                File.Delete(_logoPath);

                CommonParam.SaveString(null, "LOGO_FILE_NAME");

                // Cleared to empty strings rather than null. The IsNullOrEmpty checks treat both
                // as no logo.
                _logoPath = "";
                _logoName = "";
                success = true;
            }

            return success;
        }


        /// <summary>
        /// Ustawia wybrany plik graficzny jako logo gabinetu.
        /// Wczytuje i kopiuje go do folderu dokumentow.
        /// </summary>
        public void SetLogo(string logoPathFrom = null)
        {
            // Choosing the file that is already the current logo skips the copy, so a file is
            // never copied onto itself.
            if (_logoPath != logoPathFrom)
            {
                string fileName = Path.GetFileName(logoPathFrom);
                
                string destDir = Path.Combine(ProgramConfig.Folder_dokumentow, LogoFolder);
                // Does nothing when the folder already exists.
                Directory.CreateDirectory(destDir); // creates a folder if not exists

                string logoPathTo = Path.Combine(
                    destDir, fileName);

                // Only the bare file name is kept, so picking a same-named file from another
                // folder replaces the existing logo.
                File.Copy(logoPathFrom, logoPathTo, overwrite: true);

                _logoName = fileName;
                _logoPath = logoPathTo;

                CommonParam.SaveString(_logoName, "LOGO_FILE_NAME");
            }
        }


        /// <summary>
        /// Zapisuje informacje, czy logo ma byc widoczne na wydrukach
        /// </summary>
        public void SaveShowLogo()
        {
            // Changes to ShowLogo stay in memory until this is called.
            if (_showLogo)
            {
                CommonParam.SaveInteger(1, "LOGO_FILE_NAME");
            }
            else
            {
                CommonParam.SaveInteger(0, "LOGO_FILE_NAME");
            }
        }


        /// <summary>
        /// Odczytuje nazwe pliku logo z ustawien uzytkownika
        /// </summary>
        private static string getLogoName()
        {
            return CommonParam.GetParam("LOGO_FILE_NAME").StringValue;
        }
    }
}
