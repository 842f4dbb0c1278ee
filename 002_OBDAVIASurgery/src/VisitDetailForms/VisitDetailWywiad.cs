/*
 * Hosts the patient history section of a visit detail: eight memo tabs bound to the history text
 * properties of a Visit_Detail, plus a print checkbox, a priority spinner and a "Teksty" button.
 * The constructor binds the visit detail, fills the name dictionary combo and calls
 * changeTextControl. changeTextControl puts either the tab control or, with an Optimum licence and
 * a data set value, a UserDataObjectControl into opisPanelControl. The "Teksty" button fetches a
 * stored text and either appends it to the selected tab's property or swaps in a data set view.
 * Tab headers turn bold whenever their text is non-empty, both on load and while typing.
 */
namespace OBDAVIA.Surgery.VisitDetailForms
{
    using BusinessObjects;
    using Common.UserData;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTab;
    using static Common.Licencja;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VisitDetailWywiad : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the last value passed to changeTextControl or built by a Teksty lookup, including
        /// null. While it is non-null, the next Teksty click only clears it instead of running a
        /// lookup.
        /// </summary>
        private ClientDataSetValue _clientDataSetValue;
        /// <summary>
        /// Created only in the licensed branch of changeTextControl and null until that branch
        /// first runs.
        /// </summary>
        private UserDataObjectControl _userDataObjectControl;
        private Visit_Detail _visitDetail;
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.MemoEdit przebyteChorobyMemoEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Feeds every bound editor (the eight memos, comboBoxNazwa, the print checkbox and the
        /// priority spinner) from the current Visit_Detail.
        /// </summary>
        private BindingSource visitDetailBindingSource;
        /// <summary>
        /// Its data source is replaced in the constructor with the list of history types.
        /// </summary>
        private BindingSource typyWywiadowBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNazwa;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTeksty;
        private DevExpress.XtraEditors.CheckEdit checkEditWydrukDlaPacjenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private BindingSource kodNazwaBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        /// <summary>
        /// Its caption font is restyled by spinEdit1_EditValueChanged to reflect the chosen
        /// priority.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriorytet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit inneMemoEdit;
        private DevExpress.XtraEditors.MemoEdit obciazaniaDziedziczneMemoEdit;
        private DevExpress.XtraEditors.MemoEdit uczuleniaMemoEdit;
        private DevExpress.XtraEditors.MemoEdit szczecpianiaIPodaneSurowiceMemoEdit;
        private DevExpress.XtraEditors.MemoEdit zabiegiOperacyjneMemoEdit;
        private DevExpress.XtraEditors.MemoEdit hospitalizacjeMemoEdit;
        private DevExpress.XtraEditors.MemoEdit chorobyPrzewlekleMemoEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Holds exactly one child at a time: either opisTabControl or the UserDataObjectControl,
        /// as chosen by changeTextControl.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl opisPanelControl;
        private DevExpress.XtraTab.XtraTabControl opisTabControl;
        private DevExpress.XtraTab.XtraTabPage przebyteChorobyXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage chorobyPrzewlekleXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage hospitalizacjeXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage zabiegiOperacyjneXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage szczepieniaXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage uczuleniaXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage obciazeniaDziedziczneXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage inneXtraTabPage;
        /// <summary>
        /// Holds the "Inne" label and comboBoxNazwa and is made invisible by InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl innePanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

        /// <summary>
        /// Returns the field as last set, so callers must expect null when no data set view is
        /// active.
        /// </summary>
        public OBDAVIA.Surgery.BusinessObjects.ClientDataSetValue ClientDataSetValue
        {
            get
            {
                return this._clientDataSetValue;
            }
        }

        /// <summary>
        /// Stays null unless changeTextControl has taken the licensed branch at least once.
        /// </summary>
        public OBDAVIA.Surgery.Common.UserData.UserDataObjectControl UserDataObjectControl
        {
            get
            {
                return this._userDataObjectControl;
            }
        }

        /// <summary>
        /// Setting it points visitDetailBindingSource at the new object, so all bound editors
        /// switch to that visit detail at once.
        /// </summary>
        public Visit_Detail VisitDetail
        {
            get
            {
                return this._visitDetail;
            }
            set
            {
                this._visitDetail = value;
                this.visitDetailBindingSource.DataSource = this._visitDetail;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later step uses designer-created
        /// fields. The combo is filled with the dictionary names for this visit detail's Typ_Id.
        /// DataSetValue is read only after FillClientDataSet has been called.
        /// </summary>
        public VisitDetailWywiad(Visit_Detail visitDetail)
        {
            this.InitializeComponent();
            this.VisitDetail = visitDetail;
            // Called after binding, so the Opis properties read by changeTabsText later hold
            // whatever this call loads.
            visitDetail.GetOpisyFromJson();
            this.typyWywiadowBindingSource.DataSource = IdNazwa.ListaTypowWywiadu();
            foreach (string str in DictText.ListaNazw(this._visitDetail.Typ_Id))
            {
                this.comboBoxNazwa.Properties.Items.Add(str);
            }
            this.layoutControl1.Dock = DockStyle.Fill;
            this._visitDetail.FillClientDataSet(null);
            this.changeTextControl(this._visitDetail.DataSetValue);
        }

        /// <summary>
        /// With an Optimum licence and a non-null value, it builds a UserDataObjectControl for the
        /// patient (PacjentId null becomes 0) and shows it in place of the tabs. Otherwise it
        /// restores the tab control and refreshes the tab header fonts. Either way, the value is
        /// kept in _clientDataSetValue.
        /// </summary>
        private void changeTextControl(ClientDataSetValue clientDataSetValue = null)
        {
            // Guards against calls made before InitializeComponent has created these controls.
            if ((this.opisPanelControl != null) && (this.opisTabControl != null))
            {
                // Removing every child first keeps the panel to a single visible editor, whichever
                // branch follows.
                this.opisPanelControl.Controls.Clear();
                if ((clientDataSetValue != null) && LicencjaUzytkownika.CzyOptimum)
                {
                    this._userDataObjectControl = new UserDataObjectControl(clientDataSetValue.DataSet.UserData, ClientDataSetValue.Wyszukaj.LastUserDataObject(this._visitDetail.Visit.PacjentId ?? 0L, clientDataSetValue.Kind));
                    // The memo kind is derived from Typ_Id, and the resulting UserDataObject is
                    // what the new control then displays.
                    clientDataSetValue.SetUserDataObject(null, 0L, MemoKind.VisitDetailType2MemoKindENum(this._visitDetail.Typ_Id, ""));
                    this._userDataObjectControl.UserDataObject = clientDataSetValue.UserDataObject;
                    // Detaches the tab control so it has no parent while the user-data control is
                    // shown. simpleButtonTeksty_Click tests this parent to decide whether a tab is
                    // selected.
                    this.opisTabControl.Parent = null;
                    this.opisPanelControl.Controls.Add(this._userDataObjectControl);
                    this._userDataObjectControl.Dock = DockStyle.Fill;
                }
                else
                {
                    this.opisPanelControl.Controls.Add(this.opisTabControl);
                    this.opisPanelControl.Dock = DockStyle.Fill;
                    this.changeTabsText();
                }
                // Stored even when the tab branch ran, so a non-null value does not by itself mean
                // the data set view is on screen.
                this._clientDataSetValue = clientDataSetValue;
            }
        }

        /// <summary>
        /// Processes the tabs in their display order. Each tab with text is bolded, and the first
        /// non-empty one is selected. If every text is empty, the selection set by the designer
        /// (the first tab) is kept.
        /// </summary>
        private void changeTabsText()
        {
            bool wybranoZakladke = false;
            this.setTabHeaderFont(this._visitDetail.OpisWywiadPrzebyteChoroby, this.przebyteChorobyXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadPrzebyteChoroby))
            {
                this.opisTabControl.SelectedTabPage = this.przebyteChorobyXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadChorobyPrzewlekle, this.chorobyPrzewlekleXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadChorobyPrzewlekle))
            {
                this.opisTabControl.SelectedTabPage = this.chorobyPrzewlekleXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadHospitalizacje, this.hospitalizacjeXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadHospitalizacje))
            {
                this.opisTabControl.SelectedTabPage = this.hospitalizacjeXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadZabiegiOperacyjne, this.zabiegiOperacyjneXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadZabiegiOperacyjne))
            {
                this.opisTabControl.SelectedTabPage = this.zabiegiOperacyjneXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadSzczepieniaIPodaneSurowice, this.szczepieniaXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadSzczepieniaIPodaneSurowice))
            {
                this.opisTabControl.SelectedTabPage = this.szczepieniaXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadUczulenia, this.uczuleniaXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadUczulenia))
            {
                this.opisTabControl.SelectedTabPage = this.uczuleniaXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadObciazeniaDziedziczne, this.obciazeniaDziedziczneXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadObciazeniaDziedziczne))
            {
                this.opisTabControl.SelectedTabPage = this.obciazeniaDziedziczneXtraTabPage;
                wybranoZakladke = true;
            }
            this.setTabHeaderFont(this._visitDetail.OpisWywiadInne, this.inneXtraTabPage);
            if (!wybranoZakladke && !string.IsNullOrEmpty(this._visitDetail.OpisWywiadInne))
            {
                this.opisTabControl.SelectedTabPage = this.inneXtraTabPage;
                wybranoZakladke = true;
            }
        }

        /// <summary>
        /// Button index 1 is the OK button (add) and index 2 is the Delete button (remove),
        /// matching the order in which InitializeComponent adds them. Index 0, the dropdown, is
        /// ignored. Entries are keyed by this visit detail's Typ_Id.
        /// </summary>
        private void comboBoxEdit3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                ComboBoxEdit edit = sender as ComboBoxEdit;
                // Whitespace-only text is rejected, but when text is accepted the untrimmed
                // edit.Text is what gets stored.
                if (((edit != null) && !string.IsNullOrEmpty(edit.Text.Trim())) && (MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    // A false result is reported as a duplicate, and in that case the combo list
                    // is left unchanged.
                    if (DictText.DodajNazwe(this.VisitDetail.Typ_Id, edit.Text, null))
                    {
                        edit.Properties.Items.Add(edit.Text);
                        MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                ComboBoxEdit edit = sender as ComboBoxEdit;
                if (((edit != null) && !string.IsNullOrEmpty(edit.Text.Trim())) && (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    if (DictText.UsunNazwe(this.VisitDetail.Typ_Id, edit.Text, null))
                    {
                        edit.Properties.Items.Remove(edit.Text);
                        MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// A click while _clientDataSetValue is set only clears that field; the next click performs
        /// the lookup. The lookup uses the text code Opis and typWywiadu 0 unless the tab view is
        /// showing and a numbered tab is selected.
        /// </summary>
        private void simpleButtonTeksty_Click(object sender, EventArgs e)
        {
            if (this._clientDataSetValue != null)
            {
                this._clientDataSetValue = null;
            }
            else
            {
                string kodTekstu = BusinessObjects.Consts.RodzajeTekstow.Opis;
                int typWywiadu = 0;
                // The parent check is false while the user-data control replaces the tabs, so in
                // that case no tab decides the code.
                if ((this.opisTabControl.Parent == this.opisPanelControl) && ((this.opisTabControl.SelectedTabPage != null) && (this.opisTabControl.SelectedTabPage.Tag is string)))
                {
                    string tag = (string) this.opisTabControl.SelectedTabPage.Tag;
                    // Example: the "Hospitalizacje" tab has tag "3", so the text code becomes
                    // "TYPW3" and typWywiadu is 3. With tag "99", typWywiadu is still 99 after
                    // parsing, but the code stays Opis.
                    if (!string.IsNullOrEmpty(tag) && (int.TryParse(tag, out typWywiadu) && (typWywiadu < (int)BusinessObjects.Visit_Detail.TypWywiadu.Inne)))
                    {
                        kodTekstu = "TYPW" + tag;
                    }
                }
                object wynik = null;
                // The result can be a non-empty string, which is appended to a tab, or something
                // else, such as a ClientDataSet, which is shown through changeTextControl.
                if (Find.MemoTextFind.PobierzTekst(this._visitDetail.Typ_Id, kodTekstu, out wynik) && (wynik != null))
                {
                    string tekst = wynik as string;
                    if (!string.IsNullOrEmpty(tekst))
                    {
                        MemoEdit memoEdit = null;
                        // typWywiadu is 0 when no tab applied or the tag failed to parse. Together
                        // with tag 99, that case falls to default and writes to OpisWywiadInne.
                        switch (((BusinessObjects.Visit_Detail.TypWywiadu) typWywiadu))
                        {
                            case BusinessObjects.Visit_Detail.TypWywiadu.PrzebyteChoroby:
                                memoEdit = this.przebyteChorobyMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadPrzebyteChoroby = tekst;
                                }
                                else
                                {
                                    // The new text is joined to the editor's current text, which
                                    // may include unsaved typing. For example, "astma" plus
                                    // "cukrzyca" gives "astma cukrzyca".
                                    this.VisitDetail.OpisWywiadPrzebyteChoroby = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.ChorobyPrzewlekle:
                                memoEdit = this.chorobyPrzewlekleMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadChorobyPrzewlekle = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadChorobyPrzewlekle = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.Hospitalizacje:
                                memoEdit = this.hospitalizacjeMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadHospitalizacje = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadHospitalizacje = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.ZabiegiOperacyjne:
                                memoEdit = this.zabiegiOperacyjneMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadZabiegiOperacyjne = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadZabiegiOperacyjne = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.SzczepieniaIPodaneSurowice:
                                memoEdit = this.szczecpianiaIPodaneSurowiceMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadSzczepieniaIPodaneSurowice = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadSzczepieniaIPodaneSurowice = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.Uczulenia:
                                memoEdit = this.uczuleniaMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadUczulenia = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadUczulenia = memoEdit.Text + " " + tekst;
                                }
                                break;

                            case BusinessObjects.Visit_Detail.TypWywiadu.ObciazeniaDziedziczne:
                                memoEdit = this.obciazaniaDziedziczneMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadObciazeniaDziedziczne = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadObciazeniaDziedziczne = memoEdit.Text + " " + tekst;
                                }
                                break;

                            default:
                                memoEdit = this.inneMemoEdit;
                                if (string.IsNullOrEmpty(memoEdit.Text))
                                {
                                    this.VisitDetail.OpisWywiadInne = tekst;
                                }
                                else
                                {
                                    this.VisitDetail.OpisWywiadInne = memoEdit.Text + " " + tekst;
                                }
                                break;
                        }
                        // Writes go straight to the Visit_Detail, so the bound memos show the new
                        // text only after this refresh.
                        this.visitDetailBindingSource.ResetCurrentItem();
                    }
                    else
                    {
                        // Reached when the result is not a non-empty string. A ClientDataSet is
                        // wrapped in a new value of this kind; anything else leaves the field
                        // null, so changeTextControl rebuilds the tab view.
                        string kind = MemoKind.VisitDetailType2MemoKindENum(this._visitDetail.Typ_Id, "");
                        if (wynik is OBDAVIA.Surgery.BusinessObjects.ClientDataSet)
                        {
                            this._clientDataSetValue = ClientDataSetValue.NewClientDataSetValue(wynik as OBDAVIA.Surgery.BusinessObjects.ClientDataSet, 0L, kind);
                            this._clientDataSetValue.Kind = kind;
                        }
                        this.changeTextControl(this._clientDataSetValue);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove flow as comboBoxEdit3_Properties_ButtonClick, but the dictionary key
        /// is fixed to Visit_Detail.Typ.Wywiad instead of this visit detail's Typ_Id.
        /// </summary>
        private void comboBoxEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                ComboBoxEdit edit = sender as ComboBoxEdit;
                if (((edit != null) && !string.IsNullOrEmpty(edit.Text.Trim())) && (MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    if (DictText.DodajNazwe(OBDAVIA.Surgery.BusinessObjects.Visit_Detail.Typ.Wywiad, edit.Text, null))
                    {
                        edit.Properties.Items.Add(edit.Text);
                        MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                ComboBoxEdit edit = sender as ComboBoxEdit;
                if (((edit != null) && !string.IsNullOrEmpty(edit.Text.Trim())) && (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    if (DictText.UsunNazwe(OBDAVIA.Surgery.BusinessObjects.Visit_Detail.Typ.Wywiad, edit.Text, null))
                    {
                        edit.Properties.Items.Remove(edit.Text);
                        MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                LookUpEdit edit = (LookUpEdit) sender;
            }
        }

        /// <summary>
        /// Maps the bound WywiadPriorytet value to the caption style: 1 gives 12 pt bold, 2 gives
        /// 12 pt regular, and 3 gives 10 pt. Any other value leaves the font as it was. The
        /// designer limits the spinner to values 1 to 3.
        /// </summary>
        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                SpinEdit edit = (SpinEdit) sender;
                if (edit != null)
                {
                    if (edit.Value == 1M)
                    {
                        this.layoutControlItemPriorytet.AppearanceItemCaption.Font = new Font(this.layoutControlItemPriorytet.AppearanceItemCaption.Font.FontFamily, 12f, FontStyle.Bold);
                    }
                    if (edit.Value == 2M)
                    {
                        this.layoutControlItemPriorytet.AppearanceItemCaption.Font = new Font(this.layoutControlItemPriorytet.AppearanceItemCaption.Font.FontFamily, 12f);
                    }
                    if (edit.Value == 3M)
                    {
                        this.layoutControlItemPriorytet.AppearanceItemCaption.Font = new Font(this.layoutControlItemPriorytet.AppearanceItemCaption.Font.FontFamily, 10f);
                    }
                }
            }
        }

        private void lookUpEdit2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Takes the value as object because it receives EditValueChanging's NewValue. Anything
        /// other than a non-empty string counts as empty.
        /// </summary>
        private void setTabHeaderFont(object newValue, XtraTabPage tabPage)
        {
            if (tabPage != null)
            {
                string tekst = newValue as string;
                if (!string.IsNullOrEmpty(tekst))
                {
                    // Derives a bold copy of the header's current font, so the family and size
                    // stay the same.
                    tabPage.Appearance.Header.Font = new Font(tabPage.Appearance.Header.Font, FontStyle.Bold);
                }
                else
                {
                    // Turning UseFont off lets the header fall back to its default font, undoing
                    // an earlier bold.
                    tabPage.Appearance.Header.Options.UseFont = false;
                }
            }
        }

        /// <summary>
        /// These handlers use the pending value, so a header turns bold or plain while the user
        /// types, before the binding writes the text back.
        /// </summary>
        private void memoEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.przebyteChorobyXtraTabPage);
        }

        private void memoEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.chorobyPrzewlekleXtraTabPage);
        }

        private void memoEdit3_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.hospitalizacjeXtraTabPage);
        }

        private void memoEdit4_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.zabiegiOperacyjneXtraTabPage);
        }

        private void memoEdit5_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.szczepieniaXtraTabPage);
        }

        private void memoEdit6_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.uczuleniaXtraTabPage);
        }

        private void memoEdit7_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.obciazeniaDziedziczneXtraTabPage);
        }

        private void memoEdit8_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.setTabHeaderFont(e.NewValue, this.inneXtraTabPage);
        }

        private void memoEdit1_TextChanged(object sender, EventArgs e)
        {
        }

        private void opisTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the spell checker over this whole control once, when it loads.
        /// </summary>
        private void VisitDetailWywiad_Load(object sender, EventArgs e)
        {
            ObdaviaSpellChecker.Instance.CheckControl(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this binds each memo to its Opis property and tags the tabs "1" to
        /// "7" and "99"; simpleButtonTeksty_Click parses these tags. The checkbox stores "T" or "N"
        /// in WydrukDlaPacjenta. The spinner is bound to WywiadPriorytet with a range of 1 to 3.
        /// innePanelControl starts hidden, and three layout groups are kept only as hidden items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VisitDetailWywiad));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.opisPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.opisTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.przebyteChorobyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przebyteChorobyMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.visitDetailBindingSource = new BindingSource(this.components);
            this.chorobyPrzewlekleXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.chorobyPrzewlekleMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.hospitalizacjeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.hospitalizacjeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.zabiegiOperacyjneXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zabiegiOperacyjneMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.szczepieniaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.szczecpianiaIPodaneSurowiceMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.uczuleniaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.uczuleniaMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.obciazeniaDziedziczneXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.obciazaniaDziedziczneMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.inneXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.inneMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.innePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNazwa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonTeksty = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditWydrukDlaPacjenta = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPriorytet = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodNazwaBindingSource = new BindingSource(this.components);
            this.typyWywiadowBindingSource = new BindingSource(this.components);
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.opisPanelControl.BeginInit();
            this.opisPanelControl.SuspendLayout();
            this.opisTabControl.BeginInit();
            this.opisTabControl.SuspendLayout();
            this.przebyteChorobyXtraTabPage.SuspendLayout();
            this.przebyteChorobyMemoEdit.Properties.BeginInit();
            ((ISupportInitialize) this.visitDetailBindingSource).BeginInit();
            this.chorobyPrzewlekleXtraTabPage.SuspendLayout();
            this.chorobyPrzewlekleMemoEdit.Properties.BeginInit();
            this.hospitalizacjeXtraTabPage.SuspendLayout();
            this.hospitalizacjeMemoEdit.Properties.BeginInit();
            this.zabiegiOperacyjneXtraTabPage.SuspendLayout();
            this.zabiegiOperacyjneMemoEdit.Properties.BeginInit();
            this.szczepieniaXtraTabPage.SuspendLayout();
            this.szczecpianiaIPodaneSurowiceMemoEdit.Properties.BeginInit();
            this.uczuleniaXtraTabPage.SuspendLayout();
            this.uczuleniaMemoEdit.Properties.BeginInit();
            this.obciazeniaDziedziczneXtraTabPage.SuspendLayout();
            this.obciazaniaDziedziczneMemoEdit.Properties.BeginInit();
            this.inneXtraTabPage.SuspendLayout();
            this.inneMemoEdit.Properties.BeginInit();
            this.innePanelControl.BeginInit();
            this.innePanelControl.SuspendLayout();
            this.comboBoxNazwa.Properties.BeginInit();
            this.checkEditWydrukDlaPacjenta.Properties.BeginInit();
            this.spinEdit1.Properties.BeginInit();
            this.layoutControlGroup3.BeginInit();
            this.layoutControlGroup12.BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.layoutControlItemPriorytet.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem12.BeginInit();
            ((ISupportInitialize) this.kodNazwaBindingSource).BeginInit();
            ((ISupportInitialize) this.typyWywiadowBindingSource).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Appearance.Control.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.layoutControl1.Appearance.Control.Options.UseFont = true;
            this.layoutControl1.Appearance.ControlDropDown.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.layoutControl1.Appearance.ControlDropDown.Options.UseFont = true;
            this.layoutControl1.Controls.Add(this.opisPanelControl);
            this.layoutControl1.Controls.Add(this.simpleButtonTeksty);
            this.layoutControl1.Controls.Add(this.checkEditWydrukDlaPacjenta);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { this.layoutControlGroup3, this.layoutControlGroup12, this.layoutControlGroup2 });
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(694, 201, 508, 631));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(883, 479);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.opisPanelControl.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.opisPanelControl.Appearance.Options.UseFont = true;
            this.opisPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opisPanelControl.Controls.Add(this.opisTabControl);
            this.opisPanelControl.Location = new Point(12, 38);
            this.opisPanelControl.Name = "opisPanelControl";
            this.opisPanelControl.Size = new Size(859, 429);
            this.opisPanelControl.TabIndex = 22;
            this.opisTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opisTabControl.Dock = DockStyle.Fill;
            this.opisTabControl.Location = new Point(0, 0);
            this.opisTabControl.Name = "opisTabControl";
            this.opisTabControl.SelectedTabPage = this.przebyteChorobyXtraTabPage;
            this.opisTabControl.Size = new Size(859, 429);
            this.opisTabControl.TabIndex = 21;
            this.opisTabControl.TabPages.AddRange(new XtraTabPage[] { this.przebyteChorobyXtraTabPage, this.chorobyPrzewlekleXtraTabPage, this.hospitalizacjeXtraTabPage, this.zabiegiOperacyjneXtraTabPage, this.szczepieniaXtraTabPage, this.uczuleniaXtraTabPage, this.obciazeniaDziedziczneXtraTabPage, this.inneXtraTabPage });
            this.opisTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.opisTabControl_SelectedPageChanged);
            this.przebyteChorobyXtraTabPage.Controls.Add(this.przebyteChorobyMemoEdit);
            this.przebyteChorobyXtraTabPage.Name = "przebyteChorobyXtraTabPage";
            this.przebyteChorobyXtraTabPage.Size = new Size(857, 404);
            this.przebyteChorobyXtraTabPage.Tag = "1";
            this.przebyteChorobyXtraTabPage.Text = "Przebyte choroby";
            this.przebyteChorobyMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadPrzebyteChoroby", true));
            this.przebyteChorobyMemoEdit.Dock = DockStyle.Fill;
            this.przebyteChorobyMemoEdit.Location = new Point(0, 0);
            this.przebyteChorobyMemoEdit.Name = "przebyteChorobyMemoEdit";
            this.przebyteChorobyMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.przebyteChorobyMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.przebyteChorobyMemoEdit.Size = new Size(857, 404);
            toolTipItem1.Text = "Tekst opisujący badanie podmiotowe";
            toolTipTitleItem1.Text = "Można wprowadzić kilka wpisów na temat danego rodzaju badania podmiotowego";
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.przebyteChorobyMemoEdit.SuperTip = superToolTip1;
            this.przebyteChorobyMemoEdit.TabIndex = 9;
            this.przebyteChorobyMemoEdit.UseOptimizedRendering = true;
            this.przebyteChorobyMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit1_EditValueChanging);
            this.przebyteChorobyMemoEdit.TextChanged += new EventHandler(this.memoEdit1_TextChanged);
            this.visitDetailBindingSource.DataSource = typeof(Visit_Detail);
            this.chorobyPrzewlekleXtraTabPage.Controls.Add(this.chorobyPrzewlekleMemoEdit);
            this.chorobyPrzewlekleXtraTabPage.Name = "chorobyPrzewlekleXtraTabPage";
            this.chorobyPrzewlekleXtraTabPage.Size = new Size(857, 404);
            this.chorobyPrzewlekleXtraTabPage.Tag = "2";
            this.chorobyPrzewlekleXtraTabPage.Text = "Choroby przewlekłe";
            this.chorobyPrzewlekleMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadChorobyPrzewlekle", true));
            this.chorobyPrzewlekleMemoEdit.Dock = DockStyle.Fill;
            this.chorobyPrzewlekleMemoEdit.Location = new Point(0, 0);
            this.chorobyPrzewlekleMemoEdit.Name = "chorobyPrzewlekleMemoEdit";
            this.chorobyPrzewlekleMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.chorobyPrzewlekleMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.chorobyPrzewlekleMemoEdit.Size = new Size(857, 404);
            this.chorobyPrzewlekleMemoEdit.TabIndex = 14;
            this.chorobyPrzewlekleMemoEdit.UseOptimizedRendering = true;
            this.chorobyPrzewlekleMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit2_EditValueChanging);
            this.hospitalizacjeXtraTabPage.Controls.Add(this.hospitalizacjeMemoEdit);
            this.hospitalizacjeXtraTabPage.Name = "hospitalizacjeXtraTabPage";
            this.hospitalizacjeXtraTabPage.Size = new Size(857, 404);
            this.hospitalizacjeXtraTabPage.Tag = "3";
            this.hospitalizacjeXtraTabPage.Text = "Hospitalizacje";
            this.hospitalizacjeMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadHospitalizacje", true));
            this.hospitalizacjeMemoEdit.Dock = DockStyle.Fill;
            this.hospitalizacjeMemoEdit.Location = new Point(0, 0);
            this.hospitalizacjeMemoEdit.Name = "hospitalizacjeMemoEdit";
            this.hospitalizacjeMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.hospitalizacjeMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.hospitalizacjeMemoEdit.Size = new Size(857, 404);
            this.hospitalizacjeMemoEdit.TabIndex = 15;
            this.hospitalizacjeMemoEdit.UseOptimizedRendering = true;
            this.hospitalizacjeMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit3_EditValueChanging);
            this.zabiegiOperacyjneXtraTabPage.Controls.Add(this.zabiegiOperacyjneMemoEdit);
            this.zabiegiOperacyjneXtraTabPage.Name = "zabiegiOperacyjneXtraTabPage";
            this.zabiegiOperacyjneXtraTabPage.Size = new Size(857, 404);
            this.zabiegiOperacyjneXtraTabPage.Tag = "4";
            this.zabiegiOperacyjneXtraTabPage.Text = "Zabiegi operacyjne";
            this.zabiegiOperacyjneMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadZabiegiOperacyjne", true));
            this.zabiegiOperacyjneMemoEdit.Dock = DockStyle.Fill;
            this.zabiegiOperacyjneMemoEdit.Location = new Point(0, 0);
            this.zabiegiOperacyjneMemoEdit.Name = "zabiegiOperacyjneMemoEdit";
            this.zabiegiOperacyjneMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.zabiegiOperacyjneMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.zabiegiOperacyjneMemoEdit.Size = new Size(857, 404);
            this.zabiegiOperacyjneMemoEdit.TabIndex = 16;
            this.zabiegiOperacyjneMemoEdit.UseOptimizedRendering = true;
            this.zabiegiOperacyjneMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit4_EditValueChanging);
            this.szczepieniaXtraTabPage.Controls.Add(this.szczecpianiaIPodaneSurowiceMemoEdit);
            this.szczepieniaXtraTabPage.Name = "szczepieniaXtraTabPage";
            this.szczepieniaXtraTabPage.Size = new Size(857, 404);
            this.szczepieniaXtraTabPage.Tag = "5";
            this.szczepieniaXtraTabPage.Text = "Szczepienia i podane surowice";
            this.szczecpianiaIPodaneSurowiceMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadSzczepieniaIPodaneSurowice", true));
            this.szczecpianiaIPodaneSurowiceMemoEdit.Dock = DockStyle.Fill;
            this.szczecpianiaIPodaneSurowiceMemoEdit.Location = new Point(0, 0);
            this.szczecpianiaIPodaneSurowiceMemoEdit.Name = "szczecpianiaIPodaneSurowiceMemoEdit";
            this.szczecpianiaIPodaneSurowiceMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.szczecpianiaIPodaneSurowiceMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.szczecpianiaIPodaneSurowiceMemoEdit.Size = new Size(857, 404);
            this.szczecpianiaIPodaneSurowiceMemoEdit.TabIndex = 17;
            this.szczecpianiaIPodaneSurowiceMemoEdit.UseOptimizedRendering = true;
            this.szczecpianiaIPodaneSurowiceMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit5_EditValueChanging);
            this.uczuleniaXtraTabPage.Controls.Add(this.uczuleniaMemoEdit);
            this.uczuleniaXtraTabPage.Name = "uczuleniaXtraTabPage";
            this.uczuleniaXtraTabPage.Size = new Size(857, 404);
            this.uczuleniaXtraTabPage.Tag = "6";
            this.uczuleniaXtraTabPage.Text = "Uczulenia";
            this.uczuleniaMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadUczulenia", true));
            this.uczuleniaMemoEdit.Dock = DockStyle.Fill;
            this.uczuleniaMemoEdit.Location = new Point(0, 0);
            this.uczuleniaMemoEdit.Name = "uczuleniaMemoEdit";
            this.uczuleniaMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.uczuleniaMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.uczuleniaMemoEdit.Size = new Size(857, 404);
            this.uczuleniaMemoEdit.TabIndex = 18;
            this.uczuleniaMemoEdit.UseOptimizedRendering = true;
            this.uczuleniaMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit6_EditValueChanging);
            this.obciazeniaDziedziczneXtraTabPage.Controls.Add(this.obciazaniaDziedziczneMemoEdit);
            this.obciazeniaDziedziczneXtraTabPage.Name = "obciazeniaDziedziczneXtraTabPage";
            this.obciazeniaDziedziczneXtraTabPage.Size = new Size(857, 404);
            this.obciazeniaDziedziczneXtraTabPage.Tag = "7";
            this.obciazeniaDziedziczneXtraTabPage.Text = "Obciążenia dziedziczne";
            this.obciazaniaDziedziczneMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadObciazeniaDziedziczne", true));
            this.obciazaniaDziedziczneMemoEdit.Dock = DockStyle.Fill;
            this.obciazaniaDziedziczneMemoEdit.Location = new Point(0, 0);
            this.obciazaniaDziedziczneMemoEdit.Name = "obciazaniaDziedziczneMemoEdit";
            this.obciazaniaDziedziczneMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.obciazaniaDziedziczneMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.obciazaniaDziedziczneMemoEdit.Size = new Size(857, 404);
            this.obciazaniaDziedziczneMemoEdit.TabIndex = 19;
            this.obciazaniaDziedziczneMemoEdit.UseOptimizedRendering = true;
            this.obciazaniaDziedziczneMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit7_EditValueChanging);
            this.inneXtraTabPage.Controls.Add(this.inneMemoEdit);
            this.inneXtraTabPage.Controls.Add(this.innePanelControl);
            this.inneXtraTabPage.Name = "inneXtraTabPage";
            this.inneXtraTabPage.Size = new Size(857, 404);
            this.inneXtraTabPage.Tag = "99";
            this.inneXtraTabPage.Text = "Inne";
            this.inneMemoEdit.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "OpisWywiadInne", true));
            this.inneMemoEdit.Dock = DockStyle.Fill;
            this.inneMemoEdit.Location = new Point(0, 32);
            this.inneMemoEdit.Name = "inneMemoEdit";
            this.inneMemoEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.inneMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.inneMemoEdit.Size = new Size(857, 372);
            this.inneMemoEdit.TabIndex = 20;
            this.inneMemoEdit.UseOptimizedRendering = true;
            this.inneMemoEdit.EditValueChanging += new ChangingEventHandler(this.memoEdit8_EditValueChanging);
            this.innePanelControl.Controls.Add(this.labelControl1);
            this.innePanelControl.Controls.Add(this.comboBoxNazwa);
            this.innePanelControl.Dock = DockStyle.Top;
            this.innePanelControl.Location = new Point(0, 0);
            this.innePanelControl.Name = "innePanelControl";
            this.innePanelControl.Size = new Size(857, 32);
            this.innePanelControl.TabIndex = 21;
            this.innePanelControl.Visible = false;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.labelControl1.Location = new Point(5, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(25, 16);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Inne";
            this.comboBoxNazwa.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Nazwa", true));
            this.comboBoxNazwa.Location = new Point(35, 5);
            this.comboBoxNazwa.Name = "comboBoxNazwa";
            this.comboBoxNazwa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", 18, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearance, "", null, null, true), new EditorButton(ButtonPredefines.OK, "", 18, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true), new EditorButton(ButtonPredefines.Delete, "", 18, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true) });
            this.comboBoxNazwa.Properties.ButtonClick += new ButtonPressedEventHandler(this.comboBoxEdit3_Properties_ButtonClick);
            this.comboBoxNazwa.Size = new Size(367, 20);
            this.comboBoxNazwa.TabIndex = 11;
            this.simpleButtonTeksty.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.simpleButtonTeksty.Appearance.Options.UseFont = true;
            this.simpleButtonTeksty.Image = (Image) resources.GetObject("simpleButtonTeksty.Image");
            this.simpleButtonTeksty.Location = new Point(12, 12);
            this.simpleButtonTeksty.Name = "simpleButtonTeksty";
            this.simpleButtonTeksty.Size = new Size(78, 22);
            this.simpleButtonTeksty.StyleController = this.layoutControl1;
            this.simpleButtonTeksty.TabIndex = 13;
            this.simpleButtonTeksty.Text = "Teksty";
            this.simpleButtonTeksty.Click += new EventHandler(this.simpleButtonTeksty_Click);
            this.checkEditWydrukDlaPacjenta.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "WydrukDlaPacjenta", true));
            this.checkEditWydrukDlaPacjenta.Location = new Point(477, 12);
            this.checkEditWydrukDlaPacjenta.Name = "checkEditWydrukDlaPacjenta";
            this.checkEditWydrukDlaPacjenta.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.checkEditWydrukDlaPacjenta.Properties.Appearance.Options.UseFont = true;
            this.checkEditWydrukDlaPacjenta.Properties.Caption = "Wydruk dla pacjenta";
            this.checkEditWydrukDlaPacjenta.Properties.ValueChecked = "T";
            this.checkEditWydrukDlaPacjenta.Properties.ValueUnchecked = "N";
            this.checkEditWydrukDlaPacjenta.Size = new Size(196, 20);
            this.checkEditWydrukDlaPacjenta.StyleController = this.layoutControl1;
            this.checkEditWydrukDlaPacjenta.TabIndex = 12;
            this.spinEdit1.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "WywiadPriorytet", true));
            this.spinEdit1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit1.Location = new Point(730, 12);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Plus, "", 18, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true) });
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Properties.MaxValue = 3M;
            this.spinEdit1.Properties.MinValue = 1M;
            this.spinEdit1.Properties.SpinStyle = SpinStyles.Vertical;
            this.spinEdit1.Properties.ValidateOnEnterKey = true;
            this.spinEdit1.Size = new Size(141, 22);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 5;
            this.spinEdit1.EditValueChanged += new EventHandler(this.spinEdit1_EditValueChanged);
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new Point(0, 255);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(559, 112);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.Location = new Point(0, 255);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new Size(559, 87);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            this.layoutControlGroup2.CustomizationFormText = "Opis";
            this.layoutControlGroup2.Location = new Point(0, 95);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(863, 364);
            this.layoutControlGroup2.Text = "Rodzaj wywiadu (badania podmiotowego)";
            this.layoutControlGroup1.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem8, this.layoutControlItem7, this.layoutControlItemPriorytet, this.emptySpaceItem1, this.layoutControlItem12 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(883, 479);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem8.Control = this.simpleButtonTeksty;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new Point(0, 0);
            this.layoutControlItem8.MaxSize = new Size(82, 26);
            this.layoutControlItem8.MinSize = new Size(82, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(82, 26);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem7.Control = this.checkEditWydrukDlaPacjenta;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(465, 0);
            this.layoutControlItem7.MaxSize = new Size(200, 26);
            this.layoutControlItem7.MinSize = new Size(200, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(200, 26);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItemPriorytet.Control = this.spinEdit1;
            this.layoutControlItemPriorytet.CustomizationFormText = "Priorytet";
            this.layoutControlItemPriorytet.Location = new Point(665, 0);
            this.layoutControlItemPriorytet.MaxSize = new Size(198, 26);
            this.layoutControlItemPriorytet.MinSize = new Size(198, 26);
            this.layoutControlItemPriorytet.Name = "layoutControlItemPriorytet";
            this.layoutControlItemPriorytet.Size = new Size(198, 26);
            this.layoutControlItemPriorytet.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItemPriorytet.Text = "Priorytet";
            this.layoutControlItemPriorytet.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemPriorytet.TextSize = new Size(48, 16);
            this.layoutControlItemPriorytet.TextToControlDistance = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(82, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(383, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem12.Control = this.opisPanelControl;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new Point(0, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(863, 433);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            this.kodNazwaBindingSource.DataSource = typeof(KodNazwa);
            this.typyWywiadowBindingSource.DataSource = typeof(IdNazwa);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.layoutControl1);
            base.Name = "VisitDetailWywiad";
            base.Size = new Size(883, 479);
            base.Load += new EventHandler(this.VisitDetailWywiad_Load);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.opisPanelControl.EndInit();
            this.opisPanelControl.ResumeLayout(false);
            this.opisTabControl.EndInit();
            this.opisTabControl.ResumeLayout(false);
            this.przebyteChorobyXtraTabPage.ResumeLayout(false);
            this.przebyteChorobyMemoEdit.Properties.EndInit();
            ((ISupportInitialize) this.visitDetailBindingSource).EndInit();
            this.chorobyPrzewlekleXtraTabPage.ResumeLayout(false);
            this.chorobyPrzewlekleMemoEdit.Properties.EndInit();
            this.hospitalizacjeXtraTabPage.ResumeLayout(false);
            this.hospitalizacjeMemoEdit.Properties.EndInit();
            this.zabiegiOperacyjneXtraTabPage.ResumeLayout(false);
            this.zabiegiOperacyjneMemoEdit.Properties.EndInit();
            this.szczepieniaXtraTabPage.ResumeLayout(false);
            this.szczecpianiaIPodaneSurowiceMemoEdit.Properties.EndInit();
            this.uczuleniaXtraTabPage.ResumeLayout(false);
            this.uczuleniaMemoEdit.Properties.EndInit();
            this.obciazeniaDziedziczneXtraTabPage.ResumeLayout(false);
            this.obciazaniaDziedziczneMemoEdit.Properties.EndInit();
            this.inneXtraTabPage.ResumeLayout(false);
            this.inneMemoEdit.Properties.EndInit();
            this.innePanelControl.EndInit();
            this.innePanelControl.ResumeLayout(false);
            this.innePanelControl.PerformLayout();
            this.comboBoxNazwa.Properties.EndInit();
            this.checkEditWydrukDlaPacjenta.Properties.EndInit();
            this.spinEdit1.Properties.EndInit();
            this.layoutControlGroup3.EndInit();
            this.layoutControlGroup12.EndInit();
            this.layoutControlGroup2.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem7.EndInit();
            this.layoutControlItemPriorytet.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem12.EndInit();
            ((ISupportInitialize) this.kodNazwaBindingSource).EndInit();
            ((ISupportInitialize) this.typyWywiadowBindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
