/*
 * Patient detail screen built on DevExpress controls, hosted either in a tab page of the main
 * window or in an XtraForm dialog. The constructor fills dictionary combo boxes and either creates
 * a new Patient or hands the id to getPacjent. It then binds the lookup lists, sets the
 * card-number tooltip and starts a new record in edit mode. Save stores the result of zapisz in
 * _saved, and ButtonSaveClick closes a dialog only when that result is true. Cancel reloads a
 * stored patient or removes the tab of a new one. Main-menu button visibility is set once per
 * view, while button enablement follows the edit state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.BusinessObjects.Dict.Helpers;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Dict;
using OBDAVIA.Surgery.Extensions;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Views.Komunikaty;
using OBDAVIA.Surgery.Views.SearchLookUpWindow;

namespace OBDAVIA.Surgery.Views
{
    public partial class PatientView : BaseView
    {
        /// <summary>
        /// Subtype code under the patient text type from which the constructor loads the entries of
        /// vipComboBoxEdit.
        /// </summary>
        public const string POD_RODZAJ_VIP = "PVIP";

        /// <summary>
        /// Subtype codes for comboBoxEditJednostka, comboBoxEditStopien and comboBoxEditStanowisko
        /// respectively, passed to DictHelpers.LoadComboBoxItems in the constructor.
        /// </summary>
        public const string MUNDUROWKA_JEDNOSTKA = "MILJ";
        public const string MUNDUROWKA_STOPIEN = "MILSN"; 
        public const string MUNDUROWKA_STANOWISKO = "MILSO";

        #region Zmienne składowe

        /// <summary>
        /// Readonly fixes only the list reference; items can still be added to or removed from it.
        /// </summary>
        private readonly List<PozycjaKartyPacjenta> _pozycjeKartyPacjenta = new List<PozycjaKartyPacjenta>();
        /// <summary>
        /// Settings singleton captured once per view; the constructor reads
        /// Karta_pacjenta_auto_bool from it to choose the card-number tooltip text.
        /// </summary>
        private readonly Parameter _parametryProgramu = Parameter.Instance;
        /// <summary>
        /// Outcome of the most recent Save, true only when zapisz reported success. Cancel on a
        /// stored patient resets it to false, and ButtonSaveClick closes a dialog only while it is
        /// true.
        /// </summary>
        private bool _saved;
        private bool _zmianaBadania;
        /// <summary>
        /// Built by the field initializer, so the list exists before the constructor body runs; the
        /// constructor then makes it the data source of rodzajePeselBindingSource.
        /// </summary>
        List<KodNazwa> _rodzajePesel = KodNazwa.RodzajePesel();

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        private XtraTabPage pacjentTabPage;
        private CheckEdit aktywnyCheckEdit;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private TextEdit textEdit9;
        /// <summary>
        /// The constructor attaches a SuperToolTip to Buttons[0] of this editor, so the editor must
        /// already have at least one button when the constructor runs.
        /// </summary>
        private ButtonEdit buttonEditNumerKarty;
        private TextEdit nipTextEdit;
        private TextEdit textEdit6;
        private TextEdit textEdit5;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private DateEdit dateEdit1;
        private TextEdit nazwiskoTextEdit;
        private TextEdit imieTextEdit;
        private XtraTabControl tabControl1;
        private XtraTabPage kartaTabPage;
        private DXErrorProvider dxErrorProvider1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit11;
        private TextEdit textEdit10;
        /// <summary>
        /// Bound in the constructor to the list returned by Patient.UbezpieczonyWLista().
        /// </summary>
        private BindingSource ubezpieczonyWRekordBindingSource;
        private GroupControl groupControl6;
        private GroupControl wybierzGroupControl;
        private NavBarControl kartaNavBarControl;
        private NavBarGroup wizytyNavBarGroup;
        private ImageCollection imageCollection1;
        private MemoExEdit uwagiMemoExEdit;
        private BindingSource tekstKartyBindingSource;
        private GridControl gridControl1;
        private BindingSource pozycjaKartyPacjentaBindingSource;
        private GridView gridViewKarta;
        private GridColumn colData;
        private GridColumn colNazwa;
        private GridColumn colTresc;
        private GridColumn colNrStatystycznyChoroby;
        private GridColumn colCzyPierwszeZachorowanie;
        private GridColumn colNiezdolnoscDoPracyOdDo;
        private NavBarGroup rozpoznaniaNavBarGroup;
        private GroupControl groupControl7;
        private CheckEdit checkEditWszystkieDokumenty;
        private CheckEdit checkEditDokumenty;
        private CheckEdit checkEditSkierowania;
        private CheckEdit checkEditZwolnienia;
        private CheckEdit checkEditReceptury;
        private GroupControl groupControl5;
        private CheckEdit checkEditWszystkieBadania;
        private CheckEdit checkEditUslugi;
        private CheckEdit checkEditZalecenia;
        private CheckEdit checkEditRozpoznania;
        private CheckEdit checkEditBadania;
        private CheckEdit checkEditWywiad;
        private GridColumn colKwota;
        private LookUpEdit lookUpEdit1;
        private TextEdit textEdit14;
        private LookUpEdit lookUpEdit2;
        /// <summary>
        /// plecBindingSource, nfzBindingSource, uprawnieniaBindingSource and
        /// chorobyPrzewlekleBindingSource get their lists in the constructor from Patient.PlecLista
        /// and the SlownikKodNazwa factories, after the patient is already bound.
        /// </summary>
        private BindingSource plecBindingSource;
        private GridColumn colLp;
        private BindingSource nfzBindingSource;
        private BindingSource uprawnieniaBindingSource;
        private BindingSource chorobyPrzewlekleBindingSource;
        private LookUpEdit lookUpEdit3;
        private LookUpEdit lookUpEdit4;
        private LookUpEdit lookUpEditNfz;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private BarButtonItem barButtonItemWizyta;
        private BarButtonItem barButtonItemOtworzDetal;
        private Bar bar2;
        private TextEdit textEdit16;
        private TextEdit nipZakladuPracytextEdit;
        private TextEdit textEdit17;
        private DateEdit dateEditDataUbezpieczenia;
        private BarEditItem barEditItemWgDat;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarEditItem barEditItemOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem barEditItemDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DataLayoutControl dataLayoutControl1;
        private TextEdit NazwaTextEdit;
        private TextEdit textEdit15;
        private TextEdit Imie2TextEdit;
        private TextEdit PlecTextEdit;
        private TextEdit textEdit18;
        private TextEdit ImionaTextEdit;
        private TextEdit OpisTextEdit;
        private TextEdit KodPocztowyTextEdit;
        private TextEdit MiejscowoscTextEdit;
        private TextEdit UlicaTextEdit;
        private TextEdit NrDomuTextEdit;
        private TextEdit NrLokaluTextEdit;
        private TextEdit UlicaZNumeramiTextEdit;
        private TextEdit DaneAdresoweTextEdit;
        private TextEdit KrajTextEdit;
        private TextEdit textEdit19;
        private TextEdit textEdit20;
        private TextEdit Nr_dow_osTextEdit;
        private TextEdit Pracodawca_nipTextEdit;
        private TextEdit Pracodawca_nazwaTextEdit;
        private TextEdit UwagiTextEdit;
        private TextEdit TelefonTextEdit;
        private TextEdit EmailTextEdit;
        private TextEdit Data_urodzeniaTextEdit;
        private TextEdit WiekTextEdit;
        private TextEdit MiesiaceTextEdit;
        private TextEdit WiekAsStringTextEdit;
        private SpinEdit Nr_kartySpinEdit;
        private TextEdit Nr_karty_tekstTextEdit;
        private TextEdit AktywnyTextEdit;
        private TextEdit Data_wprowadzeniaTextEdit;
        private TextEdit Data_modyfikacjiTextEdit;
        private TextEdit UprawnieniaTextEdit;
        private TextEdit ChorobyPrzewlekleTextEdit;
        private TextEdit NazwiskoImieTextEdit;
        private TextEdit ImieNazwiskoTextEdit;
        private TextEdit NazwiskoImieOpisTextEdit;
        private TextEdit SelfTextEdit;
        private TextEdit InformacjaDodatkowaTextEdit;
        private TextEdit RodzajTextEdit;
        private TextEdit NfzTextEdit;
        private TextEdit Kod_NFZTextEdit;
        private TextEdit PlatnikTextEdit;
        private TextEdit UbezpieczonyWTextEdit;
        private TextEdit GrupaKrwiTextEdit;
        private TextEdit NrUbepieczeniaTextEdit;
        private TextEdit DataUbezpieczeniaTextEdit;
        private TextEdit DataObowiazywaniaUbezpieczeniaTextEdit;
        private SpinEdit IdSpinEdit;
        private TextEdit CanDeleteErrorTextEdit;
        private LayoutControlItem ItemForNazwa;
        private LayoutControlItem ItemForNazwisko;
        private LayoutControlItem ItemForImie2;
        private LayoutControlItem ItemForPlec;
        private LayoutControlItem ItemForImie;
        private LayoutControlItem ItemForImiona;
        private LayoutControlItem ItemForOpis;
        private LayoutControlItem ItemForKodPocztowy;
        private LayoutControlItem ItemForMiejscowosc;
        private LayoutControlItem ItemForUlica;
        private LayoutControlItem ItemForNrDomu;
        private LayoutControlItem ItemForNrLokalu;
        private LayoutControlItem ItemForUlicaZNumerami;
        private LayoutControlItem ItemForDaneAdresowe;
        private LayoutControlItem ItemForKraj;
        private LayoutControlItem ItemForNip;
        private LayoutControlItem ItemForPesel;
        private LayoutControlItem ItemForNr_dow_os;
        private LayoutControlItem ItemForPracodawca_nip;
        private LayoutControlItem ItemForPracodawca_nazwa;
        private LayoutControlItem ItemForUwagi;
        private LayoutControlItem ItemForTelefon;
        private LayoutControlItem ItemForEmail;
        private LayoutControlItem ItemForData_urodzenia;
        private LayoutControlItem ItemForWiek;
        private LayoutControlItem ItemForMiesiace;
        private LayoutControlItem ItemForWiekAsString;
        private LayoutControlItem ItemForNr_karty;
        private LayoutControlItem ItemForNr_karty_tekst;
        private LayoutControlItem ItemForAktywny;
        private LayoutControlItem ItemForData_wprowadzenia;
        private LayoutControlItem ItemForData_modyfikacji;
        private LayoutControlItem ItemForUprawnienia;
        private LayoutControlItem ItemForChorobyPrzewlekle;
        private LayoutControlItem ItemForNazwiskoImie;
        private LayoutControlItem ItemForImieNazwisko;
        private LayoutControlItem ItemForNazwiskoImieOpis;
        private LayoutControlItem ItemForSelf;
        private LayoutControlItem ItemForInformacjaDodatkowa;
        private LayoutControlItem ItemForRodzaj;
        private LayoutControlItem ItemForNfz;
        private LayoutControlItem ItemForKod_NFZ;
        private LayoutControlItem ItemForPlatnik;
        private LayoutControlItem ItemForUbezpieczonyW;
        private LayoutControlItem ItemForGrupaKrwi;
        private LayoutControlItem ItemForNrUbepieczenia;
        private LayoutControlItem ItemForDataUbezpieczenia;
        private LayoutControlItem ItemForDataObowiazywaniaUbezpieczenia;
        private LayoutControlItem ItemForId;
        private LayoutControlItem ItemForCanDeleteError;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup layoutControlGroupOpiekunowie;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlGroup layoutControlGroup9;
        /// <summary>
        /// Filled in the constructor from SickLeave.Listy.KodyPokrewienstwa().
        /// </summary>
        private BindingSource kodPokrewienstwaListBindingSource;
        private LookUpEdit lookUpEditKodPokrewienstwa1;
        private LayoutControlItem layoutControlItem32;
        private LookUpEdit lookUpEditKodPokrewienstwa2;
        private LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Filled in the constructor from Patient.Pacjenci(true), once for each constructed view.
        /// </summary>
        private BindingSource patienListBindingSource;
        private SearchLookUpEdit klientSearchLookUpEdit;
        private GridView searchLookUpEdit1View;
        private GridColumn colNazwa1;
        private GridColumn colPesel;
        private GridColumn colNip;
        private GridColumn colDaneAdresowe;
        private LayoutControlItem layoutControlItem34;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private LayoutControlItem layoutControlItem35;
        private MemoExEdit uczuleniaMemoExEdit;
        private LayoutControlItem layoutControlItem37;
        private ComboBoxEdit vipComboBoxEdit;
        private LayoutControlItem layoutControlItem38;
        private LabelControl vipLabelControl;
        private LayoutControlItem vipLayoutControlItem;
        private ButtonEdit peselButtonEdit;
        private LayoutControlItem layoutControlItem39;
        private EmptySpaceItem emptySpaceItem2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private LookUpEdit rodzajPeselLookUpEdit;
        private LayoutControlItem layoutControlItem10;
        private BindingSource rodzajePeselBindingSource;
        private ComboBoxEdit comboBoxEditStanowisko;
        private ComboBoxEdit comboBoxEditStopien;
        private ComboBoxEdit comboBoxEditJednostka;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem40;
        private SimpleLabelItem layoutControlItemNazwiskoImieWarning;

        #endregion

        /// <summary>
        /// Ustawienie rodzaju widoku.
        /// </summary>
        protected override void setViewKind()
        {
            // The base runs first and this assignment comes after it, so DetailPacjent is the kind
            // that remains whatever the base sets.
            base.setViewKind();
            _viewKind = BaseViewKind.DetailPacjent;
        }

        /// <summary>
        /// Ustawienie widoczności elementów interfejsu użytkownika aplikacji dla widoku.
        /// </summary>
        public override void SetItemsVisibleProperty()
        {
            // Base defaults are applied first and then overridden button by button; of the buttons
            // listed here, only Export and Finish end up hidden in this view.
            base.SetItemsVisibleProperty();
            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = true;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = true;
            MainMenuActionAccessItems.Instance.CancelButton.Visible = true;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = true;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = true;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = false;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = true;

            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        /// <summary>
        /// Ustawienie aktywności elementów interfejsu użytkownika aplikacji dla widoku.
        /// </summary>
        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();
            // The search box is shown but never enabled here. Cancel and Save are enabled only
            // while InEdit, and Print only outside it, so printing is not offered while the view
            // is in edit mode. Export is enabled yet stays hidden by SetItemsVisibleProperty.
            MainMenuActionAccessItems.Instance.SearchTextEdit.Enabled = false;
            MainMenuActionAccessItems.Instance.RefreshButton.Enabled = true;
            MainMenuActionAccessItems.Instance.CancelButton.Enabled = InEdit;
            MainMenuActionAccessItems.Instance.SaveButton.Enabled = InEdit;
            MainMenuActionAccessItems.Instance.PrintButton.Enabled = !InEdit;
            MainMenuActionAccessItems.Instance.ExportButton.Enabled = true;
            MainMenuActionAccessItems.Instance.EwusButton.Enabled = true;

            MainMenuActionAccessItems.Instance.FinishButton.Enabled = false;
        }

        /// <summary>
        /// Zmiana ustawień interfejsu użytkownika aplikacji, entra po wykryciu zmian w widoku.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="OBDAVIA.Surgery.Views.BaseView.EditEventArgs"/> instance containing the event data.</param>
        protected override void onChangeEdit(object sender, EditEventArgs e)
        {
            // Every edit-state change refreshes only the enabled flags; visibility is fixed per
            // view and is not recalculated. A card in a dialog (PatientViewForm) has its own
            // buttons and leaves the main window's to the card of the tab.
            if (isParentXtraTabPage()) SetItemsEnableProperty();
        }

        /// <summary>
        /// Cancels changes to this instance.<br />
        /// </summary>
        public override void Cancel()
        {
            // An Id above zero marks a patient with a stored record: its data is reloaded through
            // odswiez, edit mode ends and _saved is cleared, so a later read of Saved reports
            // false.
            if (Pacjent.Id > 0)
            {
                odswiez();
                InEdit = false;
                _saved = false;
            }
            else
            {
                // A new patient (Id zero or below) is dropped by removing the view's own tab page
                // from its tab control. When the view is not in an XtraTabPage the
                // null-conditional call does nothing, and ButtonCancelClick handles a dialog host
                // instead.
                var tabPane = Parent as XtraTabPage;
                tabPane?.TabControl.TabPages.Remove(tabPane);
            }
        }

        /// <summary>
        /// Otrzymuje wartość określającą, czy zapisano.
        /// </summary>
        /// <value>
        ///   <c>true</c> jeżeli zapisano; w przeciwnym przypadku, <c>false</c>.
        /// </value>
        public bool Saved
        {
            // Read-only view of _saved; there is no setter, so only Save and Cancel change the
            // value seen here.
            get { return _saved; }
        }

        /// <summary>
        /// Saves the changes made- call this method instead of 'ViewBindingSource.EndEdit'
        /// </summary>
        public override void Save() //obsluga wszystkich przyciskow zapisu w oknie
        {
            // Each call overwrites the previous outcome, so an earlier success is lost if this
            // save fails; a false result keeps ButtonSaveClick from closing a dialog.
            _saved = zapisz();
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        public override void Print() //obsluga wszystkich przyciskow druku w oknie
        {
            wydrukuj();
        }

        /// <summary>
        /// Ustawienie nazwy zakładki w TabControl
        /// </summary>
        public override void UstawNazweZakladki()
        {
            // Default title, kept for a patient whose Id is zero or below.
            var nazwa = "Pacjent";
            if (Pacjent != null)
            {
                if (Pacjent.Id > 0)
                {
                    // Example: Imie "A" and Nazwisko "B" give the title "A B ", with the trailing
                    // space kept.
                    nazwa = Pacjent.Imie + " " + Pacjent.Nazwisko + " ";
                }
                if (string.IsNullOrEmpty(nazwa))
                {
                    nazwa = "<Nowy pacjent>";   
                }

                // Title is assigned only when Pacjent is not null; with no patient the previous
                // title is left as it was.
                Title = nazwa;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia pacjenta.
        /// </summary>
        /// <value>
        /// The pacjent.
        /// </value>
        public Patient Pacjent { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientView"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="idPacjenta">Identifier of the detail.</param>
        public PatientView(Control parent, int  idPacjenta = -1)
        {
            // Controls must exist before the combo boxes, binding sources and tooltip below are
            // touched, so InitializeComponent comes first.
            InitializeComponent();
            
            // The host is passed to SetParent before any later test of Parent, such as the
            // tab-page check for the toolbar dock.
            SetParent(parent);
            // Progress stays true while data and lists are loaded. It is turned off once the
            // tooltip is set, before DetailId and InEdit are assigned.
            Progress = true;

            //Rodzaj VIP pacjenta
            DictHelpers.LoadComboBoxItems(vipComboBoxEdit, Visit_Detail.Typ.Pacjent, POD_RODZAJ_VIP);
            // Each combo box is filled from the patient texts dictionary by its subtype code, so the
            // entries can be changed in the dictionary without changing this screen.
            DictHelpers.LoadComboBoxItems(comboBoxEditJednostka, Visit_Detail.Typ.Pacjent, MUNDUROWKA_JEDNOSTKA);
            DictHelpers.LoadComboBoxItems(comboBoxEditStopien, Visit_Detail.Typ.Pacjent, MUNDUROWKA_STOPIEN);
            DictHelpers.LoadComboBoxItems(comboBoxEditStanowisko, Visit_Detail.Typ.Pacjent, MUNDUROWKA_STANOWISKO);


            // Any id of zero or below, including the default -1, means a new patient, so an empty
            // Patient is created and bound directly. A positive id is handed to getPacjent.
            if (idPacjenta <= 0)
            {
                Pacjent = new Patient(null, null);
                ViewBindingSource.DataSource = Pacjent;
            }
            else
            {
                getPacjent(idPacjenta);
            }

            // Runs for both new and loaded patients, before validateDataUbezpieczenia and before
            // rodzajePeselBindingSource gets its list.
            Pacjent.SetPeselNumerRodzaj();
            validateDataUbezpieczenia();

            // Lookup lists are attached only after ViewBindingSource already holds the patient.
            rodzajePeselBindingSource.DataSource = _rodzajePesel;
            nfzBindingSource.DataSource = SlownikKodNazwa.OddzialyNfz(true, false);
            uprawnieniaBindingSource.DataSource = SlownikKodNazwa.Uprawnienia(false);
            chorobyPrzewlekleBindingSource.DataSource = SlownikKodNazwa.ChorobyPrzewlekle(false);
            plecBindingSource.DataSource = Patient.PlecLista();
            ubezpieczonyWRekordBindingSource.DataSource = Patient.UbezpieczonyWLista();

            // The toolbar dock is visible only inside a tab page; under any other host it stays
            // hidden.
            standaloneBarDockControl1.Visible = Parent is XtraTabPage;

            // Called after Pacjent is set, so the title reflects the new or loaded patient.
            UstawNazweZakladki();

            //Tool Tip ikony losowego numeru karty 
            var item = new ToolTipItem();
            var tip = new SuperToolTip();
            item.Text = "Wygeneruj format i numer dla pierwszej karty klienta";

            if (_parametryProgramu.Karta_pacjenta_auto_bool)
                item.Text = "Wygeneruj format i numer dla bieżącej karty klienta";


            tip.Items.Add(item);

            // Assigns the tooltip to the first button of buttonEditNumerKarty, replacing any
            // tooltip that button had before.
            buttonEditNumerKarty.Properties.Buttons[0].SuperTip = tip;

            Progress = false;

            // DetailId keeps the requested id exactly as passed, so a new patient stores zero or a
            // negative value such as -1.
            DetailId = idPacjenta;
            // A new patient starts in edit mode and a loaded one starts outside it;
            // SetItemsEnableProperty enables Save and Cancel only in edit mode.
            InEdit = (idPacjenta <= 0);
            kodPokrewienstwaListBindingSource.DataSource = SickLeave.Listy.KodyPokrewienstwa();

            patienListBindingSource.DataSource = Patient.Pacjenci(true);

            // Null guardian ids count as zero. Example: Opiekun1Id null with Opiekun2Id 0 leaves
            // the group collapsed, while Opiekun1Id null with Opiekun2Id 7 expands it.
            layoutControlGroupOpiekunowie.Expanded = (Pacjent.Opiekun1Id ?? 0) != 0 || (Pacjent.Opiekun2Id ?? 0) != 0;

            // PatientId receives the same value as DetailId, so it is also zero or negative for a
            // new patient.
            PatientId = idPacjenta;
        }

        /// <summary>
        /// Handles the Click event of the buttonSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The click handler forwards to ButtonSaveClick, which is public and therefore can
            // also be called from outside the view.
            ButtonSaveClick();
        }

        public void ButtonSaveClick()
        {
            // Save sets _saved, and the dialog check below reads that value, so Save must run
            // first.
            Save();

            
            // Only when hosted in an XtraForm, that is opened as a dialog, is DialogResult set, and
            // only after a successful save; otherwise the dialog stays open with the errors shown.
            // In a tab this method just saves.
            var okno = Parent as XtraForm;
            if (okno != null && _saved) okno.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The click handler forwards to the public ButtonCancelClick, which gives the same
            // path to callers outside the view.
            ButtonCancelClick();
        }

        public void ButtonCancelClick()
        {
            // Cancel runs first, so a new patient's tab is removed or a stored patient is reloaded
            // before any dialog result is set.
            Cancel();
            var okno = Parent as XtraForm;
            // Unlike saving, a dialog host always receives DialogResult.Cancel here; setting
            // DialogResult on a modally shown form closes it.
            if (okno != null) okno.DialogResult = DialogResult.Cancel;
        }
    }
}
