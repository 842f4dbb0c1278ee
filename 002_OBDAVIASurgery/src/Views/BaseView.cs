/*
 * A base WinForms view that derived screens build on. It holds the grid hooks, the summary and
 * info-panel areas, the title, the edit state and the time-period filter. Derived classes fill
 * _columnView and override the empty virtual hooks. The base routes events to those hooks: period
 * changes go to RefreshData or SetFilter, and InEdit changes go to onChangeEdit through
 * OnChangeEdit. While Progress is true, both edit notifications and period reactions are
 * suppressed, so setting it around bulk loads keeps those hooks from firing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.InfoPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.Views
{
    public class BaseView : XtraUserControl
    {
        public delegate void ClickedEventHandler(object sender, EventArgs e);
        public event ClickedEventHandler NewPrescriptionClicked;
        /// <summary>
        /// Returns true only when at least one handler is attached, so the caller can use false to
        /// run its own fallback. With no subscriber nothing is raised and the result is false. The
        /// four On*Clicked methods below follow the same rule.
        /// </summary>
        public bool OnNewPrescriptionClicked()
        {
            bool result = false;
            if (NewPrescriptionClicked != null)
            {
                result = true;
                NewPrescriptionClicked(this, new EventArgs());
            }
            return result;
        }

        public event ClickedEventHandler NewRefferalClicked;
        public bool OnNewRefferalClicked()
        {
            bool result = false;
            if (NewRefferalClicked != null)
            {
                result = true;
                NewRefferalClicked(this, new EventArgs());
            }
            return result;
        }

        public event ClickedEventHandler NewSickLeaveClicked;
        public bool OnNewSickLeaveClicked()
        {
            bool result = false;
            if (NewSickLeaveClicked != null)
            {
                result = true;
                NewSickLeaveClicked(this, new EventArgs());
            }
            return result;
        }

        public event ClickedEventHandler NewDocumentClicked;
        public bool OnNewDocumentClicked()
        {
            bool result = false;
            if (NewDocumentClicked != null)
            {
                result = true;
                NewDocumentClicked(this, new EventArgs());
            }
            return result;
        }

        public event ClickedEventHandler NewPatientClicked;
        public bool OnNewPatientClicked()
        {
            bool result = false;
            if (NewPatientClicked != null)
            {
                result = true;
                NewPatientClicked(this, new EventArgs());
            }
            return result;
        }

        /// <summary>
        /// Order matters here. The controls must exist before the visibility setters touch
        /// StatusPanelControl and infoPanelControl. setViewKind is virtual and is called from the
        /// constructor, so a derived override runs before the derived constructor body.
        /// </summary>
        public BaseView()
        {
            InitializeComponent();
            // Routes every raised InEdit change to the overridable onChangeEdit, so derived views
            // react without subscribing themselves.
            OnChangeEdit += new ChangeEdit(onChangeEdit);
            setViewKind();
            SummaryPanelVisible = false;
            InfoPanelControlVisible = false;
            OkresCzasu.OkresCzasuChanged += new OkresCzasu.ChangedOkresCzasuEventHandler(onOkresCzasuChangedChanged);
            // The setter always calls filterExtendedChanged, so derived overrides run once during
            // construction.
            FilterExtended = true;
        }

        private long _detailId;
        public long DetailId
        {
            get { return _detailId; }
            set
            {
                if (_detailId != value)
                {
                    _detailId = value;
                }
            }
        }

        private long _patientId;
        public long PatientId
        {
            get { return _patientId; }
            protected set
            {
                if (_patientId != value)
                {
                    _patientId = value;
                }
            }
        }

        /// <summary>
        /// Looks the patient up again on every read, with no caching. A PatientId of zero or below
        /// yields null without a lookup.
        /// </summary>
        public OBDAVIA.Surgery.BusinessObjects.Patient Patient
        {
            get
            {
                if (_patientId > 0)
                {
                    return OBDAVIA.Surgery.BusinessObjects.Patient.FindById(_patientId);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Set by derived classes, normally in their setViewKind override; the base never assigns
        /// it.
        /// </summary>
        protected BaseViewKind _viewKind;
        public BaseViewKind ViewKind
        {
            get { return _viewKind; }
        }

        private object _focusedObject;
        public object FocusedObject
        {
            get { return _focusedObject; }
            set
            {
                if (_focusedObject != value)
                {
                    _focusedObject = value;
                }
            }
        }

        protected virtual void setViewKind()
        {
        }

        public virtual void UstawNazweZakladki()
        {
        }

        public virtual void SetItemsVisibleProperty()
        {
        }

        public virtual void SetItemsEnableProperty()
        {
        }

        protected virtual void setColumnView()
        {
        }

        public virtual void RefreshData()
        {
        }

        public virtual void OpenOne()
        {
        }

        public virtual void SetFilter(OkresCzasu.DodatkowyFiltrEnum rodzajFiltra)
        {
        }

        protected virtual void onChangeEdit(object sender, EditEventArgs e)
        {
        }

        public virtual void Save()
        {
        }

        public virtual void Cancel()
        {
        }

        public virtual void Print()
        { }

        public virtual void Finish()
        { }

        /// <summary>
        /// A null parent is still stored, which clears _parent so later title changes no longer
        /// reach a tab page. A non-null parent gets this view added and filled.
        /// </summary>
        public void SetParent(Control parent)
        {
            if (parent != null )
            {
                parent.Controls.Add(this);
                Dock = DockStyle.Fill;
            }

            _parent = parent;
        }

        /// <summary>
        /// Filled by derived views. While _columnView is null, Usun does nothing and ColumnView
        /// returns null.
        /// </summary>
        protected ColumnView _columnView;
        protected GridControl _gridControl;

        public ColumnView ColumnView
        {
            get { return _columnView; }
        }

        private bool _summaryPanelVisible;
        public bool SummaryPanelVisible
        {
            get { return _summaryPanelVisible; }
            set
            {
                // Hides or shows both the status panel and the layout group that frames it, so no
                // empty group frame remains.
                _summaryPanelVisible = value;
                StatusPanelControl.Visible = _summaryPanelVisible;
                if (_summaryPanelVisible)
                {
                    this.SummaryLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.SummaryLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private bool _infoPanelControlVisible;
        public bool InfoPanelControlVisible
        {
            get { return _infoPanelControlVisible; }
            set
            {
                _infoPanelControlVisible = value;
                infoPanelControl.Visible = _infoPanelControlVisible;
            }
        }

        private OkresCzasu _okresCzasu;
        public OkresCzasu OkresCzasu
        {
            get
            {
                // Lazily creates a period with both kinds Unknown, so readers never get null.
                if (_okresCzasu == null)
                {
                    _okresCzasu = new OkresCzasu(OkresCzasu.TypOkresu.Unknown,OkresCzasu.DodatkowyFiltrEnum.Unknown);
                }
                return _okresCzasu;
            }
            set
            {
                // Refreshes on every assignment, even when the same object is assigned again.
                _okresCzasu = value;
                RefreshData();
            }
        }

        private bool _filterExtended;
        public bool FilterExtended
        {
            get { return _filterExtended; }
            set
            {
                _filterExtended = value;
                filterExtendedChanged();
            }
        }

        protected virtual void filterExtendedChanged()
        {
        }

        /// <summary>
        /// Skipped entirely while Progress is true. Only a change of OdDaty or DoDaty reloads data.
        /// A change of only DodatkowyFiltr calls SetFilter with the new filter, without a reload.
        /// If both change, both run, reload first.
        /// </summary>
        protected void onOkresCzasuChangedChanged(object sender, OkresCzasu.TimePeriodEventArgs e)
        {
            // Null arguments, or a missing after-change period, are ignored.
            if (e != null && e.OkresCzasuAfterChange != null)
            {
                if (!Progress)
                {
                    if (e.OldOdDaty != e.OkresCzasuAfterChange.OdDaty 
                        || e.OldDoDaty != e.OkresCzasuAfterChange.DoDaty)
                    {
                        RefreshData();
                    }
                    if (e.OldDodatkowyFiltr != e.OkresCzasuAfterChange.DodatkowyFiltr)
                    {
                        SetFilter(e.OkresCzasuAfterChange.DodatkowyFiltr);
                    }
                }
            }
        }

        public void ShowData(List<object> listOfData)
        {
            // Replaces the whole binding source content; the grid bound to ViewBindingSource shows
            // only this list afterwards.
            ViewBindingSource.DataSource = listOfData;
        }

        protected Control _parent = null;
        private string _title;
        public string Title
        {
            get { return _title; }
            protected set
            {
                // Only a real change raises OnChangeTitle and then updates the tab caption.
                // Assigning the same text twice does neither.
                if (_title != value)
                {
                    _title = value;
                    if (OnChangeTitle != null)
                    {
                        OnChangeTitle(this, new TitleEventArgs(_title));
                    }
                    setTitle();
                }
            }
        }
        public delegate void ChangeTitle(object sender, TitleEventArgs e);
        public class TitleEventArgs : EventArgs
        {
            public string TitleCaption;
            public TitleEventArgs(string titleCaption)
            {
                TitleCaption = titleCaption;
            }
        }
        public event ChangeTitle OnChangeTitle;
        private void setTitle()
        {
            // The is test already fails for null, so the caption is updated only when the parent
            // is an XtraTabPage.
            if (_parent != null && _parent is DevExpress.XtraTab.XtraTabPage)
            {
                (_parent as DevExpress.XtraTab.XtraTabPage).Text = _title;
            }
        }

        public delegate void ChangeEdit(object sender, EditEventArgs e);
        public class EditEventArgs : EventArgs
        {
            public bool Edit;
            public EditEventArgs(bool edit)
            {
                Edit = edit;
            }
        }
        public event ChangeEdit OnChangeEdit;
        private bool _inEdit;
        /// <summary>
        /// When true, it silences both OnChangeEdit and the period-change reactions.
        /// </summary>
        public bool Progress
        {
            get;
            set;
        }
        public bool InEdit
        {
            get { return _inEdit; }
            set
            {
                // A change made while Progress is true is stored but never announced. For example,
                // if InEdit goes from false to true during Progress, setting true again after
                // Progress ends raises nothing, because the value already matches.
                if (_inEdit != value)
                {
                    _inEdit = value;
                    if (!Progress && OnChangeEdit != null)
                    {
                        OnChangeEdit(this, new EditEventArgs(_inEdit));
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused grid row after a Yes/No confirmation. The row object is attached to
        /// a fresh data model, and it is removed from the grid only when its Delete reports
        /// success.
        /// </summary>
        public void Usun()
        {
            if (_columnView != null)
            {
                if (System.Windows.Forms.MessageBox.Show("Czy usunąć wybraną pozycję?", "Odpowiedz", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    OBDAVIA.Surgery.BusinessObjects.MainObject s = (OBDAVIA.Surgery.BusinessObjects.MainObject)_columnView.GetFocusedRow();
                    if (s != null)
                    {
                        // The model lives only for this deletion and is disposed at the end of the
                        // using block.
                        using (var model = new BusinessObjects.SurgeryDataModel())
                        {
                            try
                            {
                                // Attaches through the set of the object's runtime type. If that
                                // throws, the set of its direct base type is tried instead.
                                model.Set(s.GetType()).Attach(s);
                            }
                            catch
                            {
                                model.Set(s.GetType().BaseType).Attach(s);
                            }

                            // On a false result the row stays in the grid, so the grid keeps
                            // matching what was not deleted.
                            if (s.Delete(model))
                            {
                                _columnView.DeleteRow(_columnView.FocusedRowHandle);
                            }
                        }
                    }
                }
            }
        }

        public void ClearInfoPanels()
        {
            if (infoPanelControl.Controls.Count > 0)
            {
                // A copy is walked, because closing a panel disposes it and takes it out of
                // infoPanelControl.Controls.
                foreach (Control c in new List<Control>(infoPanelControl.Controls.Cast<Control>()))
                {
                    InfoPanel.InfoPanel wInfoPanel = (InfoPanel.InfoPanel)c;
                    if (wInfoPanel != null)
                    {
                        // Close is expected to remove the panel from infoPanelControl.Controls,
                        // which is why a copy is walked above.
                        wInfoPanel.Close();
                    }
                }
            }
            // Hidden even when there were no panels, so the strip never shows empty.
            infoPanelControl.Visible = false;
        }

        /// <summary>
        /// Panels dock to the top, so each new one stacks in the strip above the layout, and
        /// AutoSize lets the strip grow to fit them.
        /// </summary>
        public void AddInfoPanel(InfoPanel.InfoPanel infoPanel)
        {
            infoPanelControl.Controls.Add(infoPanel);
            // Subscribes so that visibility is recomputed after each panel closes.
            infoPanel.OnAfterCloseInfoPanel += new InfoPanel.InfoPanel.CloseInfoPanelEventHandler(OnCloseInfoPanel);
            infoPanel.Dock = DockStyle.Top;
            infoPanelControl.AutoSize = true;
            InfoPanelControlVisible = true;
        }

        public void OnCloseInfoPanel(object sender, EventArgs e)
        {
            // With two panels, closing one leaves one and the strip stays visible. Closing the
            // last leaves zero and hides it. This relies on the panel already being removed when
            // the event fires.
            InfoPanelControlVisible = infoPanelControl.Controls.Count > 0;
        }

        /// <summary>
        /// Container that owns non-control components such as ViewBindingSource; Dispose releases
        /// it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Host area where derived views place their grid; it fills the upper layout item.
        /// </summary>
        public Panel GridPanel;
        /// <summary>
        /// Content area of the collapsible summary group; it is shown only via SummaryPanelVisible.
        /// </summary>
        public PanelControl StatusPanelControl;
        public BindingSource ViewBindingSource;
        protected DevExpress.XtraLayout.LayoutControl Layout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlGroup SummaryLayoutControlGroup;
        protected PanelControl infoPanelControl;
        public DevExpress.XtraLayout.LayoutControlItem PodsumowanieLayoutControlItem;

        /// <summary>
        /// Child controls are disposed by the base call; only the components container needs
        /// explicit disposal here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an info strip docked at the top, and below it a layout control
        /// filling the rest, with the grid panel above a collapsible summary group.
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the setup so the layout is computed
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.infoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.StatusPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Layout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SummaryLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PodsumowanieLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout)).BeginInit();
            this.Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // infoPanelControl
            // 
            this.infoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.infoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.infoPanelControl.Name = "infoPanelControl";
            this.infoPanelControl.Size = new System.Drawing.Size(764, 34);
            this.infoPanelControl.TabIndex = 0;
            // 
            // GridPanel
            // 
            this.GridPanel.Location = new System.Drawing.Point(12, 12);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(740, 412);
            this.GridPanel.TabIndex = 1;
            // 
            // StatusPanelControl
            // 
            this.StatusPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.StatusPanelControl.Location = new System.Drawing.Point(24, 459);
            this.StatusPanelControl.Name = "StatusPanelControl";
            this.StatusPanelControl.Size = new System.Drawing.Size(716, 47);
            this.StatusPanelControl.TabIndex = 2;
            // 
            // Layout
            // 
            this.Layout.Controls.Add(this.StatusPanelControl);
            this.Layout.Controls.Add(this.GridPanel);
            this.Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout.Location = new System.Drawing.Point(0, 34);
            this.Layout.Name = "Layout";
            this.Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(740, 359, 250, 350);
            this.Layout.Root = this.layoutControlGroup1;
            this.Layout.Size = new System.Drawing.Size(764, 530);
            this.Layout.TabIndex = 3;
            this.Layout.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.SummaryLayoutControlGroup});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(764, 530);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GridPanel;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(744, 416);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // SummaryLayoutControlGroup
            // 
            this.SummaryLayoutControlGroup.CustomizationFormText = "Podsumowanie";
            this.SummaryLayoutControlGroup.ExpandButtonVisible = true;
            this.SummaryLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.PodsumowanieLayoutControlItem});
            this.SummaryLayoutControlGroup.Location = new System.Drawing.Point(0, 416);
            this.SummaryLayoutControlGroup.Name = "SummaryLayoutControlGroup";
            this.SummaryLayoutControlGroup.Size = new System.Drawing.Size(744, 94);
            this.SummaryLayoutControlGroup.Text = "Podsumowanie";
            // 
            // PodsumowanieLayoutControlItem
            // 
            this.PodsumowanieLayoutControlItem.Control = this.StatusPanelControl;
            this.PodsumowanieLayoutControlItem.CustomizationFormText = "layoutControlItem2";
            this.PodsumowanieLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.PodsumowanieLayoutControlItem.Name = "PodsumowanieLayoutControlItem";
            this.PodsumowanieLayoutControlItem.Size = new System.Drawing.Size(720, 51);
            this.PodsumowanieLayoutControlItem.Text = "PodsumowanieLayoutControlItem";
            this.PodsumowanieLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.PodsumowanieLayoutControlItem.TextToControlDistance = 0;
            this.PodsumowanieLayoutControlItem.TextVisible = false;
            // 
            // BaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Layout);
            this.Controls.Add(this.infoPanelControl);
            this.Name = "BaseView";
            this.Size = new System.Drawing.Size(764, 564);
            ((System.ComponentModel.ISupportInitialize)(this.infoPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout)).EndInit();
            this.Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieLayoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
