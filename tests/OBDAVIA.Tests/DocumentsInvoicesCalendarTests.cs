/*
 * Drives the real main window, a GoogleLikeMenu opened by StartTests.OpenMainWindow, much as a
 * user would, and then checks the database and the documents folder. Private menu fields and
 * control methods are reached by reflection through pozycja, kliknij and prywatne.
 * Application.DoEvents after each action lets queued UI work finish before the assertions. Dialogs
 * opened modally are handled by a WinForms Timer whose Tick runs inside the dialog's message loop,
 * so zamykajacOkna and odpowiadajac can fill in or close the window and let the blocked call
 * return. Visits and documents are written first through SurgeryDataModel, each test using its own
 * surname and hour.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Views;
using OBDAVIA.Surgery.WPF.Model;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary> Documents, invoices and the calendar, from the main window. </summary>
    [Collection("Database")]
    public class DocumentsInvoicesCalendarTests
    {
        /// <summary>
        /// Saves the patient first so it has an Id. Then it saves a visit starting at start, whose
        /// end SetDataGodzinaDo derives. Zapisz must return true and is followed by SaveChanges on
        /// the same model. The returned visit is used after the model is disposed, only for its Id
        /// and start.
        /// </summary>
        private static Visit nowaWizyta(string nazwisko, DateTime start)
        {
            _ = TestDataFolder.Shared;
            using (var model = new SurgeryDataModel())
            {
                var pacjent = new Patient(nazwisko, "Anna");
                model.Patients.Add(pacjent);
                model.SaveChanges();
                var wizyta = new Visit(pacjent) { Data_godzina = start };
                wizyta.SetDataGodzinaDo();
                Assert.True(wizyta.Zapisz(model));
                model.SaveChanges();
                return wizyta;
            }
        }

        /// <summary> Wizyta z usługą 2 x 50 zł netto, VAT 23%. </summary>
        private static Visit wizytaZUsluga(string nazwisko, DateTime start)
        {
            var wizyta = nowaWizyta(nazwisko, start);
            using (var model = new SurgeryDataModel())
            {
                // Reloads the visit into this model so the place and service added below are
                // tracked by it.
                wizyta = Visit.Wyszukaj.Wizyta(wizyta.Id, model);
                // A new Place is saved first so its Id exists to set as the visit's GabinetId.
                var gabinet = new Place("Gabinet faktur");
                model.Places.Add(gabinet);
                model.SaveChanges();
                wizyta.GabinetId = gabinet.Id;
                var usluga = new Visit_Detail(Visit_Detail.Typ.Usluga, wizyta) { Cena_jednostkowa = 50, Ilosc = 2 };
                // Netto is set directly to 100, which is 2 x 50. ObliczVat then gives 23 and
                // ObliczBruttoZNetto gives 123, the totals the invoicing test expects on the
                // invoice.
                usluga.NettoBrutto.Netto = 100;
                usluga.NettoBrutto.Vat_id = "23%";
                usluga.NettoBrutto.ObliczVat();
                usluga.NettoBrutto.ObliczBruttoZNetto();
                wizyta.Visit_Details.Add(usluga);
                Assert.True(wizyta.Zapisz(model));
                model.SaveChanges();
                return wizyta;
            }
        }

        /// <summary> Pozycja menu głównego okna (w menu rozwijanych, których test nie otworzy). </summary>
        private static DevExpress.XtraBars.BarItem pozycja(GoogleLikeMenu menu, string nazwa)
        {
            // Reads a private instance field of the menu by name. For an unknown name GetField
            // returns null, and the cast and the caller then fail.
            return (DevExpress.XtraBars.BarItem)typeof(GoogleLikeMenu).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
        }

        private static void kliknij(GoogleLikeMenu menu, string nazwa)
        {
            // Raises the item's click through its non-public OnLinkClicked. DoEvents then lets the
            // module switch finish before the caller reads the active view.
            prywatne(pozycja(menu, nazwa), "OnLinkClicked");
            Application.DoEvents();
        }

        /// <summary> Wykonuje akcję, zamykając okna (komunikaty) otwarte obok głównego z odpowiedzią 'odpowiedz'; zwraca ich liczbę. </summary>
        private static int zamykajacOkna(System.Action akcja, DialogResult odpowiedz = DialogResult.Cancel)
        {
            // The timer ticks only while messages are pumped, that is inside a modal dialog's loop
            // started by akcja or during the DoEvents after it. Each tick closes the first open
            // form other than the main window, with odpowiedz as its result, and counts it. The
            // count lets a test assert how many prompts appeared: 0 when none, 1 for a single
            // delete confirmation. Disposing the timer at the end of using stops it.
            int okna = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // OpenForms is read on each tick, so a dialog opened after the timer starts is
                    // still found.
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is GoogleLikeMenu));
                    if (okno != null) { okna++; okno.DialogResult = odpowiedz; okno.Close(); }
                };
                timer.Start();
                akcja();
                Application.DoEvents();
            }
            return okna;
        }

        private static object prywatne(object obiekt, string nazwa, params object[] argumenty)
        {
            // Invokes a non-public instance method by name on the object's runtime type. The
            // arguments must match its parameters in order, and a name that is not found makes
            // GetMethod return null, which fails the call.
            return obiekt.GetType().GetMethod(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy).Invoke(obiekt, argumenty);
        }

        [Theory]
        [InlineData(0, SchedulerViewType.Day)]
        [InlineData(1, SchedulerViewType.WorkWeek)]
        [InlineData(2, SchedulerViewType.Week)]
        [InlineData(3, SchedulerViewType.Month)]
        public void A_visit_at_10_today_appears_in_each_calendar_view_at_10(int link, SchedulerViewType rodzaj)
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.Scheduler))
            {
                // The scheduler nav group is found by name, and the link index selects the view as
                // the InlineData pairs it: 0 day, 1 work week, 2 week, 3 month.
                var grupa = StartTests.All(menu).OfType<DevExpress.XtraNavBar.NavBarControl>().First().Groups.First(g => g.Name == "schedulerNavBarGroup");
                // Setting -1 first makes the next assignment a real change even when link is
                // already the selected index.
                grupa.SelectedLinkIndex = -1;
                grupa.SelectedLinkIndex = link;
                Application.DoEvents();

                var widok = (SchedulerView)StartTests.ActiveView(menu);
                var kalendarz = widok.SchedulerControl1;
                Assert.Equal(rodzaj, kalendarz.ActiveViewType);
                // Dzień widoku dziennego to dziś; w pozostałych pierwszy widoczny dzień (tydzień roboczy w weekend zaczyna się wcześniej).
                var dzien = link == 0 ? DateTime.Today : kalendarz.ActiveView.GetVisibleIntervals().Start.Date;
                // The visit is created after the view is shown, so only RefreshData can bring it
                // into the calendar.
                var wizyta = nowaWizyta("Kalendarzowa", dzien.AddHours(10));
                widok.RefreshData();

                // Single also requires the visit to map to exactly one appointment, matched
                // through its SourceObject Id. Its start must be 10:00 on the chosen day and its
                // subject must contain the surname.
                var termin = kalendarz.Storage.Appointments.Items.Single(a => ((Visit)a.SourceObject).Id == wizyta.Id);
                Assert.Equal(dzien.AddHours(10), termin.Start);
                Assert.Contains("Kalendarzowa", termin.Subject);
            }
        }

        [Fact]
        public void A_new_visit_from_a_selected_interval_in_the_calendar_opens_with_that_time()
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.Scheduler))
            {
                var kalendarz = ((SchedulerView)StartTests.ActiveView(menu)).SchedulerControl1;
                var od = DateTime.Today.AddHours(11);
                // Selects 11:00 to 11:15 today through the scheduler's non-public SetSelection, as
                // a mouse drag would.
                prywatne(kalendarz, "SetSelection", new TimeInterval(od, od.AddMinutes(15)), true);
                // The double click must leave a VisitView active whose start and end equal the
                // selected interval.
                prywatne(kalendarz, "OnDoubleClick", EventArgs.Empty);
                Application.DoEvents();

                var wizyta = ((VisitView)StartTests.ActiveView(menu)).Wizyta;
                Assert.Equal(od, wizyta.Data_godzina);
                Assert.Equal(od.AddMinutes(15), wizyta.Data_godzina_do);
            }
        }
    
        [Fact]
        public void Invoicing_a_visit_makes_its_services_the_items_and_marks_it_invoiced()
        {
            // A start of 07:35 today puts the visit in today's range, which OdDatyDoDaty uses
            // below to find the invoice.
            var wizyta = wizytaZUsluga("Fakturowana", DateTime.Today.AddHours(7).AddMinutes(35));
            // Jak na starcie programu (Program.cs): licencja z pliku, bez niej wersja demo.
            OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika = new OBDAVIA.Surgery.Common.Licencja();
            OBDAVIA.Surgery.Common.Licencja.OtworzZPliku(OBDAVIA.Surgery.Common.Licencja.LicencjaUzytkownika, OBDAVIA.Surgery.Common.ProgramConfig.CopyLicToAppDataFolder());
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var widokWizyty = GoogleLikeMenu.ShowVisitView(wizyta.Id);
                Application.DoEvents();
                // Pressing simpleButton1 in the visit view must raise no dialog and leave an
                // InvoiceView active for this visit.
                Assert.Equal(0, zamykajacOkna(() => StartTests.All(widokWizyty).OfType<SimpleButton>().First(b => b.Name == "simpleButton1").PerformClick()));

                var widokFaktury = (InvoiceView)StartTests.ActiveView(menu);
                widokFaktury.Save();

                // Today's range plus the Id picks this invoice. Totals of 100, 23 and 123 are
                // exactly the service's figures, so the items came from the visit.
                var faktura = Invoice.Wyszukaj.OdDatyDoDaty(DateTime.Today, DateTime.Today).Single(f => f.Id == widokFaktury.DetailId);
                Assert.Equal(new[] { 100m, 23m, 123m }, new[] { faktura.Netto, faktura.Vat, faktura.Brutto });
                using (var model = new SurgeryDataModel())
                {
                    // The invoice has a single item, and its VisitId links back to the invoiced
                    // visit.
                    Assert.Equal(wizyta.Id, Invoice.Wyszukaj.Faktura(faktura.Id, model).Invoice_Details.Single().VisitId);
                }
                // Once invoiced, the amount the visit still has to invoice drops to 0.
                Assert.Equal(0m, Visit.Wyszukaj.Wizyta(wizyta.Id).Do_zafakturowania);

                // Usunięcie w module faktur: wizyta wraca do zafakturowania.
                kliknij(menu, "modulFakturyBarButtonItem");
                var modul = (InvoicesView)StartTests.ActiveView(menu);
                // The grid is focused by the invoice's index in the bound list, which assumes the
                // grid shows rows in list order.
                var lista = ((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Invoice>().ToList();
                var grid = StartTests.All(modul).OfType<DevExpress.XtraGrid.GridControl>().First();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = lista.FindIndex(f => f.Id == faktura.Id);
                // Deleting asks for one confirmation, answered Yes. The visit's amount to invoice
                // must then return to the gross 123.
                Assert.Equal(1, zamykajacOkna(() => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Usuń").PerformClick(), DialogResult.Yes));
                Assert.Equal(123m, Visit.Wyszukaj.Wizyta(wizyta.Id).Do_zafakturowania);
            }
        }
    
        [Fact]
        public void With_bills_in_the_settings_the_module_says_Rachunki_and_lists_and_opens_the_days_bills()
        {
            var db = TestDataFolder.Shared;
            Invoice rachunek;
            using (var model = new SurgeryDataModel())
            {
                // The bill is saved before the setting changes, so the test also checks that an
                // existing record shows up under the new kind.
                rachunek = Invoice.Nowa(null);
                rachunek.Nabywca = "Nabywca modułu";
                rachunek.Zapisz(model);
            }
            // Rodzaj_faktury is global and persisted, so finally restores Faktura, and the last
            // assertion reads the file to show the restore reached the database.
            Parameter.Instance.Rodzaj_faktury = Consts.RodzajeFaktury.Rachunek;
            Parameter.Instance.Zapisz();
            try
            {
                using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
                {
                    // The menu caption, the module title and the single-record view title must all
                    // follow the setting: Rachunki in the first two and Rachunek in the view.
                    Assert.Equal("Rachunki", pozycja(menu, "modulFakturyBarButtonItem").Caption);
                    kliknij(menu, "modulFakturyBarButtonItem");
                    var modul = (InvoicesView)StartTests.ActiveView(menu);
                    Assert.StartsWith("Rachunki", modul.Title);
                    var lista = ((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Invoice>().ToList();
                    Assert.Contains(lista, f => f.Id == rachunek.Id);

                    // ShowInvoiceView opens the record in the same main window, so ActiveView then
                    // returns it.
                    GoogleLikeMenu.ShowInvoiceView(rachunek.Id);
                    Application.DoEvents();
                    var widok = (InvoiceView)StartTests.ActiveView(menu);
                    Assert.Equal(rachunek.Id, widok.DetailId);
                    Assert.StartsWith("Rachunek", widok.Title);
                }
            }
            finally
            {
                Parameter.Instance.Rodzaj_faktury = Consts.RodzajeFaktury.Faktura;
                Parameter.Instance.Zapisz();
            }
            Assert.Equal(Consts.RodzajeFaktury.Faktura, TestDataFolder.Scalar(db, "select rodzaj_faktury from parameters"));
        }
    
        [Fact]
        public void A_docx_template_added_to_a_visit_is_stored_with_the_patients_surname()
        {
            var wizyta = nowaWizyta("Szablonowa", DateTime.Today.AddHours(8));
            string folder = TestDataFolder.NewFolder();
            // Szablon .docx ze znacznikiem podzielonym na dwa fragmenty tekstu (jak zapisuje go edytor).
            string czesci = Path.Combine(folder, "docx");
            Directory.CreateDirectory(Path.Combine(czesci, "word"));
            // The marker <<Pacjent.Nazwisko>> is split across two w:r runs and escaped as &lt; and
            // &gt; in the XML. The text "Pacjent: Szablonowa" can only appear if filling joins the
            // runs' text before matching.
            File.WriteAllText(Path.Combine(czesci, "word", "document.xml"),
                "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p>" +
                "<w:r><w:t xml:space=\"preserve\">Pacjent: &lt;&lt;Pacjent.</w:t></w:r><w:r><w:t>Nazwisko&gt;&gt;</w:t></w:r></w:p></w:body></w:document>");
            string docx = Path.Combine(folder, "szablon.docx");
            // ZipFile is loaded by its assembly-qualified name and called by reflection, so the
            // test needs no compile-time reference to that assembly. This two-argument
            // CreateFromDirectory puts the folder's contents, word/document.xml, at the archive
            // root.
            Type.GetType("System.IO.Compression.ZipFile, System.IO.Compression.FileSystem, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                .GetMethod("CreateFromDirectory", new[] { typeof(string), typeof(string) }).Invoke(null, new object[] { czesci, docx });
            // Otwarte is read before the action, and the file-opening tests check what the program
            // opened through TestDataFolder.
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // Dokument z szablonu opens a file dialog. The first visible window gets the
                // template path, and any window after it is closed.
                odpowiadajac(() => kliknijPasek(otworzWizyte(menu, wizyta), "Dokument z szablonu"), okno => wybierzPlik(okno, docx));
            }
            // RichEditDocumentServer loads the stored copy so its plain text can be searched for
            // the filled marker.
            var wynik = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            wynik.LoadDocument(kopia(Document.Wyszukaj.WgWizyty((int)wizyta.Id).Single()));
            Assert.Contains("Pacjent: Szablonowa", wynik.Document.Text);
        }
    
        /// <summary> Wybiera plik w oknie wyboru plików tak jak użytkownik: wpisuje nazwę i klika Otwórz. </summary>
        private static bool wybierzPlik(Form okno, string plik)
        {
            // The name box is the plain ComboBox with DropDown style. Comparing exact types skips
            // combo boxes of derived types inside the dialog.
            StartTests.All(okno).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
            ((Button)okno.AcceptButton).PerformClick();
            // Returning true tells odpowiadajac the window was answered, so it closes later
            // windows instead of retrying.
            return true;
        }

        private static SimpleButton przycisk(Control okno, string tekst)
        {
            // First throws when no SimpleButton in the window has this caption, which fails the
            // test at the missing button.
            return StartTests.All(okno).OfType<SimpleButton>().First(b => b.Text == tekst);
        }

        /// <summary>
        /// Wykonuje akcję; pierwsze otwarte obok głównego okno dostaje 'odpowiedz' (false: jeszcze niegotowe), następne są zamykane.
        /// </summary>
        private static void odpowiadajac(System.Action akcja, Func<Form, bool> odpowiedz)
        {
            // Shared by the tick handler and the final assertion, so an action that never opened a
            // window fails the test.
            bool odpowiedziano = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // LastOrDefault together with Visible picks the newest shown window and skips
                    // forms that exist but are not yet displayed.
                    var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is GoogleLikeMenu) && f.Visible);
                    if (okno == null) return;
                    // After the answer has been given, every further window is closed so the
                    // action can return.
                    if (odpowiedziano) { okno.Close(); return; }
                    // A false answer leaves the flag unset, so the same window is tried again on
                    // the next tick, for example while its grid is not yet bound.
                    odpowiedziano = odpowiedz(okno);
                };
                timer.Start();
                akcja();
                Application.DoEvents();
            }
            Assert.True(odpowiedziano);
        }

        private static VisitView otworzWizyte(GoogleLikeMenu menu, Visit wizyta)
        {
            // ShowVisitView is static and opens the visit inside the main window. DoEvents lets it
            // become the active view that is returned.
            GoogleLikeMenu.ShowVisitView(wizyta.Id);
            Application.DoEvents();
            return (VisitView)StartTests.ActiveView(menu);
        }

        /// <summary> Klika pozycję paska wizyty (Dokument, Skan, Dokument z szablonu...). </summary>
        private static void kliknijPasek(VisitView widok, string pozycja)
        {
            // Bar items are found as Buttons whose Tag is a NavigationBarItem. Matching both the
            // Tag type and the text leaves out other buttons that carry the same caption.
            StartTests.All(widok).OfType<Button>().First(b => b.Tag is DevExpress.XtraBars.Navigation.NavigationBarItem && b.Text == pozycja).PerformClick();
        }

        /// <summary> Dokument wizyty z plikiem zapisanym w folderze dokumentów. </summary>
        private static Document zapisanyDokument(Visit wizyta, string nazwaPliku, string tresc)
        {
            // The source file goes into a fresh folder. The Document is added and saved first so
            // it has an Id. SaveToStorage then copies the file into the documents folder, and the
            // second SaveChanges stores what that set on FileToStore, including the Nazwa_repo
            // that kopia reads.
            string zrodlo = Path.Combine(TestDataFolder.NewFolder(), nazwaPliku);
            File.WriteAllText(zrodlo, tresc);
            var plik = new FileToStore(zrodlo);
            var dokument = new Document(wizyta.Id) { FileToStore = plik };
            using (var model = new SurgeryDataModel())
            {
                model.Documents.Add(dokument);
                model.SaveChanges();
                plik.SaveToStorage(OBDAVIA.Surgery.Common.ProgramConfig.Folder_dokumentow, true, true);
                model.SaveChanges();
            }
            return dokument;
        }

        private static string kopia(Document dokument)
        {
            // The stored copy lives under the documents folder with the Nazwa_repo name, not the
            // original file name.
            return Path.Combine(OBDAVIA.Surgery.Common.ProgramConfig.Folder_dokumentow, dokument.FileToStore.Nazwa_repo);
        }

        [Fact]
        public void A_file_chosen_in_the_file_dialog_is_added_to_the_visit_opened_with_xdg_open_and_listed_on_its_Documents_tab()
        {
            var wizyta = nowaWizyta("Plikowa", DateTime.Today.AddHours(8).AddMinutes(30));
            string folder = TestDataFolder.NewFolder();
            string zrodlo = Path.Combine(folder, "wynik.txt");
            File.WriteAllText(zrodlo, "wynik badania");
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var widok = otworzWizyte(menu, wizyta);
                // Dokument opens a file dialog, and the test types the source path into it.
                odpowiadajac(() => kliknijPasek(widok, "Dokument"), okno => wybierzPlik(okno, zrodlo));

                var dokument = Document.Wyszukaj.WgWizyty((int)wizyta.Id).Single();
                // Nazwa is the file name without its extension, so wynik.txt gives wynik. The
                // stored copy must hold the same text.
                Assert.Equal("wynik", dokument.Nazwa);
                Assert.Equal("wynik badania", File.ReadAllText(kopia(dokument)));
                Assert.True(TestDataFolder.Otwarto(kopia(dokument)));
                // Folder, z którego wybrano plik, jest zapamiętany na następny raz.
                Assert.Equal(folder, User.CurrentDoctor.ParametryUzytkownika.DocumentFolder);

                // The visit's grid binds Visit_Detail rows. The single one wraps the new Document
                // in Objekt, and the Dokumenty tab must be the selected one.
                var lista = (BindingSource)StartTests.All(widok).OfType<DevExpress.XtraGrid.GridControl>().First(g => g.Name == "detaleGridControl").DataSource;
                Assert.Equal("Dokumenty", StartTests.All(widok).OfType<DevExpress.XtraTab.XtraTabControl>().First(t => t.Name == "xtraTabControl1").SelectedTabPage.Text);
                Assert.Equal(dokument.Id, ((Document)lista.Cast<Visit_Detail>().Single().Objekt).Id);
            }
        }

        [Fact]
        public void A_template_chosen_for_a_visit_is_stored_with_the_visits_and_patients_data_and_the_template_is_kept()
        {
            var wizyta = nowaWizyta("Zszablonu", DateTime.Today.AddHours(8).AddMinutes(45));
            string szablon = Path.Combine(TestDataFolder.NewFolder(), "zaswiadczenie.txt");
            File.WriteAllText(szablon, "<<Pacjent.Nazwisko>> <<Wizyta.Data>>");
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var widok = otworzWizyte(menu, wizyta);
                odpowiadajac(() => kliknijPasek(widok, "Dokument z szablonu"), okno => wybierzPlik(okno, szablon));

                var dokument = Document.Wyszukaj.WgWizyty((int)wizyta.Id).Single();
                // Both markers are replaced, by the surname and today's date in yyyy-MM-dd form.
                // Trim lets trailing whitespace in the output pass.
                Assert.Equal("Zszablonu " + DateTime.Today.ToString("yyyy-MM-dd"), File.ReadAllText(kopia(dokument)).Trim());
                // Filling writes only the stored copy, so the picked template file keeps its
                // markers.
                Assert.Equal("<<Pacjent.Nazwisko>> <<Wizyta.Data>>", File.ReadAllText(szablon));
            }
        }

        [Fact]
        public void A_template_of_a_kind_that_is_not_filled_is_stored_as_picked()
        {
            var wizyta = nowaWizyta("Rtfowa", DateTime.Today.AddHours(8).AddMinutes(50));
            string rtf = Path.Combine(TestDataFolder.NewFolder(), "szablon.rtf");
            File.WriteAllText(rtf, "{\\rtf1 <<Pacjent.Nazwisko>>}");
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                odpowiadajac(() => kliknijPasek(otworzWizyte(menu, wizyta), "Dokument z szablonu"), okno => wybierzPlik(okno, rtf));
            }
            // The stored .rtf must equal the picked file exactly, with its marker left in place,
            // unlike the .txt and .docx templates, which are filled.
            Assert.Equal(File.ReadAllText(rtf), File.ReadAllText(kopia(Document.Wyszukaj.WgWizyty((int)wizyta.Id).Single())));
        }

        [Fact]
        public void A_document_based_on_an_earlier_one_of_the_patient_gets_its_own_copy_of_the_file()
        {
            var wizyta = nowaWizyta("Napodstawie", DateTime.Today.AddHours(9));
            var wzor = zapisanyDokument(wizyta, "wzor.txt", "wzór opinii");
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var widok = otworzWizyte(menu, wizyta);
                // The picker's grid may not be bound on the first tick. Returning false retries
                // until its DataSource is a List<Document>, and then the source document is
                // focused and chosen.
                odpowiadajac(() => kliknijPasek(widok, "Dokument na podstawie innego"), okno =>
                {
                    var grid = StartTests.All(okno).OfType<DevExpress.XtraGrid.GridControl>().First();
                    var dokumenty = grid.DataSource as System.Collections.Generic.List<Document>;
                    if (dokumenty == null) return false;
                    ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = dokumenty.FindIndex(d => d.Id == wzor.Id);
                    przycisk(okno, "Wybierz").PerformClick();
                    return true;
                });

                var nowy = Document.Wyszukaj.WgWizyty((int)wizyta.Id).Single(d => d.Id != wzor.Id);
                // The new document keeps the original name wzor.txt, but its stored path differs
                // from the source's while holding the same text.
                Assert.Equal("wzor.txt", nowy.FileToStore.Nazwa_oryg);
                Assert.NotEqual(kopia(Document.Wyszukaj.Dokument((int)wzor.Id)), kopia(nowy));
                Assert.Equal("wzór opinii", File.ReadAllText(kopia(nowy)));
            }
        }

        [Fact]
        public void Pages_scanned_in_a_visit_are_stored_as_its_documents()
        {
            var wizyta = nowaWizyta("Skanowana", DateTime.Today.AddHours(9).AddMinutes(15));
            string podajnik = TestDataFolder.NewFolder();
            // Two PNG pages 300 and 400 pixels wide, so their widths show which stored document
            // came from which page.
            foreach (int szerokosc in new[] { 300, 400 })
            {
                using (var strona = new System.Drawing.Bitmap(szerokosc, 500))
                {
                    strona.Save(Path.Combine(podajnik, szerokosc + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            // The folder of pages is passed through OBDAVIA_SCANNER_FEEDER, which stays set for
            // the rest of the process.
            Environment.SetEnvironmentVariable("OBDAVIA_SCANNER_FEEDER", podajnik);
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var widok = otworzWizyte(menu, wizyta);
                odpowiadajac(() => kliknijPasek(widok, "Skan"), okno =>
                {
                    // Skanuj must come before Wstaw, which inserts the scanned pages into the
                    // visit.
                    przycisk(okno, "Skanuj").PerformClick();
                    przycisk(okno, "Wstaw").PerformClick();
                    return true;
                });

                var skany = Document.Wyszukaj.WgWizyty((int)wizyta.Id).OrderBy(d => d.Id).ToList();
                // Ordered by Id, the documents are named Skan 1 and Skan 2 and have widths 300 and
                // 400, so the page order is kept. Each Image is disposed so its file is not left
                // locked.
                Assert.Equal(new[] { "Skan 1", "Skan 2" }, skany.Select(d => d.Nazwa));
                Assert.Equal(new[] { 300, 400 }, skany.Select(d => { using (var obraz = System.Drawing.Image.FromFile(kopia(d))) return obraz.Width; }));
                Assert.Equal("Dokumenty", StartTests.All(widok).OfType<DevExpress.XtraTab.XtraTabControl>().First(t => t.Name == "xtraTabControl1").SelectedTabPage.Text);
            }
        }

        [Fact]
        public void The_document_dialog_shows_and_saves_a_documents_data_and_opens_its_file()
        {
            var wizyta = nowaWizyta("Danedokumentu", DateTime.Today.AddHours(9).AddMinutes(30));
            var dokument = zapisanyDokument(wizyta, "karta.txt", "karta");
            _ = TestDataFolder.Otwarte;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulPlikiBarButtonItem");
                var modul = (DocumentsView)StartTests.ActiveView(menu);
                var grid = StartTests.All(modul).OfType<DevExpress.XtraGrid.GridControl>().First();
                var lista = ((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Document>().ToList();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = lista.FindIndex(d => d.Id == dokument.Id);
                // Set inside the dialog handler and checked after odpowiadajac returns.
                string pokazana = null;
                odpowiadajac(() => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Dane dokumentu...").PerformClick(), okno =>
                {
                    // The name box is the one TextEdit that is not a MemoEdit, DateEdit or
                    // LookUpEdit, because those DevExpress editors derive from TextEdit too.
                    var nazwa = StartTests.All(okno).OfType<TextEdit>().First(t => !(t is MemoEdit) && !(t is DateEdit) && !(t is LookUpEdit));
                    pokazana = nazwa.Text;
                    nazwa.Text = "Karta informacyjna";
                    StartTests.All(okno).OfType<MemoEdit>().First().Text = "do kontroli";
                    // Otwórz plik is pressed before OK, while the dialog is still open, and must
                    // open the stored copy.
                    przycisk(okno, "Otwórz plik").PerformClick();
                    przycisk(okno, "OK").PerformClick();
                    return true;
                });

                // The dialog must have shown karta, the stored name of karta.txt. The edited name
                // and remarks must be saved, and the module's list must show the new name.
                Assert.Equal("karta", pokazana);
                Assert.True(TestDataFolder.Otwarto(kopia(dokument)));
                var zapisany = Document.Wyszukaj.Dokument((int)dokument.Id);
                Assert.Equal(new[] { "Karta informacyjna", "do kontroli" }, new[] { zapisany.Nazwa, zapisany.Uwagi });
                Assert.Contains(((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Document>(), d => d.Nazwa == "Karta informacyjna");
            }
        }

        [Fact]
        public void The_documents_module_lists_the_days_documents_opens_one_and_deletes_one_with_its_file()
        {
            var wizyta = nowaWizyta("Dokumentowa", DateTime.Today.AddHours(8).AddMinutes(15));
            var dokument = zapisanyDokument(wizyta, "opis.txt", "opis");
            string sciezka = kopia(dokument);
            Assert.True(File.Exists(sciezka));

            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulPlikiBarButtonItem");
                var modul = (DocumentsView)StartTests.ActiveView(menu);
                var lista = ((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Document>().ToList();
                var grid = StartTests.All(modul).OfType<DevExpress.XtraGrid.GridControl>().First();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = lista.FindIndex(d => d.Id == dokument.Id);
                // FocusedObject must follow the focused row, since the context menu acts on it.
                Assert.Equal(dokument.Id, ((Document)modul.FocusedObject).Id);
                // Otwarte is read just before Otwórz plik, so the Otwarto check afterwards
                // concerns this action.
                _ = TestDataFolder.Otwarte;
                grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Otwórz plik").PerformClick();
                Assert.True(TestDataFolder.Otwarto(sciezka));

                // Usuń asks for one confirmation, answered Yes. The document must then be gone
                // from today's list, and its stored file must be deleted too.
                Assert.Equal(1, zamykajacOkna(() => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Usuń").PerformClick(), DialogResult.Yes));
            }
            Assert.DoesNotContain(Document.Wyszukaj.WgDaty(DateTime.Today, DateTime.Today), d => d.Id == dokument.Id);
            Assert.False(File.Exists(sciezka));
        }
    
        [Fact]
        public void Opening_a_document_whose_stored_file_is_missing_warns_that_it_could_not_be_opened()
        {
            var wizyta = nowaWizyta("Bezpliku", DateTime.Today.AddHours(8).AddMinutes(20));
            var dokument = zapisanyDokument(wizyta, "zgubiony.txt", "zgubiony");
            // Only the stored copy is deleted, so the record still lists the document while its
            // file is missing.
            File.Delete(kopia(dokument));
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "modulPlikiBarButtonItem");
                var modul = (DocumentsView)StartTests.ActiveView(menu);
                var lista = ((System.Collections.IEnumerable)modul.ViewBindingSource.DataSource).Cast<Document>().ToList();
                var grid = StartTests.All(modul).OfType<DevExpress.XtraGrid.GridControl>().First();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = lista.FindIndex(d => d.Id == dokument.Id);
                string tytul = null;
                // Captures the caption of the window that appears and closes it. That window must
                // be the warning with exactly this title.
                odpowiadajac(() => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Otwórz plik").PerformClick(), okno =>
                {
                    tytul = okno.Text;
                    okno.Close();
                    return true;
                });
                Assert.Equal("Nie udało się otworzyć wybranego pliku", tytul);
            }
        }

        [Fact]
        public void A_new_invoice_from_the_menu_saves_its_items_with_net_vat_and_gross_totals()
        {
            _ = TestDataFolder.Shared;
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                kliknij(menu, "nowaFakturaBarButtonItem");
                var widok = (InvoiceView)StartTests.ActiveView(menu);
                var pozycje = (DevExpress.XtraGrid.Views.Grid.GridView)StartTests.All(widok).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
                var dodaj = StartTests.All(widok).OfType<SimpleButton>().First(b => b.Text == "Dodaj pozycję");
                // Add pozycję focuses the new row, so GetFocusedRow returns the item just added,
                // and it is edited through its object rather than the grid's editors.
                dodaj.PerformClick();
                var zwolniona = (Invoice_Detail)pozycje.GetFocusedRow();
                zwolniona.Cena_jednostkowa = 20;
                dodaj.PerformClick();
                var pozycja = (Invoice_Detail)pozycje.GetFocusedRow();
                pozycja.Nazwa = "Konsultacja";
                pozycja.Ilosc = 3;
                pozycja.Cena_jednostkowa = 10.05m;
                pozycja.NettoBrutto.Vat_id = "23%";
                // Save must work out each item's net from quantity and price and sum the invoice's
                // totals.
                widok.Save();

                using (var model = new SurgeryDataModel())
                {
                    var faktura = Invoice.Wyszukaj.Faktura(widok.DetailId, model);
                    Assert.Equal(2, faktura.Invoice_Details.Count);
                    // zw.: 20 netto bez VAT; 23%: 30,15 netto, VAT 6,93 (6,9345 w zaokrągleniu do grosza)
                    Assert.Equal(new[] { 50.15m, 6.93m, 57.08m }, new[] { faktura.Netto, faktura.Vat, faktura.Brutto });
                }
            }
        }
    
        [Theory]
        [InlineData(1, 1, 0, 2)]   // koniec w środku kolejnego slotu: do końca tego slotu
        [InlineData(1, 0, 0, 1)]   // koniec na granicy slotu: bez zmian
        public void A_selection_in_the_calendar_snaps_to_the_doctors_visit_slots(int odMinut, int doMinutPoSlocie, int slotOd, int slotowDo)
        {
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.Scheduler))
            {
                var kalendarz = ((SchedulerView)StartTests.ActiveView(menu)).SchedulerControl1;
                // The slot length is the current doctor's VisitDuration, read rather than assumed,
                // so the expected times scale with it.
                int slot = User.CurrentDoctor.ParametryUzytkownika.VisitDuration;
                var jedenasta = DateTime.Today.AddHours(11);
                // With a 15-minute slot, the first case selects 11:01 to 11:16 and expects 11:00
                // to 11:30. The start rounds down to its slot, and the end extends to the end of
                // the slot it falls in. The second case selects 11:01 to 11:15 and expects 11:00
                // to 11:15.
                prywatne(kalendarz, "SetSelection", new TimeInterval(jedenasta.AddMinutes(odMinut), jedenasta.AddMinutes(slot + doMinutPoSlocie)), true);

                // GetSelectedInterval is given the doctor so that it can round by that doctor's
                // slot.
                var termin = OBDAVIA.Surgery.Helpers.SchedulerHelper.GetSelectedInterval(kalendarz, User.CurrentDoctor);
                Assert.Equal(jedenasta.AddMinutes(slotOd * slot), termin.OdDaty);
                Assert.Equal(jedenasta.AddMinutes(slotowDo * slot), termin.DoDaty);
            }
        }
    }
}
