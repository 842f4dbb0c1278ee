/*
 * Lists patients in a DevExpress grid bound through patientBindingSource; the grid's view is set
 * non-editable. The control also drives the ribbon's edit and filter buttons. Each reload asks
 * Patient.Pacjenci for rows, narrows them in memory by Rodzaj and rebinds them. The binding
 * source's change event then turns the Otworz and Usun buttons on or off by row count. Opening a
 * row or adding a patient goes either to a new tab beside the list or through GoogleLikeMenu,
 * depending on whether the control sits on an XtraTabPage. A shared static painter draws the VIP
 * icon and sets each data row's colour through the row's KolorWgDatyObowiazywania.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.BusinessObjects.Consts;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Properties;
using OBDAVIA.Surgery.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EditorsRes = DevExpress.XtraEditors.Controls.Localizer;

namespace OBDAVIA.Surgery.Controls
{
    public partial class PatientList : ObdaviaUserControl
    {
        /// <summary>
        /// Które osoby pokazuje lista (pozycje grupy "Pacjenci" głównego okna).
        /// </summary>
        public enum RodzajListy
        {
            Wszyscy,
            /// <summary>
            /// Only Aktywni changes the argument passed to Patient.Pacjenci; Nieaktywni and Vip are
            /// filtered in memory after loading, and Wszyscy is left unfiltered.
            /// </summary>
            Aktywni,
            Nieaktywni,
            Vip
        }

        /// <summary>
        /// Rodzaj listy; nowy rodzaj obowiązuje od następnego odświeżenia.
        /// </summary>
        public RodzajListy Rodzaj { get; set; }

        public PatientList(Control parent)
            : this(parent, RodzajListy.Wszyscy)
        {
        }

        public PatientList(Control parent, RodzajListy rodzaj)
            : base(parent)
        {
            InitializeComponent();

            Rodzaj = rodzaj;

            _gridView = this.GridViewPatients;
            _odswiezajPoWejscu = true;

            // The base-class events and the ribbon buttons built in setRibbonConfig call the same
            // four handlers.
            this.Otworz += new Open(otworz);
            this.Odswiez += new RefreshControl(odswiez);
            this.Usun += new Delete(usun);
            this.Nowy += new New(nowy);

            GridViewPatients.CustomDrawCell += GridViewPatients_CustomDrawCell;
            // Runs after Rodzaj is set, because odswiez reads it to pick and filter the rows.
            odswiez();
        }

        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();

            _ribbonConfig = new Config();

            var edycja = new EdycjaPage();

            edycja.Dodaj.Visible = true;
            edycja.Dodaj.Enabled = true;
            edycja.Dodaj.Execute += nowy;

            edycja.Odswiez.Visible = true;
            edycja.Odswiez.Enabled = true;
            edycja.Odswiez.Execute += odswiez;

            edycja.Otworz.Visible = true;
            // Starts disabled; patientBindingSource_DataSourceChanged enables it once the bound
            // list has rows.
            edycja.Otworz.Enabled = false;
            edycja.Otworz.Execute += otworz;

            edycja.Wydruk.Visible = false;
            edycja.Wydruk.Enabled = false;

            edycja.Usun.Visible = true;
            edycja.Usun.Enabled = true;
            edycja.Usun.Execute += usun;

            // Save and cancel stay hidden because the grid view is not editable.
            edycja.Zapisz.Visible = false;
            edycja.Anuluj.Visible = false;

            _ribbonConfig.Edycja = edycja;

            var filtr = new FiltrPage();

            filtr.Filtr.Visible = true;
            filtr.Filtr.Enabled = true;
            filtr.Filtr.Value = false;
            filtr.Filtr.Changed += new ChangedItemEventHandler(zmienPanelFiltra);

            // The date range stays hidden and disabled, so this list's filter page shows only the
            // filter toggle.
            filtr.OdDaty.Visible = false;
            filtr.OdDaty.Enabled = false;

            filtr.DoDaty.Visible = false;
            filtr.DoDaty.Enabled = false;

            _ribbonConfig.Filtr = filtr;
        }

        private void odswiez()
        {
            using (ProgressForm pf = new ProgressForm())
            {
                pf.Show();
                // Refresh paints the progress form before the load blocks the UI thread; the form
                // is disposed as soon as the rows are bound.
                pf.Refresh();

                // Example: Rodzaj = Vip calls Pacjenci(false) and then keeps only rows whose
                // VipAsBool is true; Rodzaj = Aktywni calls Pacjenci(true) with no further filter.
                _lista = Patient.Pacjenci(Rodzaj == RodzajListy.Aktywni);
                if (Rodzaj == RodzajListy.Nieaktywni)
                {
                    _lista = _lista.Where(p => p.Aktywny == TakNie.Nie).ToList();
                }
                else if (Rodzaj == RodzajListy.Vip)
                {
                    _lista = _lista.Where(p => p.VipAsBool).ToList();
                }
                // Assigning a list that differs from the current data source raises
                // DataSourceChanged, which updates the Otworz and Usun buttons.
                patientBindingSource.DataSource = _lista;
                // Makes the grid reread every item; false means the item type's properties are
                // unchanged.
                patientBindingSource.ResetBindings(false);
            }

            zmienPanelFiltra();
        }

        /// <summary>
        /// The rows last loaded by odswiez and used as the binding source's data source.
        /// </summary>
        private List<Patient> _lista;

        private void szukaj()
        {
        }

        /// <summary>
        /// Does nothing when no row has focus. Hosted in a tab page of an XtraTabControl, the card
        /// opens on a new tab beside this one.
        /// </summary>
        private void otworz()
        {
            var row = GridViewPatients.GetFocusedRow() as Patient;

            if (row != null)
            {
                // If the parent is an XtraTabPage whose TabControl is not an XtraTabControl,
                // nothing opens.
                if (this.Parent is DevExpress.XtraTab.XtraTabPage)
                {
                    if ((Parent as DevExpress.XtraTab.XtraTabPage).TabControl is DevExpress.XtraTab.XtraTabControl)
                    {
                        var tabControl = (Parent as DevExpress.XtraTab.XtraTabPage).TabControl as DevExpress.XtraTab.XtraTabControl;

                        var tabPage = new DevExpress.XtraTab.XtraTabPage();
                        var patientControl = new Views.PatientView(tabPage, (int)row.Id);
                        tabControl.TabPages.Add(tabPage);
                        // Called after the page is added to the tab control, then the new page is
                        // selected.
                        patientControl.UstawNazweZakladki();
                        tabControl.SelectedTabPage = tabPage;
                    }
                }
                else
                {
                    // Inside a module view of the main window the card opens on its own tab, or
                    // the tab already showing this patient is selected.
                    GoogleLikeMenu.ShowPatientView(row.Id);
                }
            }
        }

        private void nowy()
        {
            // Both branches pass -1 instead of a row id; a parent tab page whose TabControl is not
            // an XtraTabControl opens nothing.
            if (this.Parent is DevExpress.XtraTab.XtraTabPage)
            {
                if (((DevExpress.XtraTab.XtraTabPage)this.Parent).TabControl is DevExpress.XtraTab.XtraTabControl)
                {
                    GoogleLikeMenu.ShowPatientView(-1);
                }
            }
            else
            {
                GoogleLikeMenu.ShowPatientView(-1);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            otworz();
        }

        private void patientBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // The null checks skip the update while no ribbon config with these items exists.
            if ((_ribbonConfig != null) && (_ribbonConfig.Edycja != null) && (_ribbonConfig.Edycja.Otworz != null))
            {
                _ribbonConfig.Edycja.Otworz.Enabled = (patientBindingSource.Count > 0);
            }

            if ((_ribbonConfig != null) && (_ribbonConfig.Edycja != null) && (_ribbonConfig.Edycja.Usun != null))
            {
                _ribbonConfig.Edycja.Usun.Enabled = (patientBindingSource.Count > 0);
            }
        }

        /// <summary>
        /// Looks for a PatientList among the direct child controls of each page. If one is found,
        /// that page is selected and its list reloaded with its own Rodzaj. If none is found, a
        /// "Pacjenci" page is added holding a new Wszyscy list.
        /// </summary>
        public static void OtworzPacjentowWTabie(DevExpress.XtraTab.XtraTabControl tabControl)
        {
            bool istnieje = false;

            foreach (DevExpress.XtraTab.XtraTabPage TabPage in tabControl.TabPages)
            {
                foreach (var control in TabPage.Controls)
                {
                    var patientList = control as PatientList;

                    if (patientList != null)
                    {
                        istnieje = true;
                        tabControl.SelectedTabPage = TabPage;
                        patientList.odswiez();
                        break;
                    }

                    if (istnieje)
                    {
                        break;
                    }
                }
            }

            if (!istnieje)
            {
                var tabPage = new DevExpress.XtraTab.XtraTabPage()
                {
                    Text = "Pacjenci",
                };

                // The control is created with the page as its parent, and the reference is not
                // kept.
                new PatientList(tabPage);
                tabControl.TabPages.Add(tabPage);
                tabControl.SelectedTabPage = tabPage;
            }
        }

        /// <summary>
        /// One collection is shared by every grid that uses the static painter below; it is filled
        /// on the first VIP cell drawn.
        /// </summary>
        static readonly DevExpress.Utils.ImageCollection vipIC = new DevExpress.Utils.ImageCollection();

        /// <summary>
        /// Static and public, so any grid view showing Patient rows can attach it; rows that are
        /// not Patient objects get no custom drawing.
        /// </summary>
        public static void GridViewPatients_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                var row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as Patient;

                // Matching on either the column name or the field name lets other views with a
                // VipAsBool column get the icon too.
                if (e.Column.Name == "colVip" || e.Column.FieldName == "VipAsBool")
                {
                    if (row != null)
                    {
                        // The background is filled by hand because setting Handled below skips the
                        // default painting.
                        e.Appearance.FillRectangle(e.Cache, e.Bounds);
                        var cell = (GridCellInfo)e.Cell;
                        var indexOfSelectedImage = row.VipAsImageIndex;
                        // The count check keeps later draws from adding the images again; the
                        // order of adding fixes index 0 to the gray image and 1 to the second one,
                        // which VipAsImageIndex selects.
                        if (vipIC.Images.Count == 0)
                        {
                            vipIC.AddImage(Resources.FavoriteGray24);
                            vipIC.AddImage(Resources.FavoriteYello16);
                        }
                        DevExpress.Utils.ImageCollection.DrawImageListImage(e.Cache, vipIC, indexOfSelectedImage, cell.CellValueRect);
                        e.Handled = true;
                    }
                }

                if (row != null)
                {
                    // Applies to every column of a data row; the row chooses one of the three
                    // colours passed in.
                    e.Appearance.ForeColor = row.KolorWgDatyObowiazywania(Colors.DaneError, Colors.DaneOK, Colors.DaneNull);
                    if (e.Appearance.ForeColor == Colors.DaneError)
                    {
                        // Rows coloured DaneError also get a bold 10-point font of the same
                        // family.
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.SystemFontName, 10, FontStyle.Bold);
                    }
                }
            }
        }
    }
}
