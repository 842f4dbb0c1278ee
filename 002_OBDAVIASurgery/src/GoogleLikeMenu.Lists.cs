/*
 * Wires the list modules (visits, patients, examinations, prescriptions, referrals, leaves) and
 * the toolbar actions of the main window, and implements the handlers behind them. Most modules
 * open through the shared past-periods routine, which stores the list kind in pastNavBarGroup.Tag;
 * podajWidokListyModulu reads that tag back when the date-range filter is applied. Navigation
 * handlers replace the active view's OkresCzasu and remember its type in _typOkresu, which the
 * default-view button later saves to the current user's parameters. Print, finish and export act
 * on ActiveView. Export writes the shown list to a semicolon-separated UTF-8 file through three
 * static helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Views;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Główne okno: moduły list (wizyty, badania, pacjenci, recepty, skierowania, zwolnienia), okres wg
    /// wybranych dat, dodatkowy warunek listy wizyt oraz przyciski drukuj, eksport i zakończ, widok
    /// domyślny i rozszerzone filtrowanie.
    /// </summary>
    public partial class GoogleLikeMenu
    {
        /// <summary>
        /// Podpina pozycje wyboru modułu i nawigacji tych modułów oraz przyciski górnego paska, których
        /// nie podpina projektant okna.
        /// </summary>
        private void wireListsItems()
        {
            // Visits and patients have their own openers. The other four modules go through
            // otworzModulListyOkresow with their list kind and caption.
            modulWizytyBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulWizyty());
            modulPacjenciBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulPacjenci());
            modulBadaniaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Badania, modulBadaniaBarButtonItem.Caption));
            modulReceptyBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Recepty, modulReceptyBarButtonItem.Caption));
            modulSkierowaniaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Skierowania, modulSkierowaniaBarButtonItem.Caption));
            modulZwolnieniaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => otworzModulListyOkresow(BaseViewListKind.Zwolnienia, modulZwolnieniaBarButtonItem.Caption));

            patientsNavBarGroup.ItemChanged += new EventHandler(patientsNavBarGroup_ItemChanged);
            filterSimpleButton.Click += new EventHandler(filterSimpleButton_Click);

            printSimpleButton.Click += new EventHandler(printSimpleButton_Click);
            exportSimpleButton.Click += new EventHandler(exportSimpleButton_Click);
            finishSimpleButton.Click += new EventHandler(finishSimpleButton_Click);
            barButtonItemDefault.ItemClick += new ItemClickEventHandler(barButtonItemDefault_ItemClick);
            barCheckItemFilterExtended.CheckedChanged += new ItemClickEventHandler(barCheckItemFilterExtended_CheckedChanged);

            // The lookup is bound to a fresh list from DodatkowyFiltrClass.Lista. The display and
            // value member strings must match its property names Nazwa and Filtr exactly.
            dodatkowyFiltrClassBindingSource.DataSource = DodatkowyFiltrClass.Lista();
            dodatkowyWarunekLookUpEdit.Properties.DisplayMember = "Nazwa";
            dodatkowyWarunekLookUpEdit.Properties.ValueMember = "Filtr";
            dodatkowyWarunekLookUpEdit.EditValueChanged += new EventHandler(dodatkowyWarunekLookUpEdit_EditValueChanged);
        }

        /// <summary>
        /// Aktywni, nieaktywni, VIP, wszyscy: rodzaje okresu jak w openDefaultView.
        /// </summary>
        private void patientsNavBarGroup_ItemChanged(object sender, EventArgs e)
        {
            // Same guard as the scheduler group: the handler does nothing while the group is
            // hidden or while Progress is set.
            if (patientsNavBarGroup.Visible && Progress == false)
            {
                placeViewOnTab(getPatientsView());

                OkresCzasu wybranyOkres = null;
                // Index 0 gives Aktualne, 1 Przyszle, 2 NadchodząceDzien and 3 Rozwiń. Other
                // indexes leave the period null and change nothing.
                if (patientsNavBarGroup.SelectedLinkIndex == 0)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Aktualne);
                }
                else if (patientsNavBarGroup.SelectedLinkIndex == 1)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Przyszle);
                }
                else if (patientsNavBarGroup.SelectedLinkIndex == 2)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.NadchodząceDzien);
                }
                else if (patientsNavBarGroup.SelectedLinkIndex == 3)
                {
                    wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Rozwiń);
                }

                if ((wybranyOkres != null) && (ActiveView != null))
                {
                    ActiveView.OkresCzasu = wybranyOkres;
                    this._typOkresu = wybranyOkres.Typ;
                }
            }
        }

        /// <summary>
        /// "Wg wyboru": lista bieżącego modułu (jak w pastNavBarGroup_ItemChanged) z okresem od daty do
        /// daty; pusta data nie ogranicza okresu z tej strony.
        /// </summary>
        private void filterSimpleButton_Click(object sender, EventArgs e)
        {
            // Null comes back when the past group's Tag holds no supported list kind; the button
            // then does nothing.
            BaseView widok = podajWidokListyModulu();
            if (widok != null)
            {
                placeViewOnTab(widok);

                // The period type is Unknown, and both bounds are taken directly from the DateTime
                // values of the two date editors.
                var wybranyOkres = new OkresCzasu(OkresCzasu.TypOkresu.Unknown);
                wybranyOkres.OdDaty = dateEdit1.DateTime;
                wybranyOkres.DoDaty = dateEdit2.DateTime;

                ActiveView.OkresCzasu = wybranyOkres;
                // _typOkresu becomes Unknown, and the default-view button saves that value if
                // pressed after a date filter.
                this._typOkresu = wybranyOkres.Typ;
            }
        }

        /// <summary>
        /// Widok listy, który prowadzą okresy minione bieżącego modułu (pastNavBarGroup.Tag).
        /// </summary>
        private BaseView podajWidokListyModulu()
        {
            // A missing Tag, or one that is not a BaseViewListKind, yields null.
            if (!(pastNavBarGroup.Tag is BaseViewListKind))
            {
                return null;
            }
            // Kinds without a case here, such as Terminarz or Pacjenci, also fall through to null.
            switch ((BaseViewListKind)pastNavBarGroup.Tag)
            {
                case BaseViewListKind.Wizyty:
                    return getVisitsView();
                case BaseViewListKind.Faktury:
                    return getInvoicesView();
                case BaseViewListKind.Recepty:
                    return getPrescriptionsView();
                case BaseViewListKind.Skierowania:
                    return getRefferalsView();
                case BaseViewListKind.Zwolnienia:
                    return getLeavesView();
                case BaseViewListKind.Dokumenty:
                    return getDocumentsView();
                case BaseViewListKind.Badania:
                    return getExaminationsView();
            }
            return null;
        }

        /// <summary>
        /// Dodatkowy warunek listy wizyt: zmiana filtra okresu aktywnego widoku dochodzi do widoków przez
        /// OkresCzasu.OkresCzasuChanged (BaseView.SetFilter).
        /// </summary>
        private void dodatkowyWarunekLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (ActiveView != null)
            {
                // An EditValue that is not a DodatkowyFiltrEnum, such as null, falls back to
                // Unknown, the same value as the first list entry.
                var filtr = dodatkowyWarunekLookUpEdit.EditValue is OkresCzasu.DodatkowyFiltrEnum
                    ? (OkresCzasu.DodatkowyFiltrEnum)dodatkowyWarunekLookUpEdit.EditValue
                    : OkresCzasu.DodatkowyFiltrEnum.Unknown;
                ActiveView.OkresCzasu.DodatkowyFiltr = filtr;
            }
        }

        /// <summary>
        /// Print, finish and export all delegate to the active view and do nothing when no view is
        /// active.
        /// </summary>
        private void printSimpleButton_Click(object sender, EventArgs e)
        {
            if (ActiveView != null)
            {
                ActiveView.Print();
            }
        }

        private void finishSimpleButton_Click(object sender, EventArgs e)
        {
            if (ActiveView != null)
            {
                ActiveView.Finish();
            }
        }

        private void exportSimpleButton_Click(object sender, EventArgs e)
        {
            // Export needs a grid-based view; a view without a ColumnView is skipped with no
            // message.
            if (ActiveView != null && ActiveView.ColumnView != null)
            {
                using (var dialog = new SaveFileDialog())
                {
                    // The filter offers only .csv files, and DefaultExt adds the extension when a
                    // name is typed without one.
                    dialog.Filter = "Plik CSV (*.csv)|*.csv";
                    dialog.DefaultExt = "csv";
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        EksportujListe(ActiveView.ColumnView, dialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Zapisuje widoczne wiersze i kolumny (pola kart) listy (po filtrze i wyszukiwaniu, w kolejności listy) do
        /// pliku CSV: nagłówki kolumn, potem wartości tak, jak je pokazuje lista, rozdzielone średnikiem.
        /// </summary>
        internal static void EksportujListe(DevExpress.XtraGrid.Views.Base.ColumnView widok, string plik)
        {
            // Karty (lista wizyt) pokazują pola szablonu karty, nie ukryte, w ich układzie, a nie kolumny Visible.
            var karty = widok as DevExpress.XtraGrid.Views.Layout.LayoutView;
            // For a LayoutView, the columns are those whose card field is not in HiddenItems,
            // ordered by field position top to bottom, then left to right. For example, fields at
            // (0,0), (120,0) and (0,30) give columns in that order. Other views use Visible
            // columns in VisibleIndex order. In both cases, columns without a FieldName are
            // dropped.
            List<GridColumn> kolumny = karty != null
                ? karty.Columns.OfType<LayoutViewColumn>()
                    .Where(k => k.LayoutViewField != null && !karty.HiddenItems.Contains(k.LayoutViewField) && !string.IsNullOrEmpty(k.FieldName))
                    .OrderBy(k => k.LayoutViewField.Location.Y).ThenBy(k => k.LayoutViewField.Location.X)
                    .Cast<GridColumn>().ToList()
                : widok.Columns
                .Where(k => k.Visible && !string.IsNullOrEmpty(k.FieldName))
                .OrderBy(k => k.VisibleIndex)
                .ToList();

            var tekst = new StringBuilder();
            // The header row uses the caption, or the field name when the caption is empty; every
            // cell goes through poleCsv for quoting.
            tekst.AppendLine(string.Join(";", kolumny.Select(k => poleCsv(string.IsNullOrEmpty(k.Caption) ? k.FieldName : k.Caption))));
            for (int i = 0; i < widok.RowCount; i++)
            {
                // Every row uses the same column list as the header, so each line has the same
                // number of fields.
                tekst.AppendLine(string.Join(";", kolumny.Select(k => poleCsv(tekstWartosci(k, widok.GetRowCellValue(i, k))))));
            }
            // UTF8Encoding(true) writes a byte-order mark at the start of the file, and
            // WriteAllText replaces any existing file at that path.
            File.WriteAllText(plik, tekst.ToString(), new UTF8Encoding(true));
        }

        /// <summary>
        /// Turns a cell value into text through the column's DisplayFormat, as the list shows it.
        /// </summary>
        private static string tekstWartosci(GridColumn kolumna, object wartosc)
        {
            // Dates in columns with no format type are written as a short date when the time is
            // exactly midnight and with the "g" pattern otherwise. So a value at 00:00 gives the
            // date only, while one at 14:30 also includes the time.
            if (wartosc is DateTime && kolumna.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None)
            {
                var data = (DateTime)wartosc;
                return data.TimeOfDay == TimeSpan.Zero ? data.ToShortDateString() : data.ToString("g");
            }
            return kolumna.DisplayFormat.GetDisplayText(wartosc);
        }

        /// <summary>
        /// Quotes a field only when it contains a semicolon, a quote or a line break, and doubles
        /// inner quotes. So a;b becomes "a;b", and say "hi" becomes "say ""hi""". Null becomes an
        /// empty field.
        /// </summary>
        private static string poleCsv(string wartosc)
        {
            wartosc = wartosc ?? string.Empty;
            if (wartosc.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + wartosc.Replace("\"", "\"\"") + "\"";
            }
            return wartosc;
        }

        /// <summary>
        /// Zapamiętuje bieżącą listę (wizyty, terminarz, pacjenci), grupę nawigacji i okres jako widok
        /// otwierany po zalogowaniu (openDefaultView).
        /// </summary>
        private void barButtonItemDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Okres takes the last period type stored in _typOkresu by any navigation or filter
            // handler.
            var widok = new DefaultView { Okres = _typOkresu };
            if (ActiveView is VisitsView)
            {
                widok.ListKind = BaseViewListKind.Wizyty;
            }
            else if (ActiveView is SchedulerView)
            {
                widok.ListKind = BaseViewListKind.Terminarz;
            }
            else if (ActiveView is PatientsView)
            {
                widok.ListKind = BaseViewListKind.Pacjenci;
            }
            else
            {
                // Only visits, scheduler and patients views can be saved as the default view; for
                // any other view the click saves nothing.
                return;
            }

            // If the active group matches none of these, Group keeps whatever value DefaultView
            // gives it by default.
            if (navBarControl.ActiveGroup == planningNavBarGroup)
            {
                widok.Group = BaseViewGroup.Planning;
            }
            else if (navBarControl.ActiveGroup == pastNavBarGroup)
            {
                widok.Group = BaseViewGroup.Past;
            }
            else if (navBarControl.ActiveGroup == wgWyboruNavBarGroup)
            {
                widok.Group = BaseViewGroup.Choosen;
            }
            else if (navBarControl.ActiveGroup == schedulerNavBarGroup)
            {
                widok.Group = BaseViewGroup.Scheduler;
            }
            else if (navBarControl.ActiveGroup == patientsNavBarGroup)
            {
                widok.Group = BaseViewGroup.Petients;
            }

            // The choice is stored in the current user's parameters and written out at once by
            // Zapisz.
            User.CurrentUser.ParametryUzytkownika.DomyslnyWidok = widok;
            User.CurrentUser.Zapisz();
        }

        /// <summary>
        /// Pomija zmianę, gdy Tag jest ustawiony (konstruktor odtwarza wtedy zapisane ustawienie).
        /// </summary>
        private void barCheckItemFilterExtended_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemFilterExtended.Tag == null)
            {
                changeFilterExtended();
                // The new check state is saved after the filter layout has been switched, so that
                // it can be restored later.
                User.CurrentUser.ParametryUzytkownika.FilterExtended = barCheckItemFilterExtended.Checked;
                User.CurrentUser.Zapisz();
            }
        }
    }

    /// <summary>
    /// Pozycja dodatkowego warunku listy wizyt (dodatkowyWarunekLookUpEdit).
    /// </summary>
    public class DodatkowyFiltrClass
    {
        public OkresCzasu.DodatkowyFiltrEnum Filtr { get; set; }

        public string Nazwa { get; set; }

        /// <summary>
        /// Builds a new list on each call. The first entry holds Unknown, which the lookup handler
        /// also uses when the edit value is not a filter value.
        /// </summary>
        public static List<DodatkowyFiltrClass> Lista()
        {
            return new List<DodatkowyFiltrClass>
            {
                new DodatkowyFiltrClass { Filtr = OkresCzasu.DodatkowyFiltrEnum.Unknown, Nazwa = "[Brak filtra]" },
                new DodatkowyFiltrClass { Filtr = OkresCzasu.DodatkowyFiltrEnum.Realizacja, Nazwa = "Zakończone" },
                new DodatkowyFiltrClass { Filtr = OkresCzasu.DodatkowyFiltrEnum.WszystkieAktywne, Nazwa = "Pozostałe" },
                new DodatkowyFiltrClass { Filtr = OkresCzasu.DodatkowyFiltrEnum.DoZapłaty, Nazwa = "Niezapłacone" },
                new DodatkowyFiltrClass { Filtr = OkresCzasu.DodatkowyFiltrEnum.Zapłacono, Nazwa = "Zapłacone" }
            };
        }
    }
}
