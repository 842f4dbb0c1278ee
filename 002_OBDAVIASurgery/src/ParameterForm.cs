/*
 * A settings dialog that binds its editors to the shared parameter object, the program owner, the
 * current doctor, the doctor's own parameters and visit-time list, and several dictionary lists.
 * The navigation links only switch the visible tab page and the group caption. OK saves the
 * parameters and then the doctor, applies the spell checker flag and the chosen skin, and closes
 * the form. Every close then runs the cancel path, which reloads both objects from storage. The
 * eWUŚ editors enable one another by branch and login type, and the folder button can move the
 * documents and database and restart the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Surgery.BusinessObjects.Utils;
using OBDAVIA.Surgery.Common;
using static OBDAVIA.Surgery.Common.Licencja;
using OBDAVIA.Surgery.Ewus;

namespace OBDAVIA.Surgery
{
    public partial class ParameterForm : XtraForm
    {
        /// <summary>
        /// The shared Parameter.Instance itself, so bound editors write straight into the live
        /// object until zapisz stores it or anuluj reloads it.
        /// </summary>
        private readonly Parameter _parametr;
        /// <summary>
        /// The shared current doctor, edited in place through three binding sources; for that
        /// reason anuluj refreshes it on every close.
        /// </summary>
        private readonly User _user;
        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private SimpleButton buttonCancel;
        private SimpleButton buttonOK;
        private BindingSource bindingSourceParameter;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
        private BindingSource rodzajFakturyBindingSource;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUzytkownik;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFaktury;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPozostale;
        private GroupControl groupControl;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageDaneUzytkownika;
        private GroupControl groupControl3;
        private TextEdit textEdit5;
        private LabelControl labelControl8;
        private TextEdit textEdit6;
        private LabelControl labelControl12;
        private TextEdit textEdit7;
        private LabelControl labelControl13;
        private TextEdit textEdit8;
        private LabelControl labelControl14;
        private GroupControl groupControl2;
        private TextEdit textEdit4;
        private LabelControl labelControl9;
        private TextEdit textEdit3;
        private LabelControl labelControl10;
        private TextEdit textEdit2;
        private LabelControl labelControl11;
        private TextEdit textEditNazwaUzytkownika;
        private LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage tabPageFaktury;
        private ComboBoxEdit comboBoxEditFormatNumeracji;
        private TextEdit textEdit9;
        private LabelControl labelControl1;
        private LabelControl labelControl5;
        private LookUpEdit lookUpEdit1;
        private TextEdit textEditWystawilFakture;
        private LabelControl labelControlFormatFakturRachunkow;
        private LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tabPagePozostale;
        private GroupControl groupControl4;
        private TextEdit textEdit10;
        private LabelControl labelControl3;
        private TextEdit textEdit11;
        private LabelControl labelControl15;
        private TextEdit textEdit12;
        private LabelControl labelControl16;
        private TextEdit textEdit13;
        private LabelControl labelControl17;
        private TextEdit textEdit14;
        private LabelControl labelControl18;
        private TextEdit textEdit15;
        private LabelControl labelControl19;
        private BindingSource bindingSourceProgramOwner;
        private TextEdit textEdit1;
        private LabelControl labelControl7;
        private LabelControl labelControl20;
        private TextEdit textEdit19;
        private BindingSource bindingSourceUser;
        private LabelControl labelControl23;
        private TextEdit textEdit18;
        private LabelControl labelControl22;
        private TextEdit textEdit17;
        private LabelControl labelControl21;
        private TextEdit textEdit20;
        private LabelControl labelControl24;
        private GroupControl groupControl1;
        private SpinEdit spinEditDlugoscWizyty;
        private LabelControl labelControl4;
        private BindingSource nfzBindingSource;
        private LookUpEdit lookUpEdit2;
        private CheckEdit checkEdit1;
        private DevExpress.XtraTab.XtraTabPage tabPageDane;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ButtonEdit dataFolderButtonEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraTab.XtraTabPage tabPageEwus;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private LookUpEdit lookUpEditEwusType;
        private TextEdit textEditEwusPassword;
        private TextEdit textEditEwusLogin;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEwusLogin;
        private LookUpEdit lookUpEditNFZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SimpleButton simpleButtonTestEwus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BindingSource ewusTypeBindingSource;
        private BindingSource bindingSource1;
        private TextEdit textEditIdSwd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl27;
        private SpinEdit spinEdit3;
        private LabelControl labelControl28;
        private TextEdit rodzajLicencjiTextEdit;
        private LabelControl labelControl29;
        private GroupControl groupControl5;
        private TextEdit textEdit16;
        private CheckEdit checkEditUzywajNumeruWizyty;
        private CheckEdit checkEditSpellCheckingActive;
        private CheckEdit checkEditExpandVisitProperties;
        private LabelControl labelControl30;
        private TextEdit textEditTelefonNaRecepte;
        private LabelControl labelControl31;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource userVisitTimeBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDayOfWeek;
        private DevExpress.XtraGrid.Columns.GridColumn colHourFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colMinuteFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colHourTo;
        private DevExpress.XtraGrid.Columns.GridColumn colMinuteTo;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private BindingSource bindingSourceUserParameters;
        private LabelControl labelControl25;
        private LookUpEdit lookUpEdit3;
        private BindingSource bindingSourcePodstawyZwolnieniaVAT;
        private LabelControl labelControlPodstawaPrawna;
        private ComboBoxEdit comboBoxEditSkin;
        private LabelControl labelControl26;
        private LabelControl labelControl32;

        public ParameterForm()
        {
            InitializeComponent();
            // The binding sources get their data before the tab is chosen and before
            // BindingContext is replaced below, so the editors bind once the new context is set.
            _parametr = Parameter.Instance;
            bindingSourceParameter.DataSource = _parametr;
            bindingSourceProgramOwner.DataSource = ProgramOwner.Instance;
            _user = User.CurrentDoctor;
            // The null-conditional leaves the text null, so the box shows nothing, when no web
            // client is configured.
            textEdit1.Text = CommonParams.WwwClient?.ClientId.ToString();
            
            bindingSourceUser.DataSource = _user;
            bindingSourceUserParameters.DataSource = _user.ParametryUzytkownika;
            userVisitTimeBindingSource.DataSource = _user.ParametryUzytkownika.UserVisitTimeList;
            rodzajFakturyBindingSource.DataSource = Parameter.RodzajFaktury.RodzajeFaktur();
            bindingSourcePodstawyZwolnieniaVAT.DataSource = SlownikKodNazwa.PodstawyVat(false);
            // Only branches whose Kod begins with "1" or "0" are offered. The lookup shows
            // KodNazwa but stores Kod, and enabledType and enabledIdSwd compare that stored code
            // against EwusLogin.IdOw01List.
            nfzBindingSource.DataSource = SlownikKodNazwa.OddzialyNfz(true, false).Where(o => o.Kod.StartsWith("1") || o.Kod.StartsWith("0")).ToList();
            lookUpEditNFZ.Properties.DisplayMember = "KodNazwa";
            lookUpEditNFZ.Properties.ValueMember = "Kod";

            // Called directly, with a null event argument, so the dialog opens on the user data
            // page with its caption already set.
            navBarItemUzytkownik_LinkClicked(navBarItemUzytkownik, null);
            // Only the folder part of the database path is shown; the folder is changed through
            // the button, not by typing.
            dataFolderButtonEdit.Text = Path.GetDirectoryName(ProgramConfig.DbFileName);
            ewusTypeBindingSource.DataSource = SlownikKodNazwa.EwusTypeList();
            rodzajLicencjiTextEdit.Text = LicencjaUzytkownika.NazwaRodzajuLicencji;
            // Fills the legal basis description once at start; after that
            // bindingSourceUserParameters_CurrentItemChanged keeps it in step with the selection.
            setPodstawaPrawnaOpis();
            // The bound values are loaded here, before the visit length handlers are attached, so
            // loading them is not taken for a change of the lengths.
            BindingContext = new BindingContext();
            spinEditDlugoscWizyty.EditValueChanged += spinEditDlugoscWizyty_ValueChanged;
            spinEdit3.EditValueChanged += spinEdit3_ValueChanged;
        }


        /// <summary>
        /// Saves the parameters first and then the doctor. A stored spell checker flag of null
        /// counts as on. ResetBindings(false) reloads the editors from the saved object without
        /// rebuilding the binding schema.
        /// </summary>
        private void zapisz()
        {
            _parametr.Zapisz();
            _user.Zapisz();
            ObdaviaSpellChecker.Instance.Active = _user.ParametryUzytkownika.SpellCheckerActive.HasValue ? _user.ParametryUzytkownika.SpellCheckerActive.GetValueOrDefault() : true;
            bindingSourceParameter.ResetBindings(false);
        }

        /// <summary>
        /// A parameter with Id 0 or below has no stored row to reload, so Anuluj is skipped for it.
        /// After a reload, ResetCurrentItem pushes the restored values back into the editors.
        /// </summary>
        private void anuluj()
        {
            if (_parametr.Id > 0)
            {
                _parametr.Anuluj();
                bindingSourceParameter.ResetCurrentItem();
            }
            // The doctor is read back too, so the shared current doctor drops unsaved edits.
            _user.RefreshData();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog, which raises FormClosed and so runs
        /// anuluj. Because zapisz has already stored everything, that reload only reads back what
        /// was just saved.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            zapisz();
            DialogResult = DialogResult.OK;
            // The skin is applied after saving, from the doctor's saved Skin value.
            GoogleLikeMenu.Instance.DefaultLookAndFeel1.LookAndFeel.SetSkinStyle(_user.Skin);
        }

        /// <summary>
        /// Runs on every way of closing (OK, Cancel or the window button), so unsaved edits to the
        /// shared objects are always dropped.
        /// </summary>
        private void ParameterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            anuluj();
        }

        private void navBarItemUzytkownik_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPageDaneUzytkownika;
            groupControl.Text = "Dane użytkownika";
        }

        private void navBarItemFaktury_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPageFaktury;
            groupControl.Text = "Faktury/Rachunki";
        }

        private void navBarItemPozostale_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPagePozostale;
            groupControl.Text = "Pozostałe";
        }

        /// <summary>
        /// Delete sets the branch lookup back to null, which a lookup offers no other way to do.
        /// </summary>
        private void lookUpEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                lookUpEdit2.EditValue = null;
            }
        }

        private void navBarItemDane_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPageDane;
            // The caption is copied from the page's own text instead of being a fixed string.
            groupControl.Text = tabControl.SelectedTabPage.Text;
        }

        /// <summary>
        /// Example: for a chosen folder F, the targets are F\Dokumenty and F\data.db3. On Yes, the
        /// documents are copied with overwrite, the database is copied only if F has none, and then
        /// the old documents folder is deleted. Whatever the answer, the program switches folders
        /// only if both targets exist afterwards. Answering No for a folder that already holds both
        /// still switches to it.
        /// </summary>
        private void dataFolderButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                var newDocumentFolder = Path.Combine(folderBrowserDialog1.SelectedPath, "Dokumenty");
                var newDbFile = Path.Combine(folderBrowserDialog1.SelectedPath, "data.db3");
                if (
                  MessageBox.Show("Czy przenieść dane programu do wybranego folderu?", "Potwierdzenie",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //przeniesienie dokumentów
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(ProgramConfig.Folder_dokumentow, newDocumentFolder,
                                                                          true);

                    //przeniesienie bazy jeżeli takiej nie ma
                    bool fileExists = File.Exists(newDbFile);
                    // The copy is skipped when the target database already exists, so File.Copy,
                    // which does not overwrite, never meets an existing file here.
                    if (!fileExists)
                    {
                        // Opens a data context and closes its connection so that the database file
                        // is not held open while File.Copy reads it.
                        using (var db = new SurgeryDataModel())
                        {
                            db.Database.Connection.Close();
                        }

                        File.Copy(ProgramConfig.DbFileName, newDbFile);
                    }

                    //Usunięcie starych danych
                    Directory.Delete(ProgramConfig.Folder_dokumentow, true);

                    // The two messages differ only in whether the database was copied. In both
                    // cases the source database stays where it was and its path is shown.
                    if (!fileExists)
                    {
                        MessageBox.Show(
                            "Baza źródłowa w dalszym ciągu znajduje się w pierwotnej lokalizacji." + Environment.NewLine +
                            "Ścieżka bazy źródłowej jest następujaca:" + Environment.NewLine + ProgramConfig.DbFileName, "Uwaga",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(
                            "Baza źródłowa nie została skopiowana ponieważ w lokalizacji docelowej znajduje się już ta baza danych."
                            + Environment.NewLine + "Ścieżka bazy źródłowej jest następujaca:" + Environment.NewLine +
                            ProgramConfig.DbFileName, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                // The new folder is taken only when both the documents folder and the database
                // file are present; otherwise the warning below is shown and the configuration is
                // not changed.
                if (Directory.Exists(newDocumentFolder) && File.Exists(newDbFile))
                {
                    // The new folder is stored first, and the program is then restarted so that it
                    // opens the database from the new place.
                    ProgramConfig.SetNewProgramDataFolder(folderBrowserDialog1.SelectedPath);
                    MessageBox.Show("Folder danych został zmieniony. Program zostanie uruchomiony ponownie.", "Uwaga",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    BackupForm.Restart = true;
                    BackupForm.UruchomPonownie();
                    return;
                }

                MessageBox.Show("Folder nie został zmieniony ponieważ w wybranym folderze nie znaleziono odpowiednich danych!",
                                "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void navBarItemEwusLogin_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPageEwus;
            groupControl.Text = "Logowanie eWUŚ";
        }

        private void lookUpEditEwusType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                lookUpEditEwusType.EditValue = null;
            }
        }

        private void lookUpEditNFZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                lookUpEditNFZ.EditValue = null;
            }
        }

        private void simpleButtonTestEwus_Click(object sender, EventArgs e)
        {
            // Tests with the login data held in the shared parameter object, so values typed into
            // the form but not yet saved are used as well.
            EwusService.Login(_parametr.EwusLogin, true);
        }

        /// <summary>
        /// The SWD id field is enabled only when the login type is "SWD" and the chosen branch code
        /// is in IdOw01List. The as-cast turns a cleared lookup into null, and the list check is
        /// then applied to that null.
        /// </summary>
        private void enabledIdSwd()
        {
            var enabled = false;
            if ((lookUpEditEwusType.EditValue as string) == "SWD" && Array.IndexOf(EwusLogin.IdOw01List, lookUpEditNFZ.EditValue as string) >= 0)
            {
                enabled = true;
            }
            textEditIdSwd.Enabled = enabled;
        }
        private void enabledType()
        {
            // The login type lookup is enabled only for branches listed in IdOw01List; for any
            // other branch it is greyed out.
            var enabled = Array.IndexOf(EwusLogin.IdOw01List, lookUpEditNFZ.EditValue as string) >= 0;
            lookUpEditEwusType.Enabled = enabled;
        }

        /// <summary>
        /// Both editors run the same two checks in the same order, so changing either one
        /// recomputes the state of both dependent editors.
        /// </summary>
        private void lookUpEditEwusType_EditValueChanged(object sender, EventArgs e)
        {
            enabledType();
            enabledIdSwd();
        }

        private void lookUpEditNFZ_EditValueChanged(object sender, EventArgs e)
        {
            // The type check runs before the SWD id check, though the SWD id check depends only on
            // the two edit values.
            enabledType();
            enabledIdSwd();
        }

        private void labelControl30_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the second length a whole multiple of the visit length. Example: with
        /// VisitDuration 15, a value of 40 gives 40 % 15 = 10, so the editor is reset to 15, while
        /// 45 gives 0 and stays. Setting EditValue raises this handler again, and the new value
        /// then passes the check.
        /// </summary>
        private void spinEdit3_ValueChanged(object sender, EventArgs e)
        {
            // The check reads the bound object properties, not the editor text, so it depends on
            // the binding having already written the edited value.
            if ((_user.ParametryUzytkownika.VisitDuration1 % _user.ParametryUzytkownika.VisitDuration) != 0)
            {
                spinEdit3.EditValue = _user.ParametryUzytkownika.VisitDuration;
            }
        }

        /// <summary>
        /// The spin arrows then step by the visit length (for 20: 20, 40, 60). VisitDuration1 is
        /// reset to one visit so that it starts as a valid multiple, which spinEdit3_ValueChanged
        /// then enforces.
        /// </summary>
        private void spinEditDlugoscWizyty_ValueChanged(object sender, EventArgs e)
        {
            spinEdit3.Properties.Increment = _user.ParametryUzytkownika.VisitDuration;
            _user.ParametryUzytkownika.VisitDuration1 = _user.ParametryUzytkownika.VisitDuration;
        }

        private void lookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Pobierz looks up the stored code in the same list that feeds lookUpEdit3. The label is
        /// cleared first, so a code with no match or no code at all leaves it empty instead of
        /// showing the previous description.
        /// </summary>
        private void setPodstawaPrawnaOpis()
        {
            var podstawaPrawna = SlownikKodNazwa.Pobierz(_user.ParametryUzytkownika.PodstawaPrawnaZwVat, SlownikKodNazwa.PodstawyVat(false));
            labelControlPodstawaPrawna.Text = string.Empty;
            if (podstawaPrawna != null)
            {
                labelControlPodstawaPrawna.Text = podstawaPrawna.Opis;
            }
        }

        /// <summary>
        /// Raised whenever a property of the bound user parameters changes, which keeps the
        /// description in step with the legal basis lookup.
        /// </summary>
        private void bindingSourceUserParameters_CurrentItemChanged(object sender, EventArgs e)
        {
            setPodstawaPrawnaOpis();
        }

        private void labelControlPodstawaPrawna_Click(object sender, EventArgs e)
        {

        }

        private void labelControl25_Click(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
