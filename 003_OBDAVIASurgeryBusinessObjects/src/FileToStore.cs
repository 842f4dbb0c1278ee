/*
 * Represents an attached file: a row in the files table plus non-mapped state used to move its
 * content between disk, memory and XML. Entries come from open-file dialogs or gallery images;
 * SaveToStorage copies the content under a year-month subfolder of a storage root and records the
 * relative path in Nazwa_repo. The Base64 conversion, delete and open operations all resolve the
 * stored file as ProgramConfig.Folder_dokumentow combined with Nazwa_repo, so they only find it
 * when that folder was the root given to SaveToStorage. NieZapisany tracks whether the content has
 * been written yet.
 */
using DevExpress.XtraBars.Ribbon;
using OBDAVIA.Surgery.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBDAVIA.Surgery.BusinessObjects
{

	[Table("files")]
    public class FileToStore
    {

        /// <summary>
        /// Also used by the gallery overload of PobierzPlikiDoZachowania, which fills the fields
        /// itself.
        /// </summary>
        protected FileToStore() { }//required by Entity Framework
        /// <summary>
        /// Names are derived from the path, e.g. "C:\docs\scan.pdf" gives Rozszerzenie ".pdf",
        /// Nazwa_oryg "scan.pdf" and Nazwa "scan"; Uid and Nazwa_repo stay unset until set
        /// elsewhere.
        /// </summary>
        public FileToStore(string sciezkaDoPliku)
        {
            this.Lokalizacja_oryg = sciezkaDoPliku;

            this.Rozszerzenie = Path.GetExtension(sciezkaDoPliku);
            this.Nazwa_oryg = Path.GetFileName(sciezkaDoPliku);
            this.Nazwa = Path.GetFileNameWithoutExtension(sciezkaDoPliku);
            this.Data_dodania = DateTime.Now;
            this.Data_modyfikacji = Data_dodania;

            NieZapisany = true;
        }

		[XmlAttribute]
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id { get; set; }

        //Unikalna nazwa pliku użyta w folderze docelowym:
        [XmlAttribute]
        [Column("uid")]
        public string Uid { get; set; }

        //Nazwa bez rozszerzenia - bez w pełni założonej nazwy docelowej umieszczonej w Folder_dokumentow
        public string Nazwa { get; set; }
        public string Nazwa_oryg { get; set; }
        /// <summary>
        /// Path relative to the storage root, set by SaveToStorage; null until then.
        /// </summary>
        public string Nazwa_repo { get; set; }

        public string Rozszerzenie { get; set; }
        /// <summary>
        /// Source path copied by SaveToStorage when Image is null.
        /// </summary>
        public string Lokalizacja_oryg { get; set; }

        public DateTime Data_dodania { get; set; }
        public DateTime Data_modyfikacji { get; set; }
		/// <summary>
		/// Neither stored nor serialized; true from the path constructor until content is written.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public bool NieZapisany { get; set; }
		
		/// <summary>
		/// W celu wygodnej serializacji
		/// </summary>
		[XmlElement]
		[NotMapped]
		public string Base64Encoded { get; set; }
		/// <summary>
		/// "InsertLineBreaks" after SetBase64Encoded succeeds, otherwise empty.
		/// </summary>
		[XmlElement]
		[NotMapped]
		public string Base64EncodedOption { get; set; }

		/// <summary>
		/// When set, SaveToStorage writes this image instead of copying Lokalizacja_oryg.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public Image Image { get; set; }

        public override string ToString()
        {
            return Nazwa_oryg;
        }

		/// <summary>
		/// Both strings are cleared first, so a missing stored file returns false with empty values
		/// rather than stale ones.
		/// </summary>
		public bool SetBase64Encoded()
		{
			bool result = false;
			Base64Encoded = String.Empty;
			Base64EncodedOption = String.Empty;

			string lokalizacjaDocelowa = GetLokalizacjaDocelowa();

			if (File.Exists(lokalizacjaDocelowa))
			{
				using (FileStream fstream = new FileStream(lokalizacjaDocelowa, FileMode.Open, FileAccess.Read))
				{
					byte[] inData = new byte[fstream.Length];
					fstream.Read(inData, 0, Convert.ToInt32(fstream.Length));
					// InsertLineBreaks wraps the output every 76 characters;
					// Convert.FromBase64String in Base64ToFile accepts those breaks.
					Base64Encoded = Convert.ToBase64String(inData, Base64FormattingOptions.InsertLineBreaks);
					Base64EncodedOption = "InsertLineBreaks";
					result = true;
				}

			}
			return result;
		}

		/// <summary>
		/// Returns false when there is no encoded text. FileMode.CreateNew throws IOException if
		/// the target already exists, and invalid Base64 throws FormatException before any file is
		/// opened.
		/// </summary>
		public bool Base64ToFile()
		{
			bool result = false;
			if (!String.IsNullOrEmpty(Base64Encoded))
			{
				string docelowa = GetLokalizacjaDocelowa();

				if (!String.IsNullOrEmpty(docelowa))
				{
					byte[] byteData = Convert.FromBase64String(Base64Encoded);
					FileStream fstream = null;
					try
					{
						fstream = new FileStream(docelowa, FileMode.CreateNew, FileAccess.Write, FileShare.None);
						fstream.Write(byteData, 0, byteData.Length);
						result = true;
					}
					finally
					{
						if (fstream != null) fstream.Close();
					}

				}
			}
			return result;
		}

        /// <summary>
        /// Formats Data_dodania as four-digit year, dash, two-digit month, so files are grouped by
        /// the month they were added.
        /// </summary>
        public string Podfolder { get { return String.Format("{0:yyyy-MM}", Data_dodania); } }

		public bool SaveToStorage(string lokalizacjaDocelowa, bool nadpisz, bool zapisz = true)
        {
			bool result = false;
            // The month folder is created up front; CreateDirectory does nothing when it already
            // exists.
            lokalizacjaDocelowa = Path.Combine(lokalizacjaDocelowa, Podfolder);
            Directory.CreateDirectory(lokalizacjaDocelowa);

            // Without a source file or an image the method returns false and leaves all fields
            // unchanged.
            if (File.Exists(Lokalizacja_oryg) || Image != null)
            {
                // Id is database-generated, so this belongs after the row is saved; e.g. Id 42 and
                // ".pdf" give "[42].pdf" and Nazwa_repo "<month folder>\[42].pdf", while an
                // unsaved entity would get "[0].pdf".
                var nazwaPliku = "[" + Id + "]" + Rozszerzenie;

                if (!Directory.Exists(lokalizacjaDocelowa))
                {
                	Directory.CreateDirectory(lokalizacjaDocelowa);
                }

				if (Directory.Exists(lokalizacjaDocelowa))
				{
                    var repo = Path.Combine(Podfolder, nazwaPliku);
                    var nazwaZapisana = Path.Combine(lokalizacjaDocelowa, nazwaPliku);
					// An existing target is left alone unless nadpisz is true; then the result is
					// false and Nazwa_repo is not set.
					if (!File.Exists(nazwaZapisana) || nadpisz)
					{
						// With zapisz false nothing is written and the result is false, but
						// Nazwa_repo is still assigned, reserving the path ahead of the copy.
						if (zapisz)
						{
							if (Image == null)
							{
								File.Copy(Lokalizacja_oryg, nazwaZapisana, true);
							}
							else
							{
								// Always written as JPEG whatever Rozszerzenie says; gallery
								// entries use ".jpg" to match.
								Image.Save(nazwaZapisana, ImageFormat.Jpeg);
							}
							// Success is judged by the target existing after the copy or save.
							result = File.Exists(nazwaZapisana);
							NieZapisany = false;
						}
						else
						{
							NieZapisany = true;
						}

						//Tutaj nazwa zapisana ze ścieżką względem lokalizacji w folderDokumentow:
						Nazwa_repo = repo;
					}
				}
			}

            return result;
        }

        public bool DeleteFromStorage()
        {
            bool result =false;
            string lokalizacjaDocelowa = GetLokalizacjaDocelowa();

            // A missing file gives false instead of an exception.
            if (File.Exists(lokalizacjaDocelowa))
            {
                File.Delete(lokalizacjaDocelowa);
                result = true;
            }

            return result;
        }

        public bool OtworzPlik(out string infoOBledzie, bool showError = false)
        {
            infoOBledzie = "";
            string lokalizacjaDocelowa = GetLokalizacjaDocelowa();
            infoOBledzie = OtworzPlikWSkojarzonymProgramie(lokalizacjaDocelowa);
            if (infoOBledzie != null) infoOBledzie = infoOBledzie.Trim();
            // Success means the helper returned an empty or null message; the text is trimmed
            // first and only shown in a warning box when showError is set.
            bool result = String.IsNullOrEmpty(infoOBledzie);
            if (!result && showError)
            {
                MessageBox.Show(infoOBledzie, "Nie udało się otworzyć wybranego pliku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return result;
        }

        private string GetLokalizacjaDocelowa()
        {
            // A null Nazwa_repo resolves to the root folder itself, which File.Exists reports as
            // absent, so callers treat the file as not found.
            return Path.Combine(ProgramConfig.Folder_dokumentow, Nazwa_repo ?? "");
        }

        /// <summary>
        /// Mono uruchamia cel (plik albo adres) z Verb "Open" jak program: na Linuksie cel dostaje xdg-open,
        /// domyślny program systemu.
        /// </summary>
        public static void UstawOtwieranieWSystemie(System.Diagnostics.ProcessStartInfo info)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                info.Arguments = "\"" + info.FileName + "\"";
                info.FileName = "xdg-open";
                info.UseShellExecute = false;
            }
        }

        /// <summary>
        /// Returns an empty string once the process starts and a user-facing message when the file
        /// is missing or the start fails with one of the two handled errors.
        /// </summary>
        public static string OtworzPlikWSkojarzonymProgramie(string plik)
        {
            string result = "";

            if (File.Exists(plik))
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();

                try
                {
                    p.StartInfo.FileName = plik;
                    // The "Open" verb starts the file with the program associated with it, before
                    // the Unix rewrite replaces the target with a launcher.
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.CreateNoWindow = false;
                    UstawOtwieranieWSystemie(p.StartInfo);
                    p.Start();
                    
                }
                catch (Win32Exception ex)
                {
                    // Only file-not-found and access-denied get a message. Any other
                    // Win32 error leaves the result empty, so it is reported as success.
                    if (ex.NativeErrorCode == Consts.ERROR_FILE_NOT_FOUND)
                    {
                        result = "Nie znaleziono pliku docelowego"; 
                    }
                    else if (ex.NativeErrorCode == Consts.ERROR_ACCESS_DENIED)
                    {
                        result = "Dostęp zabroniony do wskazanego pliku";
                    }
                }

            }
            else
            {
                result = "Nie znaleziono pliku docelowego";
            }

            return result;
        }

        public static FileToStore PobierzPlikDoZachowania(string lokalizacja = "")
        {
            FileToStore result = null;

            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "Pliki graficzne (*.jpg, *.png, *.bmp, *.gif, *.tif)|*.jpg;*.png;*.bmp;*.gif;*.tif|" +
                         "Dokumenty tekstowe (*.docx, *.doc, *.rtf, *.txt, *.pdf)|*.docx;*.doc;*.rtf;*.txt;*.pdf|" +
                         "Wszystkie pliki (*.*)|*.*",
                Title = "Załącz plik",
                DefaultExt = "doc"
            };

            // Returns null when the dialog is cancelled; only one file can be picked.
            using (ofd)
            {
                var resultOfd = ofd.ShowDialog();
                if (resultOfd == DialogResult.OK)
                {
                    result = new FileToStore(ofd.FileName);
                }
            }

            return result;
        }

        public static List<FileToStore> PobierzPlikiDoZachowania(string lokalizacja = "", bool multiSelect = true, bool defaultAllFiles = false)
        {
			List<FileToStore> result = null;

            OpenFileDialog ofd = new OpenFileDialog()
			{
                Filter = "Pliki graficzne (*.jpg, *.png, *.bmp, *.gif, *.tif)|*.jpg;*.png;*.bmp;*.gif;*.tif|" +
                         "Dokumenty tekstowe (*.docx, *.doc, *.rtf, *.txt, *.pdf)|*.docx;*.doc;*.rtf;*.txt;*.pdf|" +
                         "Wszystkie pliki (*.*)|*.*",
				Title = "Załącz pliki do danych wizyty",
				DefaultExt = "doc",
				Multiselect = multiSelect
			};

			using (ofd)
			{
                if (!String.IsNullOrEmpty(lokalizacja)) ofd.InitialDirectory = lokalizacja;

				// Putting the all-files filter first makes it the selection the dialog opens with.
				if(defaultAllFiles)
                {
                    ofd.Filter = "Wszystkie pliki (*.*)|*.*|" +
                                "Pliki graficzne (*.jpg, *.png, *.bmp, *.gif, *.tif)|*.jpg;*.png;*.bmp;*.gif;*.tif|" +
                                "Dokumenty tekstowe (*.docx, *.doc, *.rtf, *.txt, *.pdf)|*.docx;*.doc;*.rtf;*.txt;*.pdf";
                }
                if(!multiSelect) ofd.Title = "Załącz plik do wizyty";
				DialogResult resultOfd = ofd.ShowDialog();
				// Null on cancel; otherwise one entry per selected file, built by the path
				// constructor.
				if (resultOfd == DialogResult.OK)
				{
					result = new List<FileToStore>();
					foreach (string plik in ofd.FileNames)
					{
						FileToStore fileToStore = new FileToStore(plik);
						result?.Add(fileToStore);
					}
				}

			}

			return result;
		}

        /// <summary>
        /// Each gallery item becomes an in-memory image entry; Lokalizacja_oryg is a
        /// "\\Description\Caption" string that SaveToStorage does not read because Image is set,
        /// and NieZapisany keeps its default false.
        /// </summary>
        public static List<FileToStore> PobierzPlikiDoZachowania(List<GalleryItem> galleryItems)
        {
            List<FileToStore> result = new List<FileToStore>();
            foreach(var gallItem in galleryItems)
            {
                FileToStore fileToStore = new FileToStore();
                fileToStore.Image = gallItem.Image;
                fileToStore.Rozszerzenie = ".jpg";
                fileToStore.Lokalizacja_oryg = String.Format(@"\\{0}\{1}", gallItem.Description, gallItem.Caption);
                fileToStore.Nazwa_oryg = gallItem.Caption;
                fileToStore.Nazwa = gallItem.Caption;
                fileToStore.Data_dodania = DateTime.Now;
                fileToStore.Data_modyfikacji = fileToStore.Data_dodania;
                result?.Add(fileToStore);
            }
            return result;
        }

        public static class Wyszukaj
        {
            /// <summary>
            /// Returns the first match or null; the context is disposed before the caller uses the
            /// entity, so it comes back detached.
            /// </summary>
            public static FileToStore FileToStoreByUid(string uid)
            {
                using (var model = new SurgeryDataModel())
                {
                    return model.FileToStores.FirstOrDefault(f => f.Uid == uid);
                }
            }

		}
    }
}
