/*
 * Fills a rich-text template with data from one visit and its patient. The template is loaded into
 * a RichEditDocumentServer, and each <<...>> placeholder is replaced throughout the text. The
 * result is saved in the format that matches the target file's extension. Use an instance in this
 * order: construct it from a template path, call ReplaceStrings, call SaveDocument, then dispose
 * it; the using block in WprowadzWybraneDokumenty follows that order. That static method stores
 * each file the user gets as a FileToStore and a Document linked to the visit. It copies the file
 * to the repository, then overwrites the repository copy with the filled-in template.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using OBDAVIA.Surgery.BusinessObjects;
using DevExpress.XtraPrinting;
using System.IO;
using OBDAVIA.Surgery.Common;
using SearchOptions = DevExpress.XtraRichEdit.API.Native.SearchOptions;

namespace OBDAVIA.Surgery
{
    public class DocumentTemplate : IDisposable
    {
        /// <summary>
        /// Every token ends in "&gt;&gt;", so no token is a prefix of another; for example
        /// "&lt;&lt;Pacjent.Nazwisko&gt;&gt;" is not found inside
        /// "&lt;&lt;Pacjent.NazwiskoImie&gt;&gt;". The order of the ReplaceAll calls therefore does
        /// not matter.
        /// </summary>
        const string STR_WIZYTA_DATA = "<<Wizyta.Data>>";
        const string STR_WIZYTA_DATA_GODZINA_OD = "<<Wizyta.DataGodzinaOd>>";
        const string STR_WIZYTA_DATA_GODZINA_DO = "<<Wizyta.DataGodzinaDo>>";
        const string STR_WIZYTA_NUMER_WIZYTY = "<<Wizyta.NumerWizyty>>";

        const string STR_PACJENT_NAZWISKO_IMIE = "<<Pacjent.NazwiskoImie>>";
        const string STR_PACJENT_IMIE_NAZWISKO = "<<Pacjent.ImieNazwisko>>";
        /// <summary>
        /// This is a spelling without the dot, and it is filled with the same
        /// first-name-then-surname value as STR_PACJENT_IMIE_NAZWISKO.
        /// </summary>
        const string STR_PACJENT_IMIE_NAZWISKO2 = "<<PacjentImieNazwisko>>";
        const string STR_PACJENT_IMIE = "<<Pacjent.Imie>>";
        const string STR_PACJENT_NAZWISKO = "<<Pacjent.Nazwisko>>";
        const string STR_PACJENT_PESEL = "<<Pacjent.Pesel>>";
        const string STR_PACJENT_NIP = "<<Pacjent.Nip>>";
        const string STR_PACJENT_MIEJSCOWOSC = "<<Pacjent.Miejscowosc>>";
        const string STR_PACJENT_KOD_POCZTOWY = "<<Pacjent.KodPocztowy>>";
        const string STR_PACJENT_ADRES = "<<Pacjent.Adres>>";
        const string STR_PACJENT_NUMER_KARTY = "<<Pacjent.NumerKarty>>";
        const string STR_PACJENT_WIEK = "<<Pacjent.Wiek>>";
        const string STR_PACJENT_DATA_URODZENIA = "<<Pacjent.DataUrodzenia>>";
        const string STR_PACJENT_TELEFON = "<<Pacjent.Telefon>>";


        readonly RichEditDocumentServer _srv;

       

        /// <summary>
        /// The whole template is loaded here, so a missing or unreadable file fails at
        /// construction, before any replacement.
        /// </summary>
        public DocumentTemplate(string templateFile)
        {
            _srv = new RichEditDocumentServer();
            _srv.LoadDocument(templateFile);
        }

        public void Dispose()
        {
            if (_srv != null)
                _srv.Dispose();
        }

        /// <summary>
        /// A null visit leaves the document untouched, with every placeholder still in place. With
        /// a visit, each placeholder in the list is replaced, with an empty string where the value
        /// is missing.
        /// </summary>
        public void ReplaceStrings(Visit visit)
        {
            if (_srv != null)
            {
                if (visit != null)
                {
                    // Only the date part is written, for example 2-digit month and day joined with
                    // dashes.
                    _srv.Document.ReplaceAll(STR_WIZYTA_DATA, visit.Data.ToString("yyyy-MM-dd"), SearchOptions.None);

                    _srv.Document.ReplaceAll(STR_WIZYTA_DATA_GODZINA_OD, visit.Data_godzina.ToString("yyyy-MM-dd HH:mm"), SearchOptions.None);
                    // A visit with no end time gets an empty string, so the placeholder disappears
                    // instead of staying visible.
                    string dataGodzinaDo = (visit.Data_godzina_do != null) ? ((DateTime)visit.Data_godzina_do).ToString("yyyy-MM-dd HH:mm") : string.Empty;
                    _srv.Document.ReplaceAll(STR_WIZYTA_DATA_GODZINA_DO, dataGodzinaDo, SearchOptions.None);

                    // A null or non-positive number prints nothing: Nr = 0 gives "", and Nr = 12
                    // gives "12".
                    string nrWiz = (visit.Nr ?? 0) > 0 ? visit.Nr.ToString() : string.Empty;
                    _srv.Document.ReplaceAll(STR_WIZYTA_NUMER_WIZYTY, nrWiz, SearchOptions.None);

                    string pacNazwiskoImie, pacImieNazwisko, pacImie, pacNazwisko, pacPesel, pacNip, pacMiejscowosc, pacKodPocztowy, pacAdres, pacNrKarty, pacWiek, pacDataUrodzenia, pacTelefon;
                    // Without a patient, every patient placeholder is blanked, so a template can
                    // be filled for a visit with no patient.
                    if (visit.Pacjent != null)
                    {
                        pacNazwiskoImie = visit.Pacjent.NazwiskoImie;
                        pacImieNazwisko = visit.Pacjent.ImieNazwisko;
                        pacImie         = visit.Pacjent.Imie;
                        pacNazwisko     = visit.Pacjent.Nazwisko;
                        pacPesel        = visit.Pacjent.Pesel;
                        pacNip          = visit.Pacjent.Nip;
                        pacMiejscowosc  = visit.Pacjent.Miejscowosc;
                        pacKodPocztowy  = visit.Pacjent.KodPocztowy;
                        pacAdres        = visit.Pacjent.DaneAdresowe;
                        pacNrKarty      = visit.Pacjent.Nr_karty_tekst;
                        pacWiek         = visit.Pacjent.WiekAsString;
                        // A null birth date gives an empty string; otherwise the date is written
                        // in the same format as the visit date.
                        pacDataUrodzenia= (visit.Pacjent.Data_urodzenia != null) ? ((DateTime)visit.Pacjent.Data_urodzenia).ToString("yyyy-MM-dd"): string.Empty;
                        pacTelefon     = visit.Pacjent.Telefon;
                    }
                    else
                    {
                        pacNazwiskoImie = string.Empty; pacImieNazwisko= string.Empty; pacImie = string.Empty; pacNazwisko = string.Empty;
                        pacPesel        = string.Empty; pacNip = string.Empty; pacMiejscowosc = string.Empty; pacKodPocztowy = string.Empty;
                        pacAdres        = string.Empty; pacNrKarty = string.Empty; pacWiek = string.Empty; pacDataUrodzenia   = string.Empty;
                        pacTelefon      = string.Empty;
                    }
                    _srv.Document.ReplaceAll(STR_PACJENT_NAZWISKO_IMIE, pacNazwiskoImie, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_IMIE_NAZWISKO, pacImieNazwisko, SearchOptions.None);
                    // The dotless token receives the same value as the dotted one at the line
                    // above.
                    _srv.Document.ReplaceAll(STR_PACJENT_IMIE_NAZWISKO2, pacImieNazwisko, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_IMIE, pacImie, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_NAZWISKO, pacNazwisko, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_PESEL, pacPesel, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_NIP, pacNip, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_MIEJSCOWOSC, pacMiejscowosc, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_KOD_POCZTOWY, pacKodPocztowy, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_ADRES, pacAdres, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_NUMER_KARTY, pacNrKarty, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_WIEK, pacWiek, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_DATA_URODZENIA, pacDataUrodzenia, SearchOptions.None);
                    _srv.Document.ReplaceAll(STR_PACJENT_TELEFON, pacTelefon, SearchOptions.None);
                }
            }
        }

        /// <summary>
        /// Saves in the format of the file's extension (.txt, .docx, .doc, .odt, in any letter case);
        /// any other extension saves nothing.
        /// </summary>
        public void SaveDocument(string fileName)
        {
            if (_srv != null)
            {
                // A file name without an extension gives "" here, which falls through to
                // Undefined, so nothing is written.
                string file_ext = Path.GetExtension(fileName).ToLowerInvariant();
                DocumentFormat format = DocumentFormat.Undefined;
                if (file_ext == ".txt") format = DocumentFormat.PlainText;
                else if (file_ext == ".docx") format = DocumentFormat.OpenXml;
                else if (file_ext == ".doc") format = DocumentFormat.Doc;
                else if (file_ext == ".odt") format = DocumentFormat.OpenDocument;
                if (format != DocumentFormat.Undefined)
                {
                    _srv.SaveDocument(fileName, format);
                }
            }
        }

        /// <summary>
        /// Returns false when the file list is null or empty. Otherwise it processes every file and
        /// returns true.
        /// </summary>
        public static bool WprowadzWybraneDokumenty(Visit wizyta)
        {
            bool result = false;

            string defaultFolder = User.CurrentDoctor.ParametryUzytkownika.TemplateDocumentFolder;
            List<FileToStore> files = FileToStore.PobierzPlikiDoZachowania(defaultFolder, false, true);
            if ((files != null) && (files.Count > 0))
            {
                // The folder of the first file is remembered as the user's template folder for
                // next time.
                string lastFolder = Path.GetDirectoryName(files[0].Lokalizacja_oryg);
                using (SurgeryDataModel db = new SurgeryDataModel())
                {
                    foreach (FileToStore file in files)
                    {
                        db.FileToStores.Add(file);
                        // Both new rows are marked Added explicitly, so Entity Framework inserts
                        // them rather than treating them as existing.
                        db.Entry(file).State = System.Data.Entity.EntityState.Added;
                        Document docToStore = new Document(wizyta.Id) { FileToStore = file };
                        db.Documents.Add(docToStore);
                        db.Entry(docToStore).State = System.Data.Entity.EntityState.Added;
                        // The visit's patient is detached so this context does not try to save it
                        // with the new document.
                        if (wizyta.Pacjent != null)
                            db.Entry(wizyta.Pacjent).State = System.Data.Entity.EntityState.Detached;
                        // The first save inserts the file and document rows before the file is
                        // copied to the repository.
                        db.SaveChanges();
                        // Zapisz do repozytorium
                        file.SaveToStorage(ProgramConfig.Folder_dokumentow, true, true);

                        // Wprowadz poprawki w pliku w repozytorium
                        using (DocumentTemplate dt = new DocumentTemplate(file.Lokalizacja_oryg))
                        {
                            // The template is read from the original location, filled, and then
                            // saved over the repository copy named Nazwa_repo.
                            dt.ReplaceStrings(wizyta);
                            dt.SaveDocument(Path.Combine(ProgramConfig.Folder_dokumentow, file.Nazwa_repo));
                            // Clearing NieZapisany is persisted by the second SaveChanges below.
                            file.NieZapisany = false;
                        }
                        db.SaveChanges();

                        // After the first update, defaultFolder equals lastFolder, so the user's
                        // parameters are saved at most once per call.
                        if (lastFolder != defaultFolder)
                        {
                            defaultFolder = User.CurrentDoctor.ParametryUzytkownika.TemplateDocumentFolder = lastFolder;
                            User.CurrentDoctor.Zapisz(db);
                        }
                        // The stored file is opened for the user only when exactly one file was
                        // added; with several, none is opened.
                        if (files.Count == 1)
                        {
                            docToStore.FileToStore.OtworzPlik(out _, true);
                        }
                    }
                    result = true;
                }
            }
            return result;
        }
    }
}
