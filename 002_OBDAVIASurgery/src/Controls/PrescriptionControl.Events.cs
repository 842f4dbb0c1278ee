/*
 * Event handlers for a prescription editor built on DevExpress controls, covering the patient,
 * date, refund and drug-name pickers. Grid and binding-source events mostly funnel into
 * edytuj(true), and CurrentItemChanged is skipped while Progress is set. Handlers that change
 * _currentRecepta or a PrescriptionDetail directly then call ResetCurrentItem, ResetBindings or
 * refreshDetails so the bound editors show the new values. The drug-name combo fills the
 * description and dosage drop-downs from FillListsFromPrescriptionName. The chosen default payment
 * level is written to the current doctor's parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.BusinessObjects.Consts;
using OBDAVIA.Surgery.Find;
using OBDAVIA.Surgery.Properties;

namespace OBDAVIA.Surgery.Controls
{
    public partial class PrescriptionControl : ObdaviaUserControl
    {
        private void prescriptionDetailBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Unlike the CurrentChanged and AddingNew handlers, this one does nothing while
            // Progress is true.
            if (Progress == false)
            {
                edytuj(true);
            }
        }

        private void prescriptionDetailBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            edytuj(true);
        }

        private void prescriptionDetailBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            edytuj(true);
        }

        private void prescriptionDetailBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // A prescription counts as made from a recipe only when it has exactly one detail and
            // that detail has Receptura set to Tak. For example, one such detail hides the grid
            // and disables the add-drug button; the add-recipe button is enabled only while there
            // are zero details.
            bool currentReceptaIsPrescriptionFromRecipe = _currentRecepta.PrescriptionDetails.Count == 1 && _currentRecepta.PrescriptionDetails[0].Receptura == TakNie.Tak;
            gridControl1.Visible = currentReceptaIsPrescriptionFromRecipe == false;
            barButtonItemLekDodajRecepture.Enabled = _currentRecepta.PrescriptionDetails.Count == 0;
            barButtonItemLekDodaj.Enabled = currentReceptaIsPrescriptionFromRecipe == false;
        }

        public void WyszukajPacjenta()
        {
            using (var pf = new OBDAVIA.Surgery.Find.PatienFind())
            {
                if (pf.ShowDialog() == DialogResult.OK)
                {
                    // A dialog closed with OK but no patient selected leaves the prescription
                    // untouched.
                    if (pf.Pacjent != null)
                    {
                        _currentRecepta.UstawPacjenta(pf.Pacjent);
                        // The caption colour comes from KolorWgDatyObowiazywania, given three
                        // candidates: the error colour, the doctor group's current caption colour
                        // and the null-data colour.
                        groupControlPacjent.AppearanceCaption.ForeColor = pf.Pacjent.KolorWgDatyObowiazywania(Colors.DaneError, groupControlLekarz.AppearanceCaption.ForeColor, Colors.DaneNull);
                        // Passing false re-reads values only, so the patient fields bound to
                        // bindingSourceRecepta pick up the new patient.
                        bindingSourceRecepta.ResetBindings(false);
                        InEdit = true;
                    }
                }
            }
        }

        private void dateEditDataWystawienia_Modified(object sender, EventArgs e)
        {
            edytuj(true);
        }

        private void barButtonItemdodajNaPodstawieRecepty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A PacjentId of zero or less means no patient is chosen yet; the warning below is
            // shown instead of the picker.
            if (_currentRecepta.PacjentId > 0)
            {
                // The picker is given the patient id and the current prescription's id, so it can
                // list that patient's prescriptions.
                using (var wybierzRecepte = new PrescriptionsList(_currentRecepta.PacjentId, _currentRecepta.Id))
                {
                    if (wybierzRecepte.ShowDialog() == DialogResult.OK)
                    {
                        // A null result, null details or an empty detail list all end here with
                        // nothing copied and no refresh.
                        if ((wybierzRecepte.Recepta != null)
                            && (wybierzRecepte.Recepta.PrescriptionDetails != null)
                            && (wybierzRecepte.Recepta.PrescriptionDetails.Count > 0))
                        {
                            foreach (PrescriptionDetail prescriptionDetail in wybierzRecepte.Recepta.PrescriptionDetails)
                            {
                                /// kopiowanie z recepty wybranej wszystkich pozycji
                                var recPozNew = new PrescriptionDetail(_currentRecepta);
                                // Each field is copied one by one onto a detail constructed with
                                // the current prescription; Id and other fields not listed here
                                // are not taken from the source.
                                recPozNew.Nazwa = prescriptionDetail.Nazwa;
                                recPozNew.Opis = prescriptionDetail.Opis;
                                recPozNew.Postac = prescriptionDetail.Postac;
                                recPozNew.Receptura = prescriptionDetail.Receptura;
                                recPozNew.RecepturaBasis = prescriptionDetail.RecepturaBasis;
                                recPozNew.RecepturaCorrigens = prescriptionDetail.RecepturaCorrigens;
                                recPozNew.RecepturaRemedium = prescriptionDetail.RecepturaRemedium;
                                recPozNew.RecepturaVehiculum = prescriptionDetail.RecepturaVehiculum;
                                recPozNew.SposobDawkowania = prescriptionDetail.SposobDawkowania;
                                recPozNew.Dawka = prescriptionDetail.Dawka;
                                recPozNew.Odplatnosc = prescriptionDetail.Odplatnosc;
                            }
                            // Runs once, after all positions have been copied.
                            refreshDetails();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Aby wprowadzić leki z innej recepty należy wybrać najpierw pacjenta!", Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            edytuj(true);
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            edytuj(true);
        }

        private void textEditPacjentPesel_TextChanged(object sender, EventArgs e)
        {
            // The same PESEL check runs on every keystroke and again on Validating, so the error
            // provider updates while typing and when focus leaves.
            Views.PatientView.ValidatePesel(sender, dxErrorProvider1);
        }

        private void textEditPacjentPesel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Views.PatientView.ValidatePesel(sender, dxErrorProvider1);
        }

        private void barButtonItemRefundacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var nazwaOpisOdplatnosc = RefundFind.WybierzLekarstwoRefundowane();
            // A null result means no refunded drug was picked, and no detail is created.
            if (nazwaOpisOdplatnosc != null)
            {
                var nowe = dodajNoweLekarstwo();
                if (nowe != null)
                {
                    nowe.Nazwa = nazwaOpisOdplatnosc.Nazwa;
                    nowe.Opis = nazwaOpisOdplatnosc.Opis;
                    // An empty or null refund level leaves whatever payment level
                    // dodajNoweLekarstwo gave the new detail.
                    if (!String.IsNullOrEmpty(nazwaOpisOdplatnosc.Odplatnosc))
                    {
                        nowe.Odplatnosc = nazwaOpisOdplatnosc.Odplatnosc;
                    }
                    refreshDetails();
                }
            }
        }

        private void gridView1_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            ustawDlugoscPopUpuDoOpisu();
        }

        private void ustawDlugoscPopUpuDoOpisu()
        {
            // The memo popup follows the description column's width less 3 pixels; for example, a
            // 200-pixel column gives a 197-pixel popup.
            repositoryItemMemoExEdit1.PopupFormSize = new System.Drawing.Size(colOpis.Width - 3, 0);
        }


        private void repositoryItemLookUpEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                object row = gridView1.GetFocusedRow();
                // Delete clears the payment level only when the focused row is a
                // PrescriptionDetail whose Odplatnosc is already set; the row and the binding
                // source are then refreshed so the grid shows the cleared cell.
                if (row != null && row is PrescriptionDetail && (row as PrescriptionDetail).Odplatnosc != null)
                {
                    (row as PrescriptionDetail).Odplatnosc = null;
                    edytuj(true);
                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    prescriptionDetailBindingSource.ResetCurrentItem();
                }
            }
        }

        private void dateEditDataRealizacji_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete on these editors sets the bound nullable field to null. ResetCurrentItem
                // then makes the control show the cleared value.
                _currentRecepta.DataRealizacji = null;
                bindingSourceRecepta.ResetCurrentItem();
            }
        }

        private void lookUpEditNfz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                _currentRecepta.Nfz = null;
                bindingSourceRecepta.ResetCurrentItem();
            }
        }

        private void lookUpEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                _currentRecepta.Uprawnienia = null;
                bindingSourceRecepta.ResetCurrentItem();
            }
        }

        private void lookUpEdit2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                _currentRecepta.ChorobyPrzewlekle = null;
                bindingSourceRecepta.ResetCurrentItem();
            }
        }

        private void repositoryItemComboBoxNazwa_EditValueChanged(object sender, EventArgs e)
        {
            var grid = gridControl1.MainView as GridView;
            if (grid != null)
            {
                // The focused row is cast directly, so the grid's rows are expected to be
                // PrescriptionDetail objects.
                var rec = (PrescriptionDetail)grid.GetFocusedRow();
                var cb = sender as DevExpress.XtraEditors.ComboBoxEdit;
                if (cb != null && rec != null)
                {
                    // Only string edit values are handled, and an empty name changes nothing.
                    if (cb.EditValue is string)
                    {
                        var nazwa = cb.EditValue.ToString();
                        if (!String.IsNullOrEmpty(nazwa))
                        {
                            rec.Nazwa = nazwa;
                            var opisy = new List<string>();
                            var daw = new List<string>();
                            // Fills both lists with the descriptions and dosages known for this
                            // drug name.
                            PrescriptionDetail.FillListsFromPrescriptionName(nazwa, opisy, daw);
                            // With zero descriptions the drop-down keeps its old items and Opis is
                            // left as it was. With one, that description is also filled in. With
                            // two or more, all of them are offered and Opis is emptied so the user
                            // picks one.
                            if (opisy.Count > 0)
                            {
                                opisRepositoryItemComboBox.Items.Clear();
                                foreach (var s in opisy)
                                {
                                    opisRepositoryItemComboBox.Items.Add(s);
                                }
                                if (opisy.Count == 1)
                                {
                                    rec.Opis = opisy[0];
                                }
                                else if (opisy.Count > 1)
                                {
                                    rec.Opis = string.Empty;
                                }
                                prescriptionDetailBindingSource.ResetCurrentItem();
                            }
                            // Dosages follow the same rule: one entry fills SposobDawkowania,
                            // several empty it, and none leaves both the field and the drop-down
                            // unchanged.
                            if (daw.Count > 0)
                            {
                                sposobDawkowaniaRepositoryItemComboBox.Items.Clear();
                                foreach (var s in daw)
                                {
                                    sposobDawkowaniaRepositoryItemComboBox.Items.Add(s);
                                }
                                if (daw.Count == 1)
                                {
                                    rec.SposobDawkowania = daw[0];
                                }
                                else if (daw.Count > 1)
                                {
                                    rec.SposobDawkowania = string.Empty;
                                }
                                prescriptionDetailBindingSource.ResetCurrentItem();
                            }
                        }
                    }
                }
            }
        }

        private void odplatnoscRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Zapisanie wybranej domyślnej wartości z formatki 
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // While Progress is true the value is not saved; otherwise a non-null string becomes
            // the doctor's default payment level and is written at once through Zapisz.
            if (!Progress && barEditItem1.EditValue != null && barEditItem1.EditValue is string)
            {
                User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc = (string)barEditItem1.EditValue;
                User.CurrentDoctor.Zapisz();
            }
        }

        private void repositoryItemComboBoxNazwa_Enter(object sender, EventArgs e)
        {
            var grid = gridControl1.MainView as GridView;
            if (grid != null)
            {
                var cb = sender as DevExpress.XtraEditors.ComboBoxEdit;
                if (cb != null)
                {
                    // Selecting all the text on entry lets typing replace the whole drug name.
                    cb.SelectAll();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the designer components released; the base class then
            // disposes the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
