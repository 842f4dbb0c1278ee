/*
 * Event handlers for a DevExpress patient view that edits one patient (Pacjent) through
 * ViewBindingSource and lists that patient's visit entries in gridViewKarta. The date-filter check
 * box and the two date editors store their state in barEditItemOd and barEditItemDo, then call
 * wprowadzWizytyDoTabeli, which rebuilds _pozycjeKartyPacjenta from the Visit objects tagged on
 * the navigation bar items. Handlers that change Pacjent directly (guardians, kinship codes, VIP
 * flag, insurance date) reset the binding source afterwards so that bound controls show the new
 * values. ViewBindingSource_CurrentItemChanged sets InEdit, redraws the VIP caption and renames
 * the tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.BusinessObjects.Consts;
using OBDAVIA.Surgery.BusinessObjects.Forms;
using OBDAVIA.Surgery.BusinessObjects.Logic;
using OBDAVIA.Surgery.BusinessObjects.ModelEF;
using OBDAVIA.Surgery.BusinessObjects.Reports;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Common.DataSets.FormDataSetTableAdapters;
using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.Dict;
using OBDAVIA.Surgery.Ewus;
using OBDAVIA.Surgery.Ewus.GAD;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Properties;
using OBDAVIA.Surgery.Synchronize;
using Microsoft.Win32;

namespace OBDAVIA.Surgery.Views {
    public partial class PatientView : BaseView
    {
        /// <summary>
        /// Opens the visit of the focused card entry, but only when the view sits in a tab page
        /// that has a TabControl; a null WizytaId compares as not greater than zero, so .Value is
        /// read only when an id exists.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PozycjaKartyPacjenta pozycjaKarty = (PozycjaKartyPacjenta)gridViewKarta.GetFocusedRow();

            if (pozycjaKarty != null)
            {
                XtraTabPage page = Parent as XtraTabPage;
                if (page != null && page.TabControl != null)
                    if (pozycjaKarty.WizytaId > 0)
                        GoogleLikeMenu.ShowVisitView(pozycjaKarty.WizytaId.Value);
            }
        }

        private void buttonWydruk_Click(object sender, EventArgs e)
        {
            wydrukuj();
        }

        /// <summary>
        /// The NIP is checked on every keystroke and again on Validating, so the error mark follows
        /// typing and is still refreshed when focus leaves with unchanged text.
        /// </summary>
        private void nipZakladuPracytextEdit_TextChanged(object sender, EventArgs e)
        {
            ValidateNip(sender, dxErrorProvider1);
        }

        private void nipZakladuPracytextEdit_Validating(object sender, CancelEventArgs e)
        {
            ValidateNip(sender, dxErrorProvider1);
        }

        /// <summary>
        /// Runs while the value is still changing, so the new date (or null when the editor is
        /// cleared) is written into the patient before the control commits. It then revalidates and
        /// refreshes the bound item.
        /// </summary>
        private void dateEditDataUbezpieczenia_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                Pacjent.DataUbezpieczenia = (DateTime?)e.NewValue;
            }
            else
            {
                Pacjent.DataUbezpieczenia = null;
            }

            validateDataUbezpieczenia();
            ViewBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Each call starts from the OK colour, no error and a fresh tooltip, so warnings from an
        /// earlier call never pile up. A null confirmation date is coalesced to DateTime.MinValue,
        /// which is always before today, so it reaches the "no date" warning. A set date before
        /// today gets the outdated warning, with the date shown as yyyy-MM-dd. A date of today or
        /// later keeps the OK state.
        /// </summary>
        public void validateDataUbezpieczenia()
        {
            dateEditDataUbezpieczenia.ForeColor = Colors.DaneOK;
            dxErrorProvider1.SetErrorType(dateEditDataUbezpieczenia, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);

            dateEditDataUbezpieczenia.SuperTip = new DevExpress.Utils.SuperToolTip();
            dateEditDataUbezpieczenia.SuperTip.Items.Add("Data potwierdzenia prawa do świadczeń opieki zdrowotnej w ramach ubezpieczenia w NFZ");

            if ((Pacjent.DataObowiazywaniaUbezpieczenia ?? DateTime.MinValue) < DateTime.Today)
            {
                if (Pacjent.DataObowiazywaniaUbezpieczenia == null)
                {
                    dateEditDataUbezpieczenia.ForeColor = Colors.DaneNull;
                    dxErrorProvider1.SetError(dateEditDataUbezpieczenia, "Pacjent nie posiada wprowadzonej daty potwierdzenia ubezpieczenia!",
                                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                    dateEditDataUbezpieczenia.SuperTip.Items.AddTitle("Pacjent nie posiada wprowadzonej daty potwierdzenia ubezpieczenia");
                }
                else
                {
                    dateEditDataUbezpieczenia.ForeColor = Colors.DaneError;
                    dxErrorProvider1.SetError(dateEditDataUbezpieczenia, "Pacjent posiada nieaktualną datę potwierdzenia ubezpieczenia!",
                                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);

                    dateEditDataUbezpieczenia.SuperTip.Items.AddTitle("Pacjent posiada nieaktualną datę potwierdzenia ubezpieczenia");
                    dateEditDataUbezpieczenia.SuperTip.Items.Add("Dokument potwierdzający prawo do świadczeń jest ważny przez 30 dni od daty potwierdzenia prawa do świadczeń (data wystawienia, data poświadczenia, data opłacenia składki, data ważności dokumentu)");
                    dateEditDataUbezpieczenia.SuperTip.Items.AddSeparator();
                    if (Pacjent.DataObowiazywaniaUbezpieczenia != null) dateEditDataUbezpieczenia.SuperTip.Items.Add(Pacjent.DataObowiazywaniaUbezpieczenia.Value.ToString("yyyy-MM-dd"));
                }
            }
        }
        
        private void dateEditDataUbezpieczenia_Validating(object sender, CancelEventArgs e)
        {
            validateDataUbezpieczenia();
        }
        
        /// <summary>
        /// Only a CheckEdit sender can switch the filter on; any other sender disables both date
        /// editors. The list is rebuilt either way.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            bool filtrDat;

            if (sender is CheckEdit)
            {
                filtrDat = (sender as CheckEdit).Checked;
            }
            else
            {
                filtrDat = false;
            }

            barEditItemOd.Enabled = filtrDat;
            barEditItemDo.Enabled = filtrDat;

            wprowadzWizytyDoTabeli(null);
        }

        /// <summary>
        /// With a null argument, every navigation bar item tagged with a Visit is a candidate.
        /// Otherwise only the given visit's entries are listed. The list is always cleared first,
        /// so entries are never duplicated across calls.
        /// </summary>
        private void wprowadzWizytyDoTabeli(Visit dlaWizyty)
        {
            _pozycjeKartyPacjenta.Clear();

            if (dlaWizyty == null)
            {
                // wszystkie wizyty
                foreach (NavBarItem item in kartaNavBarControl.Items)
                {
                    if (item.Tag != null && item.Tag is Visit)
                    {
                        Visit visit = item.Tag as Visit;
 
                        bool pokaz_wizyte = true;
                        DateTime? Od = null;
                        DateTime? Do = null;

                        // Dates filter only while both editors are enabled, which is the state the
                        // filter check box sets. A bound that holds no DateTime leaves that side
                        // open.
                        if (barEditItemOd.Enabled && barEditItemDo.Enabled)
                        {
                            if (barEditItemOd.EditValue is DateTime) Od = (DateTime?)barEditItemOd.EditValue;
                            if (barEditItemDo.EditValue is DateTime)
                            {
                                Do = (DateTime?)barEditItemDo.EditValue;
                                // The upper bound becomes exclusive and moves one day later. For
                                // example, Do set to day D becomes D+1 00:00, so a visit at D
                                // 15:00 passes and one at D+1 00:00 does not. Values not after
                                // 1901-01-01 are not shifted.
                                if (Do > new DateTime(1901, 1, 1))
                                {
                                    Do = Do.Value.AddDays(1);
                                }
                            }

                            if (Do != null) pokaz_wizyte = Do.Value > visit.Data_godzina;
                            if (Od != null) pokaz_wizyte = pokaz_wizyte && Od.Value <= visit.Data_godzina;
                        }

                        if (pokaz_wizyte)
                        {
                            dodajPozyjeKartyPacjentaDoListy(visit);
                        }
                    }
                }
            }
            else
            {
                dodajPozyjeKartyPacjentaDoListy(dlaWizyty);
            }

            // The data source is reassigned after the list is rebuilt, and binding is resumed, so
            // the grid reads the new contents. Groups are expanded so every entry is visible.
            pozycjaKartyPacjentaBindingSource.DataSource = _pozycjeKartyPacjenta;
            pozycjaKartyPacjentaBindingSource.ResumeBinding();
            gridViewKarta.RefreshData();
            gridViewKarta.ExpandAllGroups();
        }

        /// <summary>
        /// A non-DateEdit sender leaves val at DateTime.MinValue. Any value not after 1901-01-01 is
        /// stored as null, which leaves the lower bound open in wprowadzWizytyDoTabeli.
        /// </summary>
        private void repositoryItemDateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DateTime val = DateTime.MinValue;

            if (sender is DateEdit)
            {
                val = (sender as DateEdit).DateTime;
            }

            if (val > new DateTime(1901, 1, 1))
            {
                barEditItemOd.EditValue = val;
            }
            else
            {
                barEditItemOd.EditValue = null;
            }

            wprowadzWizytyDoTabeli(null);
        }

        /// <summary>
        /// Mirror of the lower-bound handler for the upper bound: values not after 1901-01-01
        /// become null, so there is no upper limit.
        /// </summary>
        private void repositoryItemDateEdit2_EditValueChanged(object sender, EventArgs e)
        {
            DateTime val = DateTime.MinValue;

            if (sender is DateEdit)
            {
                val = (sender as DateEdit).DateTime;
            }

            if (val > new DateTime(1901, 1, 1))
            {
                barEditItemDo.EditValue = val;
            }
            else
            {
                barEditItemDo.EditValue = null;
            }

            wprowadzWizytyDoTabeli(null);
        }

        /// <summary>
        /// Both buttons are disabled first, so they stay off when no row is focused or the view is
        /// not in a tab page. Opening a detail also needs a TabControl and one of the kinds
        /// Dokument, Recepta, Skierowanie or Zwolnienie. The visit button only needs a positive
        /// WizytaId.
        /// </summary>
        private void gridViewKarta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            barButtonItemOtworzDetal.Enabled = false;
            barButtonItemWizyta.Enabled = false;

            PozycjaKartyPacjenta pozycja = (PozycjaKartyPacjenta)gridViewKarta.GetFocusedRow();
            if (pozycja != null)
            {
                XtraTabPage page = Parent as XtraTabPage;
                if (page != null)
                {
                    if (page.TabControl != null)
                    {
                        if (pozycja.Rodzaj == Visit_Detail.Typ.Dokument || pozycja.Rodzaj == Visit_Detail.Typ.Recepta || pozycja.Rodzaj == Visit_Detail.Typ.Skierowanie || pozycja.Rodzaj == Visit_Detail.Typ.Zwolnienie)
                        {
                            barButtonItemOtworzDetal.Enabled = true;
                        }
                    }

                    barButtonItemWizyta.Enabled = pozycja.WizytaId > 0;
                }
            }
        }

        private bool isParentXtraTabPage()
        {
            return (Parent is XtraTabPage);
        }

        /// <summary>
        /// The Delete key in this lookup clears guardian 2, not guardian 1.
        /// </summary>
        private void searchLookUpEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                usunOpiekuna2();
            }
        }

        /// <summary>
        /// The Delete key in the klient lookup clears guardian 1.
        /// </summary>
        private void klientSearchLookUpEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                usunOpiekuna1();
            }
        }

        /// <summary>
        /// After the id is cleared, bindings are reset with metadata, so the lookup rereads the
        /// patient and shows an empty value.
        /// </summary>
        private void usunOpiekuna1()
        {
            Pacjent.Opiekun1Id = null;
            ViewBindingSource.ResetBindings(true);
        }

        private void usunOpiekuna2()
        {
            Pacjent.Opiekun2Id = null;
            ViewBindingSource.ResetBindings(true);
        }

        /// <summary>
        /// Button 1 creates a new patient in a fresh SurgeryDataModel and makes that patient
        /// guardian 2. The patient list is reloaded before the id is assigned, so the lookup's list
        /// already holds the new person. Button 2 clears guardian 2, and other buttons do nothing.
        /// A null result from the form, such as a cancel, changes nothing.
        /// </summary>
        private void searchLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                SurgeryDataModel model = new SurgeryDataModel();
                Patient opiekun = PatientForm.NewPatientForm(model);

                if (opiekun != null)
                {
                    patienListBindingSource.DataSource = Patient.Pacjenci(true);
                    Pacjent.Opiekun2Id = opiekun.Id;

                    ViewBindingSource.ResetBindings(false);
                }
            }
            else if (e.Button.Index == 2)
            {
                usunOpiekuna2();
            }

        }

        /// <summary>
        /// Same flow as the guardian 2 lookup, but it fills or clears guardian 1.
        /// </summary>
        private void klientSearchLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                SurgeryDataModel model = new SurgeryDataModel();
                Patient opiekun = PatientForm.NewPatientForm(model);

                if (opiekun != null)
                {
                    patienListBindingSource.DataSource = Patient.Pacjenci(true);
                    Pacjent.Opiekun1Id = opiekun.Id;

                    ViewBindingSource.ResetBindings(false);
                }
            }
            else if (e.Button.Index == 2)
            {
                usunOpiekuna1();
            }
        }

		/// <summary>
		/// The Delete key clears guardian 1's kinship code and rebinds, so the lookup shows it as
		/// empty.
		/// </summary>
		private void lookUpEditKodPokrewienstwa1_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete) {
				Pacjent.Opiekun1KodPokrewienstwa = null;
				ViewBindingSource.ResetBindings(true);
			}
		}

		/// <summary>
		/// The Delete key clears guardian 2's kinship code in the same way.
		/// </summary>
		private void lookUpEditKodPokrewienstwa2_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete) {
				Pacjent.Opiekun2KodPokrewienstwa = null;
				ViewBindingSource.ResetBindings(true);
			}
		}

		/// <summary>
		/// Sends only this patient's PESEL to EwusService and reports the result in a message box.
		/// When the service holds no last event argument, the stored verification for the PESEL is
		/// read, and its code (a null code is cast from 0) is mapped to a text. Unknown codes fall
		/// to the default text. When an event argument is present, its exception message is shown
		/// instead.
		/// </summary>
		private void testEwus()
        {
            List<string> lista = new List<string>();
            lista.Add(Pacjent.PeselNumer);
            EwusService.CheckPeselList(lista);

            string komunikat = null;

            if (EwusService.LastEwusEventArg == null)
            {
                EwusVerification ever = EwusVerification.GetEwusVerification(Pacjent.PeselNumer, null);
                if(ever != null)
                    switch ((EwusVerification.Verification)(ever.VerificationCode ?? 0))
                    {
                        case EwusVerification.Verification.BrakPesela:
                            komunikat = "Brak Pesela";
                            break;
                        case EwusVerification.Verification.BladWeryfikacji:
                        case EwusVerification.Verification.None:
                            komunikat = "Błąd przetwarzania";
                            break;
                        case EwusVerification.Verification.ZUprawnieniami:
                            komunikat = "Osoba z uprawnieniami";
                            break;
                        case EwusVerification.Verification.BezUprawnien:
                            komunikat = "Bez uprawnień";
                            break;
                        case EwusVerification.Verification.BrakOsoby:
                            komunikat = "Brak osoby";
                            break;
                        case EwusVerification.Verification.NiepoprawnyNumerPesel:
                            komunikat = "Błąd przetwarzania";
                            break;
                        case EwusVerification.Verification.PeselNieaktualny:
                            komunikat = "Nieaktualny Pesel";
                            break;
                        default:
                            komunikat = "Błąd przetwarzania";
                            break;
                    }
            }
            else
            {
                komunikat = EwusService.LastEwusEventArg.EwusException.Exception.Message;
            }

            MessageBox.Show(komunikat);
        }

        /// <summary>
        /// Keeps the memo's popup size in step with the editor's size.
        /// </summary>
        private void uwagiMemoExEdit_Resize(object sender, EventArgs e)
        {
            CommonCotrolFunctions.SetPopupFormSizeFromMemo(sender);
        }

        #region Vip

        /// <summary>
        /// Clicking the VIP image flips the flag, and the bindings are reset so the view rereads
        /// the patient.
        /// </summary>
        private void vipImageSimpleLabelItem_Click(object sender, EventArgs e)
        {
            Pacjent.VipAsBool = !Pacjent.VipAsBool;
            ViewBindingSource.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Button 1 adds the combo text to the patient VIP dictionary after confirmation, and
        /// button 2 removes it. Text that is empty or only whitespace is ignored, but the untrimmed
        /// text is what gets stored or removed. A false result from DictText means the name already
        /// exists (on add) or is missing (on remove), so the combo items stay unchanged.
        /// </summary>
        private void comboBoxEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                ComboBoxEdit cbEdit = sender as ComboBoxEdit;
                if (cbEdit != null && !string.IsNullOrEmpty(cbEdit.Text.Trim()))
                {
                    if (MessageBox.Show(Resources.DICT_ADD, Resources.DIALOG_ANSWER, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (DictText.DodajNazwe(Visit_Detail.Typ.Pacjent, cbEdit.Text, POD_RODZAJ_VIP))
                        {
                            cbEdit.Properties.Items.Add(cbEdit.Text);
                            MessageBox.Show(Resources.DICT_ADD_SUCCESS, Resources.DIALOG_COMMIT_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(Resources.DICT_ADD_EXISTS, Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                ComboBoxEdit cbEdit = sender as ComboBoxEdit;
                if (cbEdit != null && !string.IsNullOrEmpty(cbEdit.Text.Trim()))
                {
                    if (MessageBox.Show(Resources.DICT_DELETE, Resources.DIALOG_ANSWER, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (DictText.UsunNazwe(Visit_Detail.Typ.Pacjent, cbEdit.Text, POD_RODZAJ_VIP))
                        {
                            cbEdit.Properties.Items.Remove(cbEdit.Text);
                            MessageBox.Show(Resources.DICT_DELETE_SUCCESS, Resources.DIALOG_COMMIT_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(Resources.DICT_DELETE_NOT_EXISTS, Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        #region Pesel

		/// <summary>
		/// Any change to the PESEL box marks the view as being edited.
		/// </summary>
		private void peselButtonEdit_Modified(object sender, EventArgs e)
		{
			InEdit = true;
		}

		private void rodzajPeselLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// The kind being chosen is passed on, because the patient still holds the old kind
			// here; a non-string new value counts as the PESEL kind.
			string rodzaj = e.NewValue as string ?? string.Empty;

			validatePesel(peselButtonEdit, rodzaj);
		}

		/// <summary>
		/// Only the first button of this editor runs the eWUŚ check; other buttons are ignored.
		/// </summary>
		private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if(e.Button.Index == 0) {
				testEwus();

			}
		}

        #region Mundurówka

        /// <summary>
        /// The three uniformed-service combos share DictHelpers and differ only in the dictionary
        /// kind constant they pass.
        /// </summary>
        private void comboBoxEditJednostka_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DictHelpers.ComboBoxEditorButtonClick(sender as ComboBoxEdit, e.Button, Visit_Detail.Typ.Pacjent,
                              MUNDUROWKA_JEDNOSTKA);
        }

        private void comboBoxEditStopien_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DictHelpers.ComboBoxEditorButtonClick(sender as ComboBoxEdit, e.Button, Visit_Detail.Typ.Pacjent,
                              MUNDUROWKA_STOPIEN);
        }

        private void comboBoxEditStanowisko_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DictHelpers.ComboBoxEditorButtonClick(sender as ComboBoxEdit, e.Button, Visit_Detail.Typ.Pacjent,
                              MUNDUROWKA_STANOWISKO);
        }

        #endregion

        #endregion

        #region Pacjent Event's

        /// <summary>
        /// Every change to the current patient marks the view as edited. The VIP caption is rebuilt
        /// in size 10 from the old font's family, bold with a yellow star for VIP and regular with
        /// a grey star otherwise. The tab name is then updated.
        /// </summary>
        private void ViewBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            InEdit = true;

            Font oldFont = vipLayoutControlItem.AppearanceItemCaption.Font;
            if (Pacjent.VipAsBool)
            {
                vipLayoutControlItem.AppearanceItemCaption.Font =
                    new Font(oldFont.FontFamily, 10, FontStyle.Bold);
                vipLabelControl.Text = "<image=FavoriteYello24.png>";
            }
            else
            {
                vipLayoutControlItem.AppearanceItemCaption.Font =
                    new Font(oldFont.FontFamily, 10, FontStyle.Regular);
                vipLabelControl.Text = "<image=FavoriteGray24.png>";
            }

            UstawNazweZakladki();
        }

        #endregion

        /// <summary>
        /// The designer components are disposed only on an explicit dispose, not from a finalizer;
        /// the base class is always disposed afterwards.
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
