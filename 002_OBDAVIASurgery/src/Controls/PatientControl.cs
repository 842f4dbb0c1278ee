/*
 * Handles the UI events of a patient editing control: filtering the visit card grid by a date
 * range, enabling toolbar buttons for the focused row, setting or clearing the two guardians,
 * toggling VIP, keeping the VIP dictionary combo in step, and running an EWUS eligibility check.
 * Visits come from nav bar items whose Tag is a Visit. They pass through the optional date filter
 * to dodajPozyjeKartyPacjentaDoListy, and the shared list _pozycjeKartyPacjenta is then bound to
 * gridViewKarta. Guardian, relationship and VIP edits write straight to the shared Pacjent object
 * and call patientBindingSource.ResetBindings so the bound editors re-read it. The date editors
 * store their value in barEditItemOd or barEditItemDo before refiltering, because the filter reads
 * those bar items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using OBDAVIA.Surgery.BusinessObjects;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ButtonPanel;

namespace OBDAVIA.Surgery.Controls
{
    public partial class PatientControl : ObdaviaUserControl
    {
        /// <summary>
        /// Enables both date bar items only when the sender is a checked CheckEdit; any other
        /// sender disables them. It then rebuilds the grid from all visits so the range is applied
        /// or lifted at once.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            var check = sender as CheckEdit;
            var enabled = check != null && check.Checked;
            barEditItemOd.Enabled = enabled;
            barEditItemDo.Enabled = enabled;

            wprowadzWizytyDoTabeli(null);
        }

        /// <summary>
        /// Rebuilds the card rows. With null it walks every nav bar item tagged with a Visit and
        /// applies the optional date range. With a visit it adds only that visit's positions and
        /// skips the filter.
        /// </summary>
        private void wprowadzWizytyDoTabeli(Visit dlaWizyty)
        {
            // Cleared first so a rebuild never keeps rows from the previous call.
            _pozycjeKartyPacjenta.Clear();

            if (dlaWizyty == null)
            {
                foreach (var item in kartaNavBarControl.Items)
                {
                    var navItem = item as DevExpress.XtraNavBar.NavBarItem;
                    if (navItem != null)
                    {
                        var wizyta1 = navItem.Tag as Visit;
                        if (wizyta1 != null)
                        {
                            var wizyta = wizyta1;
                            var dodaj = true;
                            DateTime? od = null;
                            DateTime? doItem = null;
                            // The range is applied only when both date items are enabled;
                            // otherwise every tagged visit is added.
                            if (barEditItemOd.Enabled && barEditItemDo.Enabled)
                            {
                                // A null or non-DateTime EditValue fails this test and leaves that
                                // side of the range open.
                                if (barEditItemOd.EditValue is DateTime)
                                {
                                    od = (DateTime)barEditItemOd.EditValue;
                                }
                                if (barEditItemDo.EditValue is DateTime)
                                {
                                    doItem = (DateTime)barEditItemDo.EditValue;
                                    // Moves the end bound to the start of the next day so a whole
                                    // day is included: day D at 00:00 becomes day D+1 at 00:00,
                                    // and a visit at 14:30 on day D then passes the strict
                                    // comparison below. Values not after 1901-01-01 are not
                                    // shifted.
                                    if (doItem > new DateTime(1901, 1, 1))
                                        doItem = doItem.Value.AddDays(1);
                                }
                                if (doItem.HasValue)
                                {
                                    // The end bound is exclusive and the start bound inclusive, so
                                    // a visit passes when od <= Data_godzina < doItem.
                                    dodaj = doItem.Value > wizyta.Data_godzina;
                                }
                                if (od.HasValue)
                                {
                                    dodaj = dodaj && od.Value <= wizyta.Data_godzina;
                                }
                            }
                            if (dodaj)
                            {
                                dodajPozyjeKartyPacjentaDoListy(wizyta);
                            }
                        }
                    }
                }
            }
            else 
            {
                dodajPozyjeKartyPacjentaDoListy(dlaWizyty);
            }

            // The list is bound again and binding resumed before the view refreshes. All groups
            // are then expanded so the grouped rows are visible after each rebuild.
            pozycjaKartyPacjentaBindingSource.DataSource = _pozycjeKartyPacjenta;
            pozycjaKartyPacjentaBindingSource.ResumeBinding();
            gridViewKarta.RefreshData();
            gridViewKarta.ExpandAllGroups();
        }

        /// <summary>
        /// Copies the picked start date into barEditItemOd. Any value not after 1901-01-01 is
        /// stored as null, meaning no start bound; this includes DateTime.MinValue from a cleared
        /// editor or a sender that is not a DateEdit. The grid is then refiltered.
        /// </summary>
        private void repositoryItemDateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var dat = DateTime.MinValue;
            var dateEdit = sender as DateEdit;
            if (dateEdit != null)
            {
                dat = dateEdit.DateTime;
            }
            if (dat > new DateTime(1901, 1, 1))
            {
                barEditItemOd.EditValue = dat;
            }
            else
            {
                barEditItemOd.EditValue = null;
            }
            wprowadzWizytyDoTabeli(null);
        }

        /// <summary>
        /// Does the same for the end date in barEditItemDo. The extra day is added later by the
        /// filter, not here.
        /// </summary>
        private void repositoryItemDateEdit2_EditValueChanged(object sender, EventArgs e)
        {
            var dat = DateTime.MinValue;
            var dateEdit = sender as DateEdit;
            if (dateEdit != null)
            {
                dat = dateEdit.DateTime;
            }
            if (dat > new DateTime(1901, 1, 1))
            {
                barEditItemDo.EditValue = dat;
            }
            else
            {
                barEditItemDo.EditValue = null;
            }
            wprowadzWizytyDoTabeli(null);
        }

        private void gridViewKarta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Both buttons start disabled, so they stay off when no row is focused, when the row
            // is not a PozycjaKartyPacjenta, or when the control is not hosted in an XtraTabPage.
            barButtonItemOtworzDetal.Enabled = false;
            barButtonItemWizyta.Enabled = false;

            var rekord = gridViewKarta.GetFocusedRow() as PozycjaKartyPacjenta;
            if (rekord != null)
            {
                var page = Parent as DevExpress.XtraTab.XtraTabPage;
                if (page != null)
                {
                    if (page.TabControl != null)
                    {
                        // Opening the detail also needs the tab page to belong to a tab control
                        // and the row to be one of these four types. Other types leave the button
                        // disabled.
                        if (rekord.Rodzaj == Visit_Detail.Typ.BADANIA_LEKARSKIE ||
                            rekord.Rodzaj == Visit_Detail.Typ.CHART_NA_PRZYJECIE ||
                            rekord.Rodzaj == Visit_Detail.Typ.ZABIEG_INS ||
                            rekord.Rodzaj == Visit_Detail.Typ.PRZEDOPERACYJNA_KONSULTACJA_ANESTEZJOLOGICZNA )
                        {
                            barButtonItemOtworzDetal.Enabled = true;
                        }
                    }
                    // A null WizytaId counts as 0, so the visit button is enabled only for a
                    // positive id.
                    barButtonItemWizyta.Enabled = (rekord.WizytaId??0) > 0;
                }
            }
        }

        private bool isParentXtraTabPage()
        {
            return Parent is DevExpress.XtraTab.XtraTabPage;
        }

        /// <summary>
        /// The Delete key clears the second guardian here and the first guardian in the handler
        /// below.
        /// </summary>
        private void searchLookUpEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                usunOpiekuna2();
            }
        }

        private void klientSearchLookUpEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                usunOpiekuna1();
            }
        }

        /// <summary>
        /// Clears the guardian id on the patient. ResetBindings(true) signals that metadata may
        /// have changed, which makes the bound controls re-read the patient.
        /// </summary>
        private void usunOpiekuna1()
        {
            Pacjent.Opiekun1Id = null;
            patientBindingSource.ResetBindings(true);
        }

        private void usunOpiekuna2()
        {
            Pacjent.Opiekun2Id = null;
            patientBindingSource.ResetBindings(true);
        }

        /// <summary>
        /// Button 1 opens a new-patient form with a fresh SurgeryDataModel and makes the returned
        /// patient guardian 2. Button 2 clears guardian 2. Any other index is ignored.
        /// </summary>
        private void searchLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)   // New 
            {
                var opiek = PatientForm.NewPatientForm(new SurgeryDataModel(), null, null, null, null);
                if (opiek != null)
                {
                    // The lookup list is reloaded before the id is assigned, so the new patient is
                    // among the lookup rows when the binding refreshes.
                    patienListBindingSource.DataSource = Patient.Pacjenci(true);
                    Pacjent.Opiekun2Id = (int) opiek.Id;
                    patientBindingSource.ResetBindings(false);
                }
            }
            else if (e.Button.Index == 2)   // Del
            {
                usunOpiekuna2();
            }
        }

        /// <summary>
        /// Works like the second guardian's handler but sets or clears guardian 1.
        /// </summary>
        private void klientSearchLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)   // New 
            {
                var opiek = PatientForm.NewPatientForm(new SurgeryDataModel(), null, null, null, null);
                if (opiek != null)
                {
                    patienListBindingSource.DataSource = Patient.Pacjenci(true);
                    Pacjent.Opiekun1Id = (int)opiek.Id;
                    patientBindingSource.ResetBindings(false);
                }
            }
            else if (e.Button.Index == 2)   // Del
            {
                usunOpiekuna1();
            }
        }

        /// <summary>
        /// The Delete key clears the relationship code of guardian 1. The next handler does the
        /// same for guardian 2.
        /// </summary>
        private void lookUpEditKodPokrewienstwa1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Pacjent.Opiekun1KodPokrewienstwa = null;
                patientBindingSource.ResetBindings(true);
            }
        }

        private void lookUpEditKodPokrewienstwa2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Pacjent.Opiekun2KodPokrewienstwa = null;
                patientBindingSource.ResetBindings(true);
            }
        }

        /// <summary>
        /// Checks the current patient's PESEL with the EWUS service, using the login settings in
        /// Parameter.Instance, and shows the outcome in one message box. If LastError is set, that
        /// text is shown. If there is no error and the result list does not hold exactly one entry,
        /// dane stays null.
        /// </summary>
        private void testEwus()
        {
            // user, pass, domain, type, 
            var login = new Surgery.BusinessObjects.Ewus.EwusLogin(Parameter.Instance.EwusLogin.Login, 
                Parameter.Instance.EwusLogin.PasswordOpen, Parameter.Instance.EwusLogin.Domain, Parameter.Instance.EwusLogin.Type);
            var verify = new EwusVerification();
            verify.IdPacjenta = (int) Pacjent.Id;
            verify.PeselToVerify=Pacjent.Pesel;
            var ewus = Surgery.Ewus.EwusExecuteService.GetConfirmation(verify);
            string dane = null;
            ewus.Run(login);

            if (string.IsNullOrEmpty(ewus.LastError))
            {
                if (ewus.PacjenciDoWeryfikacji != null && ewus.PacjenciDoWeryfikacji.Count==1)
                {
                    // A null VerificationCode is treated as 0 before the cast. Codes not matched
                    // by the four cases below fall to the default message.
                    var status =
                        (EwusVerification.Verification) (ewus.PacjenciDoWeryfikacji[0].VerificationCode ?? 0);
                    switch (status)
                    {
                        case EwusVerification.Verification.BRAK_PESELA:
                            dane = "Brak Pesela";
                            break;
                        case EwusVerification.Verification.DANE_WAZNE:
                            dane = "Osoba z uprawnieniami";
                            break;
                        case EwusVerification.Verification.DANE_WAZNE_OD:
                            dane = "Bez uprawnień";
                            break;
                        case EwusVerification.Verification.YHE501D_ERROR_102:
                            dane = "Brak osoby";
                            break;
                        default:
                            dane = "Błąd przetwarzania";
                            break;
                    }
                }
            }
            else
            {
                dane = ewus.LastError;
            }

            // Shown whatever the branch, so the message box appears once for every call.
            MessageBox.Show(dane);
        }

        private void uwagiMemoExEdit_Resize(object sender, EventArgs e)
        {
            // Passes the sizing of the memo popup to CommonCotrolFunctions on each resize.
            CommonCotrolFunctions.SetPopupFormSizeFromMemo(sender);
        }

        private void vipImageSimpleLabelItem_Click(object sender, EventArgs e)
        {
            // Flips the VIP flag. ResetBindings(false) refreshes only the values, not the
            // metadata.
            Pacjent.VipAsBool = !Pacjent.VipAsBool;
            patientBindingSource.ResetBindings(false);
        }

        private void ladujDaneDoVipCombo()
        {
            // Cleared before refilling so repeated loads don't duplicate entries. The items are
            // the Nazwa values of dictionary texts of type INNE with subtype POD_RODZAJ_VIP.
            vipComboBoxEdit.Properties.Items.Clear();
            var lista = DictText.ListaWgTypuPodrodzaju(Visit_Detail.Typ.INNE, POD_RODZAJ_VIP);
            foreach (var text in lista)
            {
                vipComboBoxEdit.Properties.Items.Add(text.Nazwa);
            }
        }

        /// <summary>
        /// Button 1 adds the combo's text to the same VIP dictionary and button 2 removes it. Both
        /// need text that is not blank after trimming and a Yes answer. The untrimmed Text is what
        /// gets stored or removed.
        /// </summary>
        private void comboBoxEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                var edit = sender as ComboBoxEdit;
                if (edit != null && !string.IsNullOrEmpty((edit).Text.Trim()))
                {
                    if (System.Windows.Forms.MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                         // The combo's own item list changes only when the dictionary call returns
                         // true. A false result shows a warning and leaves the list as it was.
                         if (OBDAVIA.Surgery.BusinessObjects.DictText.DodajNazwe(Visit_Detail.Typ.INNE, edit.Text, POD_RODZAJ_VIP))
                         {
                             (edit).Properties.Items.Add(edit.Text);
                             System.Windows.Forms.MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                         }
                         else
                         {
                             System.Windows.Forms.MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                         }
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                var edit = sender as ComboBoxEdit;
                if (edit != null && !string.IsNullOrEmpty(edit.Text.Trim()))
                {
                    if (System.Windows.Forms.MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The removal takes the same path: the item goes only if the dictionary
                        // reports it was found and removed.
                        if (OBDAVIA.Surgery.BusinessObjects.DictText.UsunNazwe(Visit_Detail.Typ.INNE, edit.Text, POD_RODZAJ_VIP))
                        {
                            edit.Properties.Items.Remove(edit.Text);
                            System.Windows.Forms.MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", "Uwaga",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only button 0 does anything; it starts the EWUS check and its message.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Przycisk pobrania danych z EWUS klikniety
            if (e.Button.Index == 0)
            {
                testEwus();
            }
        }

        private void nazwiskoTextEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void nazwiskoTextEdit_Validated(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Designer components are released only on an explicit dispose, not during finalization,
        /// and the base class always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
