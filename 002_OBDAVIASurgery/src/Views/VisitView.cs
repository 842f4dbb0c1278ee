/*
 * Drives the editing screen for a single visit: it builds the view around either a new visit, a
 * visit read by id, or a visit object the caller already holds. Each constructor creates its own
 * SurgeryDataModel and popup container, builds the controls with InitializeComponent, subscribes
 * the base view's "new document" events, attaches the view to its parent, settles the Wizyta
 * object, and then runs inicjuj with the Progress flag raised. The action-access overrides set the
 * shared main-menu items from the edit state (InEdit) and the status of Wizyta. RefreshData
 * reloads through odswiez and then updates the tab name. An info panel can be shown for visits
 * dated before today; closing it only hides its container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.BusinessObjects.Dict.Flags;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Containers;
using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.DialogForms;
using OBDAVIA.Surgery.DocumentsFlow;
using OBDAVIA.Surgery.Exceptions;
using OBDAVIA.Surgery.ExtensionMethods;
using OBDAVIA.Surgery.InfoPanel;
using OBDAVIA.Surgery.Logger;
using OBDAVIA.Surgery.Messages;
using OBDAVIA.Surgery.NewForms;
using OBDAVIA.Surgery.UserControls;
using OBDAVIA.Surgery.Utils;
using DevExpress.XtraGrid.Views.Layout;
using OBDAVIA.Surgery.Sql;

namespace OBDAVIA.Surgery.Views
{
	public partial class VisitView : BaseView
	{
		/// <summary>
		/// The visit the view works on, set in the constructors before inicjuj runs: a new
		/// Visit(null), the object passed in (attached to _model), or, when a positive id is given,
		/// whatever odswiez(idWizyty) produces. SetItemsEnableProperty reads Status_id and
		/// showOldVisitPanel reads Data without a null check, so both need this set first.
		/// </summary>
		public Visit Wizyta { get; set; }

		/// <summary>
		/// Built in code by initSubjectiveSurveyControl rather than by InitializeComponent, and
		/// hosted inside dockPanel1_Container.
		/// </summary>
		private SubjectiveSurveyControl _subjectiveSurveyControl1;

		private List<Visit_Detail> _listaDokumentow;

		private List<KodNazwa> _listaKodow;

		/// <summary>
		/// Each view instance gets its own model, created before InitializeComponent in both
		/// constructors; the second constructor attaches the caller's visit to its Visits
		/// collection instead of reading it.
		/// </summary>
		private SurgeryDataModel _model;
		private VisitContainer _visitContainer;
		private VisitPatientContainer visitPatientContainer;
		/// <summary>
		/// Readonly, so it can only be assigned in the constructors, where both set it up the same
		/// way before InitializeComponent runs.
		/// </summary>
		private readonly PopupControlContainer pcc;
		private Visit_Detail _currentDetail;
		private PeekVisitDetailControl _peekVisitDetail;

		private BindingSource trybPrzyjeciaBindingSource;
		private BindingSource placeBindingSource;
		private BindingSource statusBindingSource;
		private BindingSource priceBindingSource;
		private BindingSource visitDetailBindingSource;
		private BindingSource visitDetailsFileBindingSource;

		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private MemoEdit memoEdit2;
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
		private DevExpress.XtraGrid.GridControl detaleGridControl;
		private DevExpress.XtraGrid.Views.Layout.LayoutView gridViewBadania;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colId1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnAkcje;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colLp1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwaTypu1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colTekst1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBrutto;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colTypId;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colOpis;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colCena_jednostkowa;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit nettoRepositoryItemCalcEdit1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colPriceId;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit uslugaRepositoryItemLookUpEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBruttoJednostkaMiary;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwa;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit stringRepositoryItemTextEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colIlosc;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit iloscRepositoryItemSpinEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBruttoNetto;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numericRepositoryItemTextEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBruttoStawkaVat;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkaVatRepositoryItemLookUpEdit;
		private BindingSource stawkaVatBindingSource;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBruttoVat;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNettoBruttoBrutto;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colProcedura_icd9_kod;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit icd9RepositoryItemLookUpEdit;
		private BindingSource kodNazwaBindingSource;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colWydrukDlaPacjenta;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit wydrukDlaPacjentaRepositoryItemCheckEdit;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private BarSubItem barSubItemVisitDetailAdd;
		private BarButtonItem barButtonItem5;
		private BarButtonItem barButtonItemWywiad;
		private BarButtonItem barButtonItem6;
		private BarButtonItem barButtonItemRozpoznanie;
		private BarButtonItem barButtonItem8;
		private BarButtonItem barButtonItem9;
		private BarButtonItem barButtonItem1;
		private BarButtonItem barButtonItem2;
		private BarButtonItem barButtonItem3;
		private BarButtonItem barButtonItemDokument;
		private BarButtonItem barButtonItem10;
		private BarButtonItem barButtonItemBadania;
		private BarButtonItem barButtonItemFormularze;
		private BarButtonItem barButtonItemDokumenty;
		private BarButtonItem pacjentBarButtonItem;
		private DropDownButton dropDownButton2;
		private PopupMenu popupMenu1;
		private SimpleButton simpleButton1;
		private DropDownButton dropDownButton1;
		private Label labelEwusStatus;
		private ButtonEdit buttonEdit2;
		private TextEdit textEditKwota;
		private MemoExEdit memoExEditDomAdres;
		private LookUpEdit lookUpEditGabinet;
		private CheckEdit checkEditDomowa;
		private LookUpEdit lookUpEditTryb;
		private DateEdit dateEdit1;
		private SearchLookUpEdit pacjentSearchLookUpEdit;
		private BindingSource patientBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colVip;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoImie1;
		private DevExpress.XtraGrid.Columns.GridColumn colPesel1;
		private DevExpress.XtraGrid.Columns.GridColumn colWiek;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon1;
		private DevExpress.XtraGrid.Columns.GridColumn colNr_karty_tekst1;
		private DevExpress.XtraGrid.Columns.GridColumn colNr_dow_os1;
		private DevExpress.XtraGrid.Columns.GridColumn colNip1;
		private DevExpress.XtraGrid.Columns.GridColumn colDaneAdresowe;
		private DevExpress.XtraGrid.Columns.GridColumn colKod_NFZ1;
		private DevExpress.XtraGrid.Columns.GridColumn colGrupaKrwi;
		private SpinEdit spinEdit1;
		private LookUpEdit lookUpStatus;
		private CheckEdit checkEditWczesniejsza;
		private DateEdit dateEdit2;
		private MemoExEdit memoExEditUwagi;
		private LayoutControlItem layoutControlItem17;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlGroup layoutControlGroupProperties;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlGroup layoutControlGroupPayments;
		private LayoutControlItem layoutControlItem13;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem16;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoImie;
		private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
		private DevExpress.XtraGrid.Columns.GridColumn colMiejscowosc;
		private DevExpress.XtraGrid.Columns.GridColumn colUlicaZNumerami;
		private DevExpress.XtraGrid.Columns.GridColumn colNr_karty_tekst;
		private DevExpress.XtraGrid.Columns.GridColumn colNr_dow_os;
		private DevExpress.XtraGrid.Columns.GridColumn colKod_NFZ;
		private DevExpress.XtraGrid.Columns.GridColumn colNip;
		private DevExpress.XtraGrid.Columns.GridColumn colPesel;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
		private DXErrorProvider dxErrorProvider1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colWywiadTypId;
		private BindingSource idNazwaBindingSource;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colWywiadPriorytet;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwaWywiad;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit priorytetRepositoryItemSpinEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit typIdRepositoryItemLookUpEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tekstRepositoryItemMemoEdit;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage badaniaXtraTabPage;
		private DevExpress.XtraTab.XtraTabPage formularzeXtraTabPage;
		private LayoutControlItem layoutControlItem22;
		private DevExpress.XtraTab.XtraTabPage dokumntyXtraTabPage;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colBadanieOrgan;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colBadanieOrganStrona;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox organRepositoryItemComboBox;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwaBadanie;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nazwaRepositoryItemComboBox;
		private BindingSource stronaOrganuBindingSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stronyOrganuRepositoryItemLookUpEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colRozpoznanie_icd10_kod;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rozpoznanieRepositoryItemLookUpEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colRozpoznanie_przewlekla;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rozpoznanieItemButtonEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit przewleklaRepositoryItemCheckEdit;
		private BindingSource rozpoznanieBindingSource;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colZwolnienie_od;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit odRepositoryItemDateEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colZwolnienie_IloscDni;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit iloscDniRepositoryItemSpinEdit;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colZwolnienie_do;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit usunZwolnienieRepositoryItemButtonEdit;

		private BarButtonItem barButtonItemSkan;
		private DevExpress.XtraGrid.Columns.GridColumn colVipInfo;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colTeksty;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditTeksty;
		private DevExpress.XtraTab.XtraTabPage komentarzeXtraTabPage;
		private MemoEdit memoEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditRodzajBadania;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private BarButtonItem documentPatternBasedBarButtonItem;
		private LayoutViewField layoutViewField_colId1;
		private LayoutViewField layoutViewField_gridColumnAkcje;
		private LayoutViewField layoutViewField_colLp1;
		private LayoutViewField layoutViewField_colNazwaTypu1;
		private LayoutViewField layoutViewField_colTekst1;
		private LayoutViewField layoutViewField_colNettoBrutto;
		private LayoutViewField layoutViewField_layoutViewColumn1;
		private LayoutViewField layoutViewField_layoutViewColumn1_1;
		private LayoutViewField layoutViewField_colCena_jednostkowa;
		private LayoutViewField layoutViewField_colPriceId;
		private LayoutViewField layoutViewField_colNettoBrutto1;
		private LayoutViewField layoutViewField_colNazwa;
		private LayoutViewField layoutViewField_colIlosc;
		private LayoutViewField layoutViewField_colNettoBruttoNetto;
		private LayoutViewField layoutViewField_colNettoBruttoStawkaVat;
		private LayoutViewField layoutViewField_colNettoBruttoVat;
		private LayoutViewField layoutViewField_colNettoBrutto2;
		private LayoutViewField layoutViewField_colProcedura_icd9_kod;
		private LayoutViewField layoutViewField_colWydrukDlaPacjenta;
		private LayoutViewField layoutViewField_colWywiadTypId;
		private LayoutViewField layoutViewField_colWywiadPriorytet;
		private LayoutViewField layoutViewField_colNazwaWywiad;
		private LayoutViewField layoutViewField_colBadanieOrgan;
		private LayoutViewField layoutViewField_colBadanieOrganStrona;
		private LayoutViewField layoutViewField_colNazwaBadanie;
		private LayoutViewField layoutViewField_colRozpoznanie_icd10_kod;
		private LayoutViewField layoutViewField_colRozpoznanie_przewlekla;
		private LayoutViewField layoutViewField_colZwolnienie_od;
		private LayoutViewField layoutViewField_colZwolnienie_IloscDni;
		private LayoutViewField layoutViewField_colZwolnienie_do;
		private LayoutViewField usunZwolnienieLayoutViewField_layoutViewColumn;
		private LayoutViewField layoutViewField_layoutViewColumn2;
		private LayoutViewField layoutViewField_layoutViewColumn2_1;
		private LayoutViewField layoutViewField_layoutViewColumn3;
		private LayoutControlGroup Group1;
		private LayoutControlGroup Group2;
		private LayoutControlGroup Group3;
		private LayoutControlGroup Group4;
		private LayoutControlGroup Group5;
		private LayoutViewCard layoutViewCard1;
		private ButtonEdit numerButtonEdit;
		private LayoutControlItem nrWizytyLayoutControlItem;
		private ButtonEdit swiadczeniodawcaButtonEdit;
		private LayoutControlItem layoutControlItem12;
		private BarCheckItem showRefferalsDetailsBarCheckItem;
		private PopupMenu settingsPopupMenu;
		private DropDownButton settingsDropDownButton;
		private BarButtonItem documentFromOtherBarButtonItem;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region UICreate

		private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemUsluga;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemWywiad;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemBadanie;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemRozpoznanie;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemZalecenie;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemRecepta;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemSkierowanie;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemZwolnienie;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemSkan;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemDokument;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemDokSzablon;
		private DevExpress.XtraBars.Navigation.NavigationBarItem navigationBarItemDokNaPodstawie;

		private LayoutControlItem layoutControlItem15;
		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem layoutControlItem19;
		private BarDockControl barDockControlTop;

		#endregion
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		#region setViewKind
		/// <summary>
		/// Calling the base first means its setup runs before the kind is fixed, so DetailWizyta is
		/// the value left in _viewKind even if the base assigns one too.
		/// </summary>
		protected override void setViewKind()
		{
			base.setViewKind();
			_viewKind = BaseViewKind.DetailWizyta;
		}
		#endregion

		#region SetActionAccessProperty

		/// <summary>
		/// The items belong to the shared MainMenuActionAccessItems.Instance, so these settings
		/// stay in force until another caller changes them; the base runs first so the lines below
		/// override whatever it set.
		/// </summary>
		public override void SetItemsVisibleProperty()
		{
			base.SetItemsVisibleProperty();
			// Dostępne akcje 
			MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
			MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
			MainMenuActionAccessItems.Instance.CancelButton.Visible = true;
			MainMenuActionAccessItems.Instance.SaveButton.Visible = true;
			MainMenuActionAccessItems.Instance.PrintButton.Visible = true;
			// Export is hidden for this view even though SetItemsEnableProperty enables it, so the
			// enabled state has no visible effect here.
			MainMenuActionAccessItems.Instance.ExportButton.Visible = false;
			MainMenuActionAccessItems.Instance.EwusButton.Visible = true;
			MainMenuActionAccessItems.Instance.FinishButton.Visible = true;
		}

		/// <summary>
		/// Runs the base first and then sets the same shared menu items; Cancel and Save follow
		/// InEdit and Print follows its inverse, so either the edit pair or Print is available,
		/// never both.
		/// </summary>
		public override void SetItemsEnableProperty()
		{
			base.SetItemsEnableProperty();
			// Dostępność akcji 
			MainMenuActionAccessItems.Instance.SearchTextEdit.Enabled = false;
			MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;
			MainMenuActionAccessItems.Instance.CancelButton.Enabled = InEdit;
			MainMenuActionAccessItems.Instance.SaveButton.Enabled = InEdit;
			// Example: while a change is in progress (InEdit true) Save and Cancel are enabled and
			// Print is disabled; once it ends, the reverse holds.
			MainMenuActionAccessItems.Instance.PrintButton.Enabled = !InEdit;
			MainMenuActionAccessItems.Instance.ExportButton.Enabled = true;
			MainMenuActionAccessItems.Instance.EwusButton.Enabled = true;
			// Finish is disabled only when the visit's status equals Status.StatusIds.Zakonczona;
			// any other status, including a new visit's, leaves it enabled, and a null Wizyta here
			// would throw.
			MainMenuActionAccessItems.Instance.FinishButton.Enabled = Wizyta.Status_id != Status.StatusIds.Zakonczona;
		}
		#endregion

		#region refreshData
		/// <summary>
		/// Order matters: the base refresh runs, then the visit is reloaded through odswiez(), and
		/// the tab name is set last, so it sees the reloaded data.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			odswiez();
			UstawNazweZakladki();
		}
		#endregion

		#region Konstruktory

		/// <summary>
		/// Konstruktor widoku wizyty
		/// </summary>
		/// <param name="parent">widok przodek</param>
		/// <param name="idWizyty">identyfikator wizyty</param>
		/// <param name="pacjentId">identyfikator pacjenta dla nowej wizyty</param>
		public VisitView(Control parent, long idWizyty, int pacjentId=0)
		{
			// The model and popup container are created before InitializeComponent, and pcc has to
			// be assigned in the constructor because it is readonly.
			_model = new SurgeryDataModel();
			pcc = new PopupControlContainer { AutoSize = true };
			// GrowOnly lets the auto-sized container grow to fit its content without shrinking
			// below its initial size; the close button, size grip and touch scrolling are turned
			// on for it.
			pcc.AutoSizeMode = AutoSizeMode.GrowOnly;
			pcc.ShowCloseButton = true;
			pcc.ShowSizeGrip = true;
			pcc.AllowTouchScroll = true;
			// InitializeComponent must run before setClickedEvents and before anything touches
			// designer controls such as pacjentSearchLookUpEdit below.
			InitializeComponent();
			setClickedEvents();


			// The parent is set before the visit is created or loaded, so the code after this runs
			// with the view already attached.
			SetParent(parent);
			// Both constructors put the same Tag value on the patient lookup before the visit is
			// set.
			pacjentSearchLookUpEdit.Tag = 1;
			// Any id of zero or less means a new visit. Example: VisitView(parent, 0, 42) creates
			// a visit with PacjentId 42; VisitView(parent, 0) leaves PacjentId unassigned because
			// the default 0 fails the check below.
			if (idWizyty <= 0)
			{
				// Tworzy nową wizytę
				Wizyta = new Visit(null);
				if (pacjentId > 0)
				{
					Wizyta.PacjentId = pacjentId;
				}
				// Only this branch calls refreshBindings directly; the branch for an existing
				// visit goes through odswiez instead.
				refreshBindings();
			}
			else
			{
				// Czyta wskazaną wizytę z bazy
				odswiez(idWizyty);
			}
			// Progress is raised only around inicjuj here, after the visit is settled; the second
			// constructor raises it earlier, before SetParent.
			Progress = true;
			inicjuj();
			Progress = false;
		}

		/// <summary>
		/// Konstruktor widoku wizyty na podstawie obiektu wizyty
		/// </summary>
		/// <param name="parent">widok przodek</param>
		/// <param name="wizyta">obiekt wizyta</param>
		public VisitView(Control parent, Visit wizyta)
		{
			// Same setup as the id-based constructor: fresh model, popup container, designer
			// controls and event subscriptions, in that order.
			_model = new SurgeryDataModel();
			pcc = new PopupControlContainer { AutoSize = true };
			pcc.AutoSizeMode = AutoSizeMode.GrowOnly;
			pcc.ShowCloseButton = true;
			pcc.ShowSizeGrip = true;
			pcc.AllowTouchScroll = true;
			InitializeComponent();
			setClickedEvents();

			// Here the Progress flag also covers SetParent, the attach and inicjuj, not just
			// initialization.
			Progress = true;
			SetParent(parent);
			pacjentSearchLookUpEdit.Tag = 1;
			Wizyta = wizyta;
			// The caller's object is attached to this view's model rather than read from the
			// database, so its current property values are what inicjuj works with.
			_model.Visits.Attach(Wizyta);
			inicjuj();
			Progress = false;
		}

		/// <summary>
		/// Builds the control in code and adds it to the dock panel container; the container must
		/// already exist, so this can only run after InitializeComponent.
		/// </summary>
		void initSubjectiveSurveyControl()
		{
			_subjectiveSurveyControl1 = new SubjectiveSurveyControl();
			this.dockPanel1_Container.Controls.Add(_subjectiveSurveyControl1);
			// With DockStyle.Fill the layout engine sizes and places the control to fill the
			// container, so the Location and Size set below only hold until layout runs.
			this._subjectiveSurveyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._subjectiveSurveyControl1.Location = new System.Drawing.Point(0, 0);
			this._subjectiveSurveyControl1.Name = "subjectiveSurveyControl1";
			// Starts with PacjentId 0.
			_subjectiveSurveyControl1.PacjentId = 0;
			this._subjectiveSurveyControl1.Size = new System.Drawing.Size(309, 668);
			this._subjectiveSurveyControl1.TabIndex = 0;
		}

		/// <summary>
		/// Shows the panel only for visits dated before today; DateTime.Today is midnight, so a
		/// visit from earlier today is not "old". Example: Data = yesterday 23:59 shows the panel;
		/// Data = today 08:00 does not.
		/// </summary>
		void showOldVisitPanel()
		{
			if (Wizyta.Data < DateTime.Today)
			{
				var oldVisitPanel = new InfoPanelOldVisit();
				oldVisitPanel.Visit = Wizyta;
				// The panel is added each time the condition holds, and the closing handler only
				// hides the container without removing it.
				this.infoPanelControl.Controls.Add(oldVisitPanel);
				// The container's height is taken from the panel's own height plus 4 before the
				// panel is docked, because Fill docking then sizes the panel to the container.
				this.infoPanelControl.Height = oldVisitPanel.Height + 4;
				oldVisitPanel.Dock = DockStyle.Fill;
				// Subscribing here ties the panel's close event to hiding infoPanelControl.
				oldVisitPanel.OnBeforeCloseInfoPanel += OldVisitOnOnBeforeCloseInfoPanel;
				infoPanelControl.Visible = true;
			}
		}

		/// <summary>
		/// Hides the whole info container; the old-visit panel stays in its Controls collection.
		/// </summary>
		void OldVisitOnOnBeforeCloseInfoPanel(object sender, EventArgs eventArgs)
		{
			infoPanelControl.Visible = false;
		}

		/// <summary>
		/// Subscribes the base view's new-document events to this view's handlers. Both
		/// constructors call it once, right after InitializeComponent; a second call would add the
		/// handlers again, and each click would then run them twice.
		/// </summary>
		void setClickedEvents()
		{
			NewPrescriptionClicked += recepta;
			NewRefferalClicked += skierowanie;
			NewSickLeaveClicked += zwolnienie;
			NewDocumentClicked += dokument;
			NewPatientClicked += nowyPacjent;
		}
		#endregion
	}

}
