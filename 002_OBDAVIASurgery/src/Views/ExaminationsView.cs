/*
 * A list screen that binds Visit_Detail records for the chosen time period to a grid; the focused
 * row drives opening a visit, opening a patient and printing patient cards. setColumnView hands
 * the grid to the base view through _columnView and _gridControl. The grid's focus and selection
 * events keep FocusedObject and PatientId in step with the focused row. OpenOne, openPatient and
 * Print act on FocusedObject, and only when the view's parent is an XtraTabPage that sits inside
 * an XtraTabControl. The view also sets which main-menu items are visible and enabled while it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Helpers;
using OBDAVIA.Surgery.Reports;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;

namespace OBDAVIA.Surgery.Views
{
    public partial class ExaminationsView : BaseView
    {
        private ViewLayoutHelper _viewLayoutHelper;


        public ExaminationsView()
        {
            InitializeComponent();

            // This has to run after InitializeComponent, because it reads gridView1 and
            // gridControl1, which are null until InitializeComponent creates them.
            setColumnView();

            SummaryLayoutControlGroup.Height = 70;
            // The designer sets SizeConstraintsType to Custom, so this limit applies. A zero width
            // puts no cap on width, while the height is held at 24 pixels.
            PodsumowanieLayoutControlItem.MaxSize = new Size(0, 24);
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            // While this list is active, the search box, Refresh, Print, Export and the Ewus
            // button are shown; Cancel, Save and Finish are hidden.
            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;

            MainMenuActionAccessItems.Instance.CancelButton.Visible = false;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = false;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = true;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = true;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = true;
            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Enabled = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;

            MainMenuActionAccessItems.Instance.CancelButton.Enabled = true;
            MainMenuActionAccessItems.Instance.SaveButton.Enabled = true;
            MainMenuActionAccessItems.Instance.PrintButton.Enabled = true;
            MainMenuActionAccessItems.Instance.ExportButton.Enabled = true;
            MainMenuActionAccessItems.Instance.EwusButton.Enabled = true;
            MainMenuActionAccessItems.Instance.FinishButton.Enabled = false;
        }

        protected override void setViewKind()
        {
            base.setViewKind();
            // This is assigned after the base call, so List replaces whatever kind the base sets.
            _viewKind = BusinessObjects.BaseViewKind.List;
        }

        protected override void setColumnView()
        {
            base.setColumnView();

            // The base view works on the grid through these two fields, so they must point at this
            // view's own grid.
            _columnView = gridView1;
            _gridControl = gridControl1;

            _viewLayoutHelper = new ViewLayoutHelper(_columnView);

            _columnView.MouseMove += layoutView1_MouseMove;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Each refresh rebinds the grid to a new query for the range from OkresCzasu.OdDaty to
            // OkresCzasu.DoDaty. The period name is added to the title, giving "Badania - " plus
            // that name.
            ViewBindingSource.DataSource = Visit_Detail.Wyszukaj.OdDatyDoDaty(OkresCzasu.OdDaty, OkresCzasu.DoDaty);
            Title = "Badania - " + OkresCzasu.Nazwa;
        }

        public override void OpenOne()
        {
            if (gridView1 != null && FocusedObject != null && _parent != null)
            {
                var parentPage = _parent as DevExpress.XtraTab.XtraTabPage;
                if (parentPage != null && parentPage.Parent is DevExpress.XtraTab.XtraTabControl)
                {
                    var data = (Visit_Detail)FocusedObject;
                    // A VisitId of zero or below means there is no saved visit to open, so nothing
                    // happens.
                    if (data != null
                        && data.VisitId > 0)
                    {
                        GoogleLikeMenu.ShowVisitView(data.VisitId);
                    }
                }
            }
        }

        public override void Print()
        {
            base.Print();
            // Print runs only after the base Print. The row guard below requires a focused record
            // that has a Visit.
            if (gridView1 != null && FocusedObject != null && _parent != null)
            {
                var parentPage = _parent as DevExpress.XtraTab.XtraTabPage;
                if (parentPage != null && parentPage.Parent is DevExpress.XtraTab.XtraTabControl)
                {
                    var data = (Visit_Detail)FocusedObject;
                    var visit = data?.Visit;
                    if (visit != null)
                    {
                        var chosenPatientCardType =
                            ChoosePatientCardType.ChooseCardType("Karta pacjenta dla wybranego badania",
                                "Dane wyświetlonych badań");

                        // Standard prints the card for the focused visit only. New builds one card
                        // from every visible non-group row, through getItemsFromGrid. Any other
                        // result of the chooser prints nothing.
                        if (chosenPatientCardType == ChoosePatientCardType.PatientCardType.Standard)
                        {
                            VisitView.Print(visit, null);
                        }
                        else if (chosenPatientCardType == ChoosePatientCardType.PatientCardType.New)
                        {
                            KartaPacjentaNew.ShowPreviewForm(null, getItemsFromGrid());
                        }
                    }
                }
            }
        }

        private void layoutView1_MouseMove(object sender, MouseEventArgs e)
        {
            LayoutView view = sender as LayoutView;
            if (view != null)
            {
                view.CalcHitInfo(new Point(e.X, e.Y));
            }
        }

        private void rowCountChanged()
        {
            // The label shows gridView1.RowCount and is refreshed each time the grid raises
            // RowCountChanged.
            liczbaPozycjiLabelControl.Text = gridView1.RowCount.ToString();
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            rowCountChanged();
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OpenOne();
        }

        void setFocusedObject()
        {
            Visit_Detail data;
            // In the grid, data rows have non-negative handles. A negative handle means no data
            // row is focused, for example when the grid is empty, so focus and patient are
            // cleared.
            if (gridView1.FocusedRowHandle >= 0)
            {
                data = (Visit_Detail)gridView1.GetFocusedRow();
                if (data != null && data.Visit != null)
                {
                    if (data.Visit.PacjentId.HasValue)
                    {
                        // A PatientId of 0 stands for no patient, both when the visit is missing
                        // and when it has no PacjentId.
                        PatientId = data.Visit.PacjentId.Value;
                    }
                    else
                    {
                        PatientId = 0;
                    }
                }
                else
                {
                    PatientId = 0;
                }
            }
            else
            {
                data = null;
                PatientId = 0;
            }

            // FocusedObject is assigned last, after PatientId, and is null whenever no data row is
            // focused.
            FocusedObject = data;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            setFocusedObject();
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // A change of selection runs the same sync as a focus change, so the two cannot drift
            // apart.
            setFocusedObject();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            OpenOne();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                OpenOne();
        }

        private List<PozycjaKartyPacjenta> getItemsFromGrid()
        {
            var wynik = new List<PozycjaKartyPacjenta>();
            // The loop walks visible indices from 0 to RowCount minus 1 and maps each to a row
            // handle, so the current filter and sort order are respected. Group rows are skipped.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var rowhandle = gridView1.GetVisibleRowHandle(i);
                if (!gridView1.IsGroupRow(rowhandle))
                {
                    var row = (Visit_Detail)gridView1.GetRow(rowhandle);
                    if (row != null)
                    {
                        wynik.Add(row.ToPozycjaKartyPacjenta(true));
                    }
                }
            }
            // The newest Data comes first, and rows with equal Data are ordered by ascending Lp.
            // For example, two items on the same date with Lp 2 and Lp 1 come out as Lp 1, then Lp
            // 2.
            return
                wynik.OrderByDescending(i => i.Data)
                    .ThenBy(i => i.Lp)
                    .ToList();
        }

        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            openPatient();
        }

        private void openPatient()
        {
            if (gridView1 != null && FocusedObject != null && _parent != null)
            {
                var parentPage = _parent as DevExpress.XtraTab.XtraTabPage;
                if (parentPage != null && parentPage.Parent is DevExpress.XtraTab.XtraTabControl)
                {
                    var data = (Visit_Detail)FocusedObject;
                    if (data != null
                        && data.Visit != null)
                    {
                        // PacjentId is nullable, and a null id makes this comparison false. That
                        // keeps the .Value call below from being reached when there is no id.
                        if (data.Visit.PacjentId > 0)
                        {
                            GoogleLikeMenu.ShowPatientView(data.Visit.PacjentId.Value);
                        }
                    }
                }
            }
        }

        private void gridView1_CustomDrawRowPreview(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // The preview text under each row (PreviewFieldName) is drawn separately. Selected
            // rows get the active skin's Highlight colour so the preview matches the highlighted
            // row. Other rows fall back to the default background.
            if (gridView1.IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin(gridControl1.LookAndFeel.ActiveLookAndFeel).Colors.GetColor("Highlight");
                e.Appearance.Options.UseBackColor = true;
            }
            else
            {
                e.Appearance.Options.UseBackColor = false;
            }
        }


        protected override void filterExtendedChanged()
        {
            base.filterExtendedChanged();

            if (gridView1 != null)
            {
                // Grid filtering and sorting are allowed only while FilterExtended is on. They are
                // updated each time that setting changes.
                gridView1.OptionsCustomization.AllowFilter = FilterExtended;
                gridView1.OptionsCustomization.AllowSort = FilterExtended;
            }
        }
    }
}
