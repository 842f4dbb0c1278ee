/*
 * Lists the visits of the chosen period as cards in a DevExpress layout view and lets the user
 * open, print, reschedule or delete the focused one. RefreshData loads visits into
 * ViewBindingSource, and SetFilter narrows them by type name or amount due. Focus and selection
 * changes store the visit in FocusedObject and its patient in PatientId, which OpenOne, Print and
 * the popup links all read. Hovering over the "more" field opens a popup whose labels and entry
 * grid are filled in QueryPopUp. Each change in row count refreshes the empty-list info panel and
 * the totals in the summary panel.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.InfoPanel;
using OBDAVIA.Surgery.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitsView : BaseView
    {
        /// <summary>
        /// Created in setColumnView for layoutView1; its HotTrackRow is compared with the focused
        /// row before the details popup is shown.
        /// </summary>
        ViewLayoutHelper _viewLayoutHelper;


        /// <summary>
        /// InitializeComponent must run first, because every later step refers to designer-created
        /// columns and views.
        /// </summary>
        public VisitsView()
        {
            this.InitializeComponent();

            // colPacjentNazwa is an unbound string column, so its text comes only from this
            // expression built over the nested Pacjent fields.
            this.colPacjentNazwa.UnboundExpression = Parameter.GetPatientNameExpression("Pacjent.", "Nazwisko", "Imie", "Imie2", "Nr_karty_tekst", "Pesel", "Nazwa");

            // Ustaw rodzaj widoku kolumn
            setColumnView();

            // When visit numbering is off, the number column gets no field name and its card field
            // stays empty.
            if(Parameter.Instance.ParametryDodatkowe.UzywajNumeruWizyty)
            {
                this.nrLayoutViewColumn.FieldName = "Nr";
            }
            else
            {
                this.nrLayoutViewColumn.FieldName = null;
            }

            // Turning the summary on makes layoutView1_RowCountChanged fill the count and total
            // labels.
            this.SummaryPanelVisible = true;
        }



        /// <summary>
        /// Runs the base settings first, then shows search, refresh, print, export and eWUŚ for
        /// this list and hides save, cancel and finish.
        /// </summary>
        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;

            MainMenuActionAccessItems.Instance.CancelButton.Visible = false;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = false;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = true;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = true;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = true;

            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        /// <summary>
        /// As with visibility, base runs first so that these per-view values override its defaults.
        /// </summary>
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

        /// <summary>
        /// The filter is cleared first, so switching kinds never stacks conditions. The type
        /// conditions compare the displayed type name, so the strings must match those names
        /// exactly. DoZapłaty adds two filters: a finished visit with Do_zaplaty 40 is kept, and
        /// one with 0 is dropped. Zapłacono keeps rows with Do_zaplaty equal to 0 whatever their
        /// status. Any other kind leaves the filter empty and shows every row.
        /// </summary>
        public override void SetFilter(OkresCzasu.DodatkowyFiltrEnum rodzajFiltra)
        {
            layoutView1.ActiveFilter.Clear();

            string value;

            switch (rodzajFiltra)
            {
                case OkresCzasu.DodatkowyFiltrEnum.Realizacja:
                    value = "[NazwaTypu] = 'Zakończona'";
                    this.layoutView1.ActiveFilter.Add(this.colNazwaTypu, new ColumnFilterInfo(value, ""));
                    break;
                case OkresCzasu.DodatkowyFiltrEnum.WszystkieAktywne:
                    value = "[NazwaTypu] IN ('Planowana', 'W trakcie')";
                    this.layoutView1.ActiveFilter.Add(this.colNazwaTypu, new ColumnFilterInfo(value, ""));
                    break;
                case OkresCzasu.DodatkowyFiltrEnum.DoZapłaty:
                    value = "[NazwaTypu] = 'Zakończona'";
                    this.layoutView1.ActiveFilter.Add(this.colNazwaTypu, new ColumnFilterInfo(value, ""));
                    this.layoutView1.ActiveFilter.Add(colDo_zaplaty, new ColumnFilterInfo($"{this.colDo_zaplaty.FieldName}>0", ""));
                    break;
                case OkresCzasu.DodatkowyFiltrEnum.Zapłacono:
                    this.layoutView1.ActiveFilter.Add(this.colDo_zaplaty, new ColumnFilterInfo($"{this.colDo_zaplaty.FieldName}=0", ""));
                    break;
            }
            // Binding is resumed before the view is refreshed, so the new filter is applied to
            // current data.
            ViewBindingSource.ResumeBinding();
            this.layoutView1.RefreshData();
        }



        /// <summary>
        /// Marks this view as a list for the base class.
        /// </summary>
        protected override void setViewKind()
        {
            base.setViewKind();

            _viewKind = BaseViewKind.List;
        }


        /// <summary>
        /// Hands layoutView1 and gridControl1 to the base class through _columnView and
        /// _gridControl. It also hooks mouse tracking for the popup and custom drawing for the
        /// status and amount highlights.
        /// </summary>
        protected override void setColumnView()
        {
            _columnView = layoutView1;
            _gridControl = gridControl1;

            _viewLayoutHelper = new ViewLayoutHelper(_columnView);

            _columnView.MouseMove += new MouseEventHandler(layoutView1_MouseMove);

            if (_columnView is LayoutView)
            {
                (_columnView as LayoutView).CustomDrawCardFieldValue += new RowCellCustomDrawEventHandler(layoutView1_CustomDrawCardFieldValue);
            }
        }

        /// <summary>
        /// Replaces the data source with the visits between OkresCzasu.OdDaty and
        /// OkresCzasu.DoDaty. The title takes the name of the period.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            ViewBindingSource.DataSource = Visit.Wyszukaj.OdDatyDoDaty(OkresCzasu.OdDaty, OkresCzasu.DoDaty);

            Title = "Wizyty - " + OkresCzasu.Nazwa;
        }

        /// <summary>
        /// Acts only when a visit is focused and the view sits on an XtraTabPage inside an
        /// XtraTabControl; otherwise nothing happens. The visit is opened by its Id.
        /// </summary>
        public override void OpenOne()
        {
            if (layoutView1 != null && FocusedObject != null && _parent != null)
            {
                XtraTabPage tabPage = _parent as XtraTabPage;
                if (tabPage != null && tabPage.Parent is XtraTabControl)
                {
                    Visit visit = (Visit)FocusedObject;

                    GoogleLikeMenu.ShowVisitView(visit.Id);
                }
            }
        }

        static void ShowOldVisitOpenInfo(Visit visit)
        {
        }

        /// <summary>
        /// Uses the same guard as OpenOne, after the base print logic; the Wydruk link in the popup
        /// also ends here.
        /// </summary>
        public override void Print()
        {
            base.Print();

            if (layoutView1 != null && FocusedObject != null && _parent != null)
            {
                XtraTabPage tabPage = _parent as XtraTabPage;
                if (tabPage != null && tabPage.Parent is XtraTabControl)
                {
                    Visit visit = (Visit)FocusedObject;

                    VisitView.Print(visit);
                }
            }
        }

        /// <summary>
        /// Changes only the appearance of the current draw pass, so the styling is recomputed for
        /// every card each time it is drawn.
        /// </summary>
        private void layoutView1_CustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {
            Visit visit = (Visit)layoutView1.GetRow(e.RowHandle);

            if (visit != null)
            {
                // Planned visits get their type name in bold.
                if (visit.Status_id == BusinessObjects.Dict.Status.StatusIds.Planowana && e.Column == this.colNazwaTypu)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // The amount due turns red when it is above zero, the visit is not cancelled, and
                // the visit is either in progress or dated before today. A planned visit from
                // yesterday with 50 due turns red; a cancelled one with 50 due does not.
                if (visit.Do_zaplaty > 0 && visit.Status_id != BusinessObjects.Dict.Status.StatusIds.Anulowana)
                {
                    if((visit.Status_id == BusinessObjects.Dict.Status.StatusIds.Wtrakcie || visit.Data < DateTime.Today) && e.Column == this.colDo_zaplaty)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Hit-tests the mouse position on every move, so hovering over the "more" field opens the
        /// popup without a click.
        /// </summary>
        private void layoutView1_MouseMove(object sender, MouseEventArgs e)
        {
            LayoutView view = sender as LayoutView;

            if (view != null)
            {
                LayoutViewHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

                if (hitInfo.Column == this.buttonMoreLayoutViewColumn)
                {
                    showVisitPopupContainer();
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The date field is a single-click hyperlink that opens the focused visit.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OpenOne();
        }

        private void setActionAccessButtons()
        {
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = false;
        }

        private void layoutView1_DoubleClick(object sender, EventArgs e)
        {
            OpenOne();
        }

        /// <summary>
        /// The info panel is always updated, while the totals are updated only when the summary
        /// panel is visible.
        /// </summary>
        private void layoutView1_RowCountChanged(object sender, EventArgs e)
        {
            showInfoPanel();

            if(SummaryPanelVisible)
            {
                rowCountChanged();
            }
        }

        /// <summary>
        /// An empty list adds one InfoPanelVisits with links to a new visit and to the scheduler.
        /// The guard on InfoPanelControlVisible stops the panel being added again while one is
        /// shown. A non-empty list removes the panel.
        /// </summary>
        private void showInfoPanel()
        {
            if (this.layoutView1.RowCount == 0)
            {
                if (InfoPanelControlVisible == false)
                {
                    ClearInfoPanels();

                    InfoPanelVisits info = new InfoPanelVisits();

                    info.OnNewVisitLabelClick += new InfoPanel.InfoPanel.RunProcedureEventHandler(this.nowaWizyta);
                    info.OnSchedulerLabelClick += new InfoPanel.InfoPanel.RunProcedureEventHandler(GoogleLikeMenu.OtworzTerminarz);

                    AddInfoPanel(info);
                }
            }
            else
            {
                ClearInfoPanels();
            }
        }

        private void nowaWizyta(object sender, EventArgs e)
        {
            GoogleLikeMenu.NowaWizyta(this);
        }

        /// <summary>
        /// Loops over the view's row handles 0 to RowCount - 1, so the count and totals follow the
        /// active filter. Values that are not decimals, such as null, are skipped. For example,
        /// Brutto values 100, 50 and null give 150.00, and due amounts 0, 50 and 20 give 70.00.
        /// </summary>
        private void rowCountChanged()
        {
            this.liczbaPozycjiLabelControl.Text = this.layoutView1.RowCount.ToString();

            decimal naleznosci = 0;
            decimal doZaplaty = 0;

            decimal? naleznosc = null;
            decimal? doZaplatyA = null;

            for (int i = 0; i < this.layoutView1.RowCount; i++)
            {
                naleznosc = this.layoutView1.GetRowCellValue(i, this.colBrutto) as decimal?;
                if (naleznosc != null)
                {
                    naleznosci = naleznosci + naleznosc.Value;
                }
                doZaplatyA = this.layoutView1.GetRowCellValue(i, this.colDo_zaplaty) as decimal?;
                if (doZaplatyA != null)
                {
                    doZaplaty = doZaplaty + doZaplatyA.Value;
                }
            }
            // "#,0.00" groups thousands and keeps two decimals with the current culture's
            // separators, so 1234.5 is shown as 1 234,50 or 1,234.50.
            this.naleznosciLabelControl.Text = naleznosci.ToString("#,0.00");
            this.doZaplatyLabelControl.Text = doZaplaty.ToString("#,0.00");
        }

        /// <summary>
        /// Opens the popup only if it is not already visible and only for the hot-tracked card that
        /// is also focused. Focusing the "more" column and calling ShowEditor creates the
        /// PopupContainerEdit as the active editor; opening it then raises QueryPopUp, which fills
        /// the details.
        /// </summary>
        private void showVisitPopupContainer()
        {
            if (repositoryItemPopupContainerEdit1.PopupControl != null && repositoryItemPopupContainerEdit1.PopupControl.Visible == false)
            {
                if (_viewLayoutHelper != null)
                {
                    if (this.layoutView1.FocusedRowHandle == _viewLayoutHelper.HotTrackRow)
                    {
                        layoutView1.FocusedColumn = this.buttonMoreLayoutViewColumn;

                        this.layoutView1.ShowEditor();
                        PopupContainerEdit pc = this.layoutView1.ActiveEditor as PopupContainerEdit;

                        if (pc != null)
                        {
                            pc.ShowPopup();
                        }
                    }
                }
            }
        }

        private void closeVisitPopupContainer()
        {
            if (repositoryItemPopupContainerEdit1.PopupControl != null && repositoryItemPopupContainerEdit1.PopupControl.Visible)
            {
                repositoryItemPopupContainerEdit1.PopupControl.Visible = false;
            }
        }

        #region MouseEnter/MouseHover
        private void repositoryItemPopupContainerEdit1_MouseEnter(object sender, EventArgs e)
        {
            showVisitPopupContainer();
        }


        private void labelControl4_MouseHover(object sender, EventArgs e)
        {
        }

        #endregion
        #region PopupActions
        private void otworzLabelControl_Click(object sender, EventArgs e)
        {
            OpenOne();

            closePopup();
        }

        /// <summary>
        /// Closes the popup through the active editor; if no popup editor is active, nothing
        /// happens.
        /// </summary>
        private void closePopup()
        {
            PopupContainerEdit pc = this.layoutView1.ActiveEditor as PopupContainerEdit;
            if (pc != null)
            {
                pc.ClosePopup();
            }
        }
        #endregion

        #region Current Row Handle
        /// <summary>
        /// Both focus changes and selection changes go through setFocusedObject, so FocusedObject
        /// and PatientId stay in step with the view.
        /// </summary>
        private void layoutView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            setFocusedObject();
        }

        /// <summary>
        /// A negative handle, meaning no data row, leads to no visit and PatientId 0. A visit
        /// without a patient also gives PatientId 0.
        /// </summary>
        private void setFocusedObject()
        {
            Visit visit = null;

            if (layoutView1.FocusedRowHandle >= 0)
            {
                visit = (Visit)layoutView1.GetFocusedRow();
                if (visit != null)
                {
                    if(visit.PacjentId.HasValue)
                    {
                        PatientId = visit.PacjentId.Value;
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
                visit = null;
                PatientId = 0;
            }

            FocusedObject = visit;
        }
        #endregion

        /// <summary>
        /// Hides the phone item in the details popup when the bound phone text is empty.
        /// </summary>
        private void telefonLabelControl_TextChanged(object sender, EventArgs e)
        {
            this.telefonDetailLayoutControlItem.ContentVisible = !string.IsNullOrEmpty(this.telefonLabelControl.Text);
        }

        /// <summary>
        /// The open-visit editor has a single glyph button at index 0; any other index does
        /// nothing.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    {
                        OpenOne();

                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// The check blocks deletion as soon as any visit-right entry of the current user is not
        /// Deletable. With no current user or no rights list, the code goes straight on to Usun.
        /// </summary>
        private void usunWizyteLabelControl_Click(object sender, EventArgs e)
        {
            // Wizytę usuwa tylko użytkownik z prawem usuwania wizyt.
            if (User.CurrentUser != null && User.CurrentUser.Prawa != null && User.CurrentUser.Prawa.Any(p => p.RightEnum == BusinessObjects.Rights.RightsEnum.Wizyta && !p.Deletable))
            {
                MessageBox.Show("Brak uprawnień do usuwania wizyt.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Usun();
        }

        /// <summary>
        /// Closes the popup before showing the dialog. On OK, the start time comes from the dialog
        /// and SetDataGodzinaDo recomputes the end time. The visit is then attached to a new
        /// context and marked Modified, so the whole entity is written back. Cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void zmianaTerminuLabelControl_Click(object sender, EventArgs e)
        {
            if (FocusedObject != null && FocusedObject is Visit)
            {
                this.closePopup();

                Visit visit = (Visit)FocusedObject;

                using (VisitPlanning visitPlanning = new VisitPlanning(visit))
                {
                    if (visitPlanning.ShowDialog() == DialogResult.OK)
                    {
                        visit.Data_godzina = visitPlanning.OdDatyDoDaty.OdDaty;
                        visit.SetDataGodzinaDo();

                        using (var dataContext = new SurgeryDataModel())
                        {
                            dataContext.Visits.Attach(visit);
                            dataContext.Entry(visit).State = System.Data.Entity.EntityState.Modified;

                            dataContext.SaveChanges();
                        }

                        // Refreshes the current item and the view so the card shows the new date
                        // at once.
                        ViewBindingSource.ResetCurrentItem();
                        this.layoutView1.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the popup opens, so the labels and the entry grid always show the visit
        /// focused at that moment. The entries are generated again from the visit on every opening,
        /// and ResetBindings(false) refreshes values without rereading the schema.
        /// </summary>
        private void repositoryItemPopupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (FocusedObject != null)
            {
                Visit visit = (Visit)FocusedObject;

                visitBindingSource.DataSource = visit;

                if (visit != null)
                {
                    this.pozycjaKartyPacjentaBindingSource.DataSource = visit.GenerujPozycjeKartyPacjenta();

                    this.pozycjaKartyPacjentaBindingSource.ResetBindings(false);

                    this.gridView1.RefreshData();
                }
            }
        }

        private void printLabelControl_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void layoutView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            setFocusedObject();
        }

        /// <summary>
        /// Opens the patient view for the id stored in the label's Tag. The popup control of the
        /// editor is detached and reattached just before that call.
        /// </summary>
        private void patientLabelControl_Click(object sender, EventArgs e)
        {
            if (sender is LabelControl)
            {
                LabelControl label = (LabelControl)sender;
                // The Tag is bound to PacjentId on ViewBindingSource. A visit without a patient
                // leaves it empty, and a value of 0 or less means there is no patient to open.
                if (label != null && label.Tag is long && (long)label.Tag > 0)
                {
                    repositoryItemPopupContainerEdit1.PopupControl = null;
                    repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;

                    GoogleLikeMenu.ShowPatientView((long)label.Tag);
                }
            }
        }

        /// <summary>
        /// Sorting and filtering in the card view are enabled only while FilterExtended is true.
        /// </summary>
        protected override void filterExtendedChanged()
        {
            base.filterExtendedChanged();
            if (this.layoutView1 != null)
            {
                this.layoutView1.OptionsCustomization.AllowFilter = this.FilterExtended;
                this.layoutView1.OptionsCustomization.AllowSort = this.FilterExtended;

            }
        }
    }
}
