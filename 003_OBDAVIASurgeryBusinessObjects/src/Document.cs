/*
 * Stores patient documents (files attached to a patient or a visit) through Entity Framework and
 * turns them into display rows for the patient card and the visit details. Constructors link a
 * document to a file, a visit or a patient, and then set its date and kind to defaults. The nested
 * Wyszukaj class loads documents by id, uid, visit, patient or date range, with their file,
 * patient and visit references. The static Wprowadz methods import files into the database and
 * file storage one at a time. For each file they add a file entity and a document to one context,
 * save, store the file, then save again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraBars.Ribbon;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// A stored document record that points to a FileToStore entity and optionally to a visit and a
    /// patient.
    /// </summary>
    public class Document : MainObject
    {
        /// <summary>
        /// Backing values for Rodzaj: None is 0, Orzeczenie is 1, Opinia is 2 and Plik is 3. Rodzaj
        /// holds the cast int, so the order of these members must not change.
        /// </summary>
        private enum TypDokumentu
        {
            None, Orzeczenie, Opinia, Plik
        }

        /// <summary>
        /// Odwolanie do obiektu pacjenta
        /// </summary>
        private Patient _pacjent;


        /// <summary>
        /// Backing field for the FileToStore property, whose setter also keeps FileToStoreId and an
        /// empty Nazwa in step.
        /// </summary>
        private FileToStore _fileToStore;



        /// <summary>
        /// Parameterless constructor that Entity Framework uses to build instances from rows. It
        /// skips inicjuj, so Data and Rodzaj come only from the database.
        /// </summary>
        protected Document() { }

        
        /// <summary>
        /// Assigning through the property rather than the field copies the file's Id into
        /// FileToStoreId and takes the file's name as Nazwa, since Nazwa is still empty here.
        /// </summary>
        public Document(FileToStore fileToStore)
        {
            this.FileToStore = fileToStore;
            inicjuj();
        }

        /// <summary>
        /// Ctor inicjujący obiekt ID wizyty
        /// </summary>
        /// <param name="wizytaId">ID wizyty</param>
        public Document(long wizytaId)
        {
            // Looks up the visit only to copy its patient id. If no visit is found, PacjentId
            // stays null but WizytaId is still set below.
            Visit wizyta = Visit.Wyszukaj.Wizyta(wizytaId);
            if (wizyta != null)
            {
                PacjentId = wizyta.PacjentId;
            }
            // Only ids are set here, not the Wizyta or Pacjent navigation properties. Those are
            // filled later by the Wyszukaj loaders.
            WizytaId = wizytaId;
            inicjuj();
        }

        /// <summary>
        /// Ctor inicjujący obecny dokument
        /// </summary>
        /// <param name="pacjent"></param>
        public Document(Patient pacjent)
        {
            Pacjent = pacjent;
            if (pacjent != null)
            {
                PacjentId = pacjent.Id;
            }
            
            inicjuj();
        }

        /// <summary>
        /// Procedura inicjująca wykorzystywane zmienne dla obiektu
        /// </summary>
        private void inicjuj()
        {
            // Time is dropped, so documents created on the same day compare equal by Data. WgDaty
            // relies on this for its day-based range.
            Data = DateTime.Today;
            // New documents default to Plik, which is 3, and ToVisitDetail turns it into the word
            // "Plik".
            Rodzaj = (int)TypDokumentu.Plik;
        }

       

        

        /// <summary>
        /// Written as an XML attribute when serialized. DokumentByUid uses it as an alternative
        /// lookup key.
        /// </summary>
        [XmlAttribute]
        [Column("uid")]
        public string Uid
        {
            get;
            set;
        }

        [Column("czas_modyfikacji")]
        public DateTime? CzasModyfikacji
        {
            get;
            set;
        }

        /// <summary>
        /// Validation fails when no name is given. The FileToStore setter fills this from the
        /// file's name if it is still empty, so a document created from a named file passes.
        /// </summary>
        [Required(ErrorMessage="Nazwa dokumentu musi być podana!")]
        public string Nazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Id Wizyty, do ktorej odnosi sie dokument
        /// </summary>
        [Column("visit_id")]
        public long? WizytaId
        {
            get;
            set;
        }

        /// <summary>
        /// Odwolanie do wizyty
        /// </summary>
        [XmlIgnore]
        public Visit Wizyta
        {
            get; 
            set;
        }

        [Column("pacjent_id")]
        public long? PacjentId
        {
            get;
            set;
        }

        [ForeignKey("PacjentId")]
        [XmlIgnore]
        public Patient Pacjent
        {
            get
            {
                return _pacjent;
            }
            set
            {
                _pacjent = value;
            }
        }

        /// <summary>
        /// Moves the document to the visit's patient, setting both the navigation property and the
        /// id. It does nothing when the visit or its patient is null.
        /// </summary>
        public void UstawPajcentaNaPodstawieWizyty(Visit wizyta)
        {
            if (wizyta != null && wizyta.Pacjent != null)
            {
                // Comparing ids avoids replacing the Pacjent reference when the patient is already
                // the same one.
                if (wizyta.PacjentId != PacjentId)
                {
                    Pacjent = wizyta.Pacjent;
                    PacjentId = wizyta.PacjentId;
                }
            }
        }

        [Column("file_id")]
        public long FileToStoreId { get; set; }


        /// <summary>
        /// The setter copies the file's Id at the moment of assignment. A file that has not been
        /// saved yet therefore passes whatever Id it currently holds.
        /// </summary>
        [Required(ErrorMessage="Plik musi być wybrany!")]
        public FileToStore FileToStore
        {
            get
            {
                return _fileToStore;
            }
            set
            {
                _fileToStore = value;
                if (_fileToStore != null)
                {
                    FileToStoreId = _fileToStore.Id;
                    // An explicit Nazwa set before the file is assigned is kept. Otherwise the
                    // file's name becomes the document name.
                    if (String.IsNullOrEmpty(Nazwa))
                    {
                        Nazwa = _fileToStore.Nazwa;
                    }
                }
                else
                {
                    // Clearing the file sets the id to -1, so the positive-id checks in the
                    // Wyszukaj loaders skip loading a file reference.
                    FileToStoreId = -1;
                }
            }
        }

        /// <summary>
        /// Not stored in the database or XML. It only carries a file reference alongside the
        /// document in memory.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public FileToStore FileToDelete
        {
            get;
            set;
        }

        /// <summary>
        /// Rodzaj dokumentu (0-Nie określono 1-Orzeczenie 2-Opinia)
        /// </summary>
        public int Rodzaj
        {
            get;
            set;
        }

        /// <summary>
        /// Funkcja zwracający rodzaj dokumentu (Orzeczenie albo opinia)
        /// </summary>
        /// <param name="typ">Typ dokumentu - typ wyliczeniowy TypDokumentu</param>
        /// <returns></returns>
        private static string PodajRodzaj(TypDokumentu typ)
        {
            // Starts empty so that None, or any int outside the enum, gives an empty kind name.
            // For example, Rodzaj 0 gives "".
            string rodzaj = "";
            switch (typ)
            {
                case TypDokumentu.Opinia:
                    rodzaj = "Opinia";
                    break;
                case TypDokumentu.Orzeczenie:
                    rodzaj = "Orzeczenie";
                    break;
                case TypDokumentu.Plik:
                    rodzaj = "Plik";
                    break;
            }

            return rodzaj;
        }

        [Column("opis_rodzaju")]
        public string OpisRodzaju
        {
            get;
            set;
        }

        /// <summary>
        /// Data wprowadzenia dokumentu
        /// </summary>
        public DateTime? Data
        {
            get;
            set;
        }

        public string Uwagi
        {
            get;
            set;
        }

        /// <summary>
        /// Documents have no deletion constraints. The method never adds to errorsList and always
        /// allows the delete.
        /// </summary>
        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            return true;
        }

        public PozycjaKartyPacjenta ToPozycjaKartyPacjenta()
        {
            string tresc;
            // Remarks are appended only when present. For example, Nazwa "Skan" with Uwagi "pilne"
            // gives "Skan Uwagi: pilne", and with no remarks it gives just "Skan".
            if (!String.IsNullOrEmpty(Uwagi))
            {
                tresc = Nazwa + " Uwagi: " + Uwagi;
            }
            else
            {
                tresc = Nazwa;
            }

            PozycjaKartyPacjenta pozycjaKarty = new PozycjaKartyPacjenta()
            {
                MainObject = this,
                Id = Id,
                Nazwa = "Dokument",
                Rodzaj = Visit_Detail.Typ.Dokument,
                Tresc = tresc,
                WydrukDlaPacjenta = false,
                Wizyta = this.Wizyta
            };

            // When WizytaId is positive, Wizyta must already be loaded, as the Wyszukaj loaders do
            // for documents with a visit, because its date is read here. A null or non-positive
            // WizytaId leaves the row's date and visit id unset.
            if (this.WizytaId > 0)
            {
                pozycjaKarty.Data = Wizyta.Data_godzina.Date;
                pozycjaKarty.WizytaId = WizytaId.Value;
            }


            return pozycjaKarty;
        }

        /// <summary>
        /// Zwraca listę wizyt, do których odnoszą się podane dokumenty
        /// </summary>
        /// <param name="listaDokumentow">Lista dokumentów</param>
        /// <returns></returns>
        public static List<Visit> ListaWizytDlaListyDokumentow(List<Document> listaDokumentow)
        {
            List<Visit> wizyty = new List<Visit>();
            if (listaDokumentow != null && listaDokumentow.Count > 0)
            {
                // Collects the visit ids already handled, so each distinct visit is looked up and
                // added only once even if several documents share it.
                List<int?> idWizyt = new List<int?>();
                using (new SurgeryDataModel())
                {
                    foreach (Document dokument in listaDokumentow)
                    {
                        // Skips documents with a null or zero visit id, as well as visit ids seen
                        // before. For documents on visits 5, 5 and 7, only visits 5 and 7 are
                        // looked up.
                        if (dokument.WizytaId.GetValueOrDefault() != 0 && !idWizyt.Exists(l => l.Value == dokument.WizytaId))
                        {
                            idWizyt.Add((int?)dokument.WizytaId);
                            Visit wizyta = Visit.Wyszukaj.Wizyta(dokument.WizytaId.Value);
                            if (wizyta != null)
                            {
                                wizyty.Add(wizyta);
                            }
                        }
                    }
                }
            }
            return wizyty;
        }

        /// <summary>
        /// Query helpers that return documents with their file, patient and visit references
        /// loaded, either in a caller's context or in a short-lived one.
        /// </summary>
        public static class Wyszukaj
        {
            public static Document Dokument(int idDokumentu, SurgeryDataModel model)
            {
                // Returns null when no document has this id. References are loaded only when their
                // id is positive, so a null or zero id leaves that navigation property null.
                Document dok = model.Documents.FirstOrDefault(d => d.Id == idDokumentu);
                if (dok != null)
                {
                    if (dok.FileToStoreId > 0)
                    {
                        model.Entry(dok).Reference(d => d.FileToStore).Load();
                    }
                    if (dok.PacjentId > 0)
                    {
                        model.Entry(dok).Reference(d => d.Pacjent).Load();
                    }
                    if (dok.WizytaId > 0)
                    {
                        model.Entry(dok).Reference(d => d.Wizyta).Load();
                    }
                }
                return dok;
            }

            /// <summary>
            /// Opens its own context and disposes it on return. The references are loaded before
            /// disposal, so the returned document is usable without a context.
            /// </summary>
            public static Document Dokument(int idDokumentu)
            {
                using (var model = new SurgeryDataModel())
                {
                    return Dokument(idDokumentu, model);
                }
            }

            public static Document DokumentByUid(string uid)
            {
                using (var model = new SurgeryDataModel())
                {
                    // Returns null when no document has this uid. This lookup loads the file and
                    // the visit but leaves Pacjent unloaded.
                    Document dok = model.Documents.FirstOrDefault(d => d.Uid == uid);
                    if (dok != null)
                    {
                        if (dok.FileToStoreId > 0)
                        {
                            model.Entry(dok).Reference(d => d.FileToStore).Load();
                        }
                        if (dok.WizytaId > 0)
                        {
                            model.Entry(dok).Reference(d => d.Wizyta).Load();
                        }
                    }
                    return dok;
                }
            }

            public static List<Document> WgWizyty(int idWizyty)
            {
                using (var model = new SurgeryDataModel())
                {
                    return WgWizyty(idWizyty, model);
                }
            }

            public static async System.Threading.Tasks.Task<List<Document>> WgPacjentaAsync(int idPacjenta)
            {
                using (var model = new SurgeryDataModel())
                {
                    // Eager-loads the three references with Include, so every returned document
                    // can be used after the context is disposed.
                    return await model.Documents.Include("Wizyta").Include("Pacjent").Include("FileToStore")
                        .Where(w => w.PacjentId == idPacjenta).ToListAsync();
                }
            }

            public static List<Document> WgWizyty(int idWizyty, SurgeryDataModel model)
            {
                // Uses the caller's context, so the returned documents stay tracked by it and can
                // be changed and saved through it.
                return model.Documents.Include("Wizyta").Include("Pacjent").Include("FileToStore").Where(w => w.WizytaId == idWizyty).ToList();
            }

            public static List<Document> WgDaty(DateTime odDaty, DateTime doDaty)
            {
                
                // A MinValue end date means there is no upper bound.
                if (doDaty == DateTime.MinValue)
                {
                    doDaty = DateTime.MaxValue;
                }
                else
                {
                    // Moving the end date to the next midnight makes the last day inclusive under
                    // the strict less-than below. An end date at a day's midnight matches
                    // documents dated that day but not the next.
                    doDaty = doDaty.AddDays(1);
                }
                using (var model = new SurgeryDataModel())
                {
                    return model.Documents.Include("Wizyta").Include("Pacjent").Include("FileToStore").Where(w => w.Data < doDaty && w.Data >= odDaty).ToList();
                }
            }


        }

        public Visit_Detail ToVisitDetail()
        {
            // The stored int is cast back to the enum. Values 0 and out-of-range values give an
            // empty kind name.
            string rodzaj = PodajRodzaj((TypDokumentu) Rodzaj);

            // Trim removes the outer spaces that empty parts leave. With an empty kind and no
            // remarks, only the file's string form remains.
            string opis = (rodzaj + " " + FileToStore + " " + Uwagi).Trim();

            Visit_Detail visit_Detail = new Visit_Detail(Visit_Detail.Typ.Dokument)
            {
                Data = Data,
                Nazwa = Nazwa,
                Opis = opis,
                Objekt = this
            };


            return visit_Detail;
        }

        /// <summary>
        /// Dodanie wskazanych dokumentów do kartoteki pacjenta
        /// </summary>
        /// <param name="wizyta">Wizyta</param>
        /// <param name="zSzablonu">Tryb: False - wskazane przez usera pliki, True - zawartość foldera Templates->Documents</param>
        /// <returns></returns>
        public static bool WprowadzWybraneDokumenty(Visit wizyta, bool zSzablonu)
        {
            string folderDoWczytania;
            // Chooses which remembered folder the file picker starts in: the user's document
            // folder for picked files, or the template documents folder for templates.
            if (!zSzablonu)
            {
                folderDoWczytania = User.CurrentDoctor.ParametryUzytkownika.DocumentFolder;
            }
            else
            {
                folderDoWczytania = User.CurrentDoctor.ParametryUzytkownika.TemplateDocumentFolder;
            }

            bool wczytano = false;
            // The boolean flags passed depend on zSzablonu, so the picked-file mode and the
            // template mode ask the helper for opposite behaviours. A null or empty result makes
            // the method return false.
            List<FileToStore> pliki = FileToStore.PobierzPlikiDoZachowania(folderDoWczytania, !zSzablonu, zSzablonu);
            if (pliki != null && pliki.Count > 0)
            {
                // The first file's source folder is the one remembered as the new default folder,
                // even if other files come from elsewhere.
                string lokalizacjaOrygDlaUci = Path.GetDirectoryName(pliki[0].Lokalizacja_oryg);
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                foreach (FileToStore plik in pliki)
                {
                    

                    // Each file is added and saved in its own iteration, so a failure partway
                    // through leaves the earlier files and documents already committed.
                    model.FileToStores.Add(plik);

                    model.Entry(plik).State = EntityState.Added;

                    Document dok = new Document(wizyta.Id)
                    {
                        FileToStore = plik
                    };

                    model.Documents.Add(dok);
                    model.Entry(dok).State = EntityState.Added;

                    if (wizyta.Pacjent != null)
                    {
                        model.Entry(wizyta.Pacjent).State = EntityState.Modified;
                    }

                    // The first save gives the file and document rows their keys before the file
                    // is copied into the documents folder.
                    model.SaveChanges();

                    // The file's bytes are copied into ProgramConfig.Folder_dokumentow only after
                    // its database row exists.
                    plik.SaveToStorage(ProgramConfig.Folder_dokumentow, true, true);

                    // The second save writes any changes the storage step made to the tracked file
                    // entity.
                    model.SaveChanges();

                    // folderDoWczytania takes the new value, so the user's folder setting is
                    // updated and saved at most once per call, on the first file.
                    if ((lokalizacjaOrygDlaUci != folderDoWczytania))
                    {
                        if (zSzablonu)
                        {
                            folderDoWczytania =
                            User.CurrentDoctor.ParametryUzytkownika.TemplateDocumentFolder = lokalizacjaOrygDlaUci;
                        }
                        else
                        {
                            folderDoWczytania = User.CurrentDoctor.ParametryUzytkownika.DocumentFolder =
                                lokalizacjaOrygDlaUci;    
                        }
                        //Zatwierdzanie lokalizacji pliku w bazie danych
                        User.CurrentDoctor.Zapisz(model);

                    }


                    // The imported file is opened automatically only when exactly one file was
                    // chosen.
                    if (dok != null && pliki.Count == 1)
                    {
                        string komunikat = "";
                        dok.FileToStore.OtworzPlik(out komunikat, true);
                    }
                }
                
                // Set only after every file has been saved. An exception in the loop propagates
                // instead of returning false.
                wczytano = true;
            }
            }
            return wczytano;
        }
        
        /// <summary>
        /// Wprowadza podany dokument
        /// </summary>
        /// <param name="wizyta"></param>
        /// <param name="fs"></param>
        /// <returns></returns>
        public static bool WprowadzPlik(Visit wizyta, FileToStore fs)
        {
            bool ret = false;
            // Does nothing and returns false unless both the visit and the file are given.
            if (fs != null && wizyta != null)
            {
                
                    using (SurgeryDataModel model = new SurgeryDataModel())
                    {
                        model.FileToStores.Add(fs);
                        model.Entry(fs).State = EntityState.Added;

                        Document dok = new Document(wizyta.Id)
                        {
                            FileToStore = fs
                        };

                        model.Documents.Add(dok);
                        model.Entry(dok).State = EntityState.Added;

                        if (wizyta.Pacjent != null)
                        {
                            model.Entry(wizyta.Pacjent).State = EntityState.Modified;
                        }
                        model.SaveChanges();

                        fs.SaveToStorage(ProgramConfig.Folder_dokumentow, true, true);

                        model.SaveChanges();

                        if (dok != null)
                        {
                            string komunikat = "";
                            // Opens the stored file right after import, discarding the message
                            // returned in komunikat.
                            dok.FileToStore.OtworzPlik(out komunikat, true);
                        }
                    }
                    ret = true;
             }
            return ret;

        }


        /// <summary>
        /// Wklea zdjęcia (skany) wybrane przez usera
        /// </summary>
        /// <param name="wizyta"></param>
        /// <param name="galleryItems">Lista zdjęc w postaci zaznaczonych pozycji GalleryItems</param>
        public static bool WprowadzWybraneSkany(Visit wizyta, List<GalleryItem> galleryItems)
        {
            bool wprowadzonoSkany = false;
            // Returns false when nothing is selected. The caller must pass a non-null visit,
            // because its Id is read for every document.
            if (galleryItems != null && galleryItems.Count > 0)
            {
                // Turns the selected gallery items into file entities. A null or empty result also
                // makes the method return false.
                List<FileToStore> pliki = FileToStore.PobierzPlikiDoZachowania(galleryItems);

                if (pliki != null && pliki.Count > 0)
                {
                    using (SurgeryDataModel model = new SurgeryDataModel())
                    {
                    foreach (var plik in pliki)
                    {
                        model.FileToStores.Add(plik);
                        model.Entry(plik).State = EntityState.Added;

                        Document dok = new Document(wizyta.Id)
                        {
                            FileToStore = plik
                        };

                        model.Documents.Add(dok);
                        model.Entry(dok).State = EntityState.Added;

                        if (wizyta.Pacjent != null)
                        {
                            model.Entry(wizyta.Pacjent).State = EntityState.Modified;
                        }
                        // The save, storage and save sequence matches WprowadzWybraneDokumenty,
                        // but scanned images are never opened after import.
                        model.SaveChanges();
                        
                        plik.SaveToStorage(ProgramConfig.Folder_dokumentow, true, true);

                        model.SaveChanges();
                    }

                        // True only after all scans have been saved and stored.
                        wprowadzonoSkany = true;

                    }

                }
            }
            return wprowadzonoSkany;
        }
    }

    
}
