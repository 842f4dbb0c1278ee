/*
 * Event handlers for the visit editing view. They keep the patient lookup, the notes memo, the
 * home-visit address, the docked panel settings and the visit-detail grid in step with the
 * `Wizyta` object. Grid editors write into `_currentDetail`, which
 * `gridViewBadania_FocusedRowChanged` sets, so a row must be focused before those editors change
 * anything. After a change, most handlers recalculate amounts where needed, refresh
 * `visitDetailBindingSource` or `ViewBindingSource` so the controls show the new values, and set
 * `InEdit` to mark the visit as modified. While `Progress` is true, many handlers skip their
 * writes, so values pushed into the controls by code are not treated as user edits.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;

using OBDAVIA.Surgery.BusinessObjects;
using static OBDAVIA.Surgery.BusinessObjects.Consts;

using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.Containers;
using OBDAVIA.Surgery.Common;

using OBDAVIA.Surgery.Find;
using OBDAVIA.Surgery.Dict;
using DevExpress.Utils;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Drawing;

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView : BaseView
    {
        #region Wywołane
        /// <summary>
        /// Refreshes the patient editor from `Wizyta.Pacjent`. It clears the previous colour, error
        /// mark and tooltip, shows a VIP star and the extra patient data on button 1, and turns the
        /// stored eWUŚ verification into an error-provider message. It then may switch the
        /// admission mode for a follow-up visit.
        /// </summary>
        private void validatePacjentSearchLookupEdit()
        {
            // The reset comes first so that a warning left over from an earlier patient does not
            // stay when the new patient has no verification or has none.
            pacjentSearchLookUpEdit.ForeColor = Colors.DaneOK;
            Wizyta.SetPatientIfNull();
            Patient pacjent = Wizyta.Pacjent;
            dxErrorProvider1.SetErrorType(pacjentSearchLookUpEdit, ErrorType.None);
            pacjentSearchLookUpEdit.SuperTip = new SuperToolTip();
            if (pacjent != null)
            {
                // Shows or hides the details button (index 1), depending on whether the visit has
                // a patient id and non-empty extra data.
                visitPatientPopupContainerEdit_TextChanged();
                pacjentSearchLookUpEdit.Properties.Buttons[1].Image = pacjent.VipAsBool ? Properties.Resources.FavoriteYello16 : null;
                pacjentSearchLookUpEdit.Properties.Buttons[1].Caption = Wizyta.DaneDodatkowe;
                // Only the date part of the visit time is passed, so the verification is looked up
                // per day. A visit at 10:30 and one at 16:00 on the same day get the same result.
                EwusVerification weryfikacja = EwusVerification.GetEwusVerification(pacjent.Pesel, Wizyta.Data_godzina.Date);
                if (weryfikacja != null)
                {
                    // A record with a null code leaves the editor with no indicator, because the
                    // error type was already reset to None above.
                    if (weryfikacja.VerificationCode != null)
                    {
                        // Only the code for entitled patients gives an Information mark. Lacking
                        // entitlement and an invalid PESEL give Warnings, and any code not listed
                        // here falls to the generic verification-error warning.
                        switch ((EwusVerification.Verification)weryfikacja.VerificationCode)
                        {
                            case EwusVerification.Verification.None:
                                break;
                            case EwusVerification.Verification.ZUprawnieniami:
                                dxErrorProvider1.SetError(pacjentSearchLookUpEdit, "Pacjent posiada uprawnienia NFZ!", ErrorType.Information);
                                break;
                            case EwusVerification.Verification.BezUprawnien:
                                dxErrorProvider1.SetError(pacjentSearchLookUpEdit, "Pacjent nie posiada uprawnień NFZ!", ErrorType.Warning);
                                break;
                            case EwusVerification.Verification.NiepoprawnyNumerPesel:
                                dxErrorProvider1.SetError(pacjentSearchLookUpEdit, "Niepoprawny numer PESEL!", ErrorType.Warning);
                                break;
                            default:
                                dxErrorProvider1.SetError(pacjentSearchLookUpEdit, "Błąd weryfikacji!", ErrorType.Warning);
                                break;
                        }
                    }
                }
            }
            else {
                pacjentSearchLookUpEdit.Properties.Buttons[1].Image = null;
                pacjentSearchLookUpEdit.Properties.Buttons[1].Caption = "";
            }
            // The admission mode is only recalculated when the editor's `Tag` is null, no load is
            // in progress and the view is already in edit mode.
            if (pacjentSearchLookUpEdit.Tag == null && !Progress && InEdit)
            {
                // When the visit reports that it changed its admission mode, the mode lookup and
                // both binding sources are refreshed so the new mode and its effect on details are
                // displayed.
                if (Wizyta.UstawTrybPrzyjeciaDlaKolejnejWizyty())
                {
                    lookUpEditTryb.RefreshEditValue();
                    visitDetailBindingSource.ResetBindings(false);
                    this.ViewBindingSource.ResetCurrentItem();
                    // Set after the resets, so the view ends up marked as edited whatever the
                    // resets raise.
                    InEdit = true;
                }
            }
        }
                       
        /// <summary>
        /// Entry point from editor events. `Tag` is read as an `int?`, and a null value counts as
        /// 0, so validation runs for Tag null or 0 when no load is in progress. With Tag 0 the
        /// patient indicators refresh, but the follow-up admission step in the other overload is
        /// skipped, because that step requires Tag to be null.
        /// </summary>
        private void validatePacjentSearchLookupEdit(object sender)
        {
            SearchLookUpEdit pacjPLookUpEdit = (SearchLookUpEdit)sender;
            if (pacjPLookUpEdit != null)
            {
                if (((int?)pacjPLookUpEdit.Tag ?? 0) == 0 && !Progress)
                {
                    this.validatePacjentSearchLookupEdit();
                }
            }
        }
        #endregion Wywołane

        #region Kontrolki

        /// <summary>
        /// Button 1 of the notes memo opens the saved-text picker for visit remarks. The chosen
        /// text is appended after the memo's current text with one space between them, for example
        /// "ból" plus "kontrola" gives "ból kontrola".
        /// </summary>
        private void memoExEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                object txtObj = null;
                if (MemoTextFind.PobierzTekst(Visit_Detail.Typ.Wizyta, RodzajeTekstow.Uwagi, out txtObj))
                {
                    if (txtObj != null)
                    {
                        string txt = (string)txtObj;
                        if (!String.IsNullOrEmpty(txt))
                        {
                            // The memo's text is read, not `Wizyta.Uwagi`, so text typed into the
                            // memo but not yet pushed to the object is kept in front of the
                            // appended text.
                            if (!String.IsNullOrEmpty(memoExEditUwagi.Text))
                            {
                                Wizyta.Uwagi = memoExEditUwagi.Text + " " + txt;
                            }
                            else
                            {
                                Wizyta.Uwagi = txt;
                            }
                            // Pushes the new `Uwagi` value back into the bound controls.
                            this.ViewBindingSource.ResetCurrentItem();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Changes the visit start. `SetDataGodzinaDo` runs after the start is assigned, because
        /// the end time is derived from the new start. The binding reset then shows both values.
        /// </summary>
        public void ZmienDateWizyty(DateTime nowaData)
        {
            Wizyta.Data_godzina = nowaData;
            Wizyta.SetDataGodzinaDo();
            this.ViewBindingSource.ResetCurrentItem();
        }
        
        /// <summary>
        /// Only triggers validation of the checkbox. No visit data changes here.
        /// </summary>
        private void checkEditWczesniejsza_CheckedChanged(object sender, EventArgs e)
        {
            checkEditWczesniejsza.DoValidate();
        }

        /// <summary>
        /// The address memo is editable only while the home-visit box is checked. Checking it fills
        /// the address from the patient, using id 0 when the visit has no patient.
        /// </summary>
        private void checkEditDomowa_CheckedChanged(object sender, EventArgs e)
        {
            memoExEditDomAdres.Properties.ReadOnly = !checkEditDomowa.Checked;
            checkEditDomowa.DoValidate();
            if (checkEditDomowa.Checked)
            {
                Wizyta.UstawAdresDomowy((int)(Wizyta.PacjentId ?? 0));
                memoExEditDomAdres.EditValue = Wizyta.DomAdres;
            }
            // Called after `ReadOnly` is set, because the colour is chosen from that flag.
            setKolorDomowej();
        }

        /// <summary>
        /// Grey background for a read-only address and white for an editable one, so the state is
        /// visible without focusing the field.
        /// </summary>
        private void setKolorDomowej()
        {
            if (memoExEditDomAdres.Properties.ReadOnly)
            {
                memoExEditDomAdres.BackColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                memoExEditDomAdres.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Stores the docked survey panel's width in the current doctor's settings and saves them
        /// on every resize. A non-null `Tag` on the panel suppresses saving, as does a missing
        /// survey control.
        /// </summary>
        private void dockPanel1_Resize(object sender, EventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel dp = (DevExpress.XtraBars.Docking.DockPanel)sender;
            if (dp != null)
            {
                if (_subjectiveSurveyControl1 != null && dp.Tag == null)
                {
                    OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodmiotoweWizytaPanelWidth = dp.Width;
                    OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                }
            }
        }

        /// <summary>
        /// Stores whether the panel is shown in the doctor's settings, unless the panel's `Tag` is
        /// set. Any visibility other than Visible is stored as not expanded.
        /// </summary>
        private void dockPanel1_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel dp = (DevExpress.XtraBars.Docking.DockPanel)sender;
            if (dp != null)
            {
                if (dp.Tag == null)
                {
                    OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.BadaniePodmiotoweWizytaPanelExpanded = (e.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible);
                    OBDAVIA.Surgery.BusinessObjects.User.CurrentDoctor.Zapisz();
                }
            }
        }

        /// <summary>
        /// The status label is green only when the visit's code equals the entitled value. Every
        /// other code, including none, turns it red.
        /// </summary>
        private void labelEwusStatus_TextChanged(object sender, EventArgs e)
        {
            if (Wizyta != null)
            {
                if (Wizyta.EwusVerificationCode == (int)EwusVerification.Verification.ZUprawnieniami)
                {
                    labelEwusStatus.ForeColor = Color.Green;
                }
                else
                {
                    labelEwusStatus.ForeColor = Color.Red;
                }
            }
        }

        private void memoExEditUwagi_Resize(object sender, EventArgs e)
        {
            CommonCotrolFunctions.SetPopupFormSizeFromMemo(sender);
        }

        private void visitPatientPopupContainerEdit_Resize(object sender, EventArgs e)
        {
            visitPatientPopupContainerEdit_Resize();
        }

        /// <summary>
        /// The patient popup container always gets a fixed 500×300 size, whatever size the edit
        /// has.
        /// </summary>
        private void visitPatientPopupContainerEdit_Resize()
        {
            visitPatientContainer.Size = new System.Drawing.Size(500, 300);
        }

        /// <summary>
        /// Button 1 of the patient editor is shown only when the visit has a patient id and
        /// non-empty extra data. In every other case, including a missing container or visit, the
        /// button is hidden.
        /// </summary>
        private void visitPatientPopupContainerEdit_TextChanged()
        {
            if (visitPatientContainer != null && Wizyta != null)
            {
                if (Wizyta.PacjentId.HasValue && !String.IsNullOrEmpty(Wizyta.DaneDodatkowe))
                {
                    // Ensures the patient object is loaded before it is handed to the popup
                    // container.
                    Wizyta.SetPatientIfNull();
                    visitPatientContainer.Pacjent = Wizyta.Pacjent;
                    pacjentSearchLookUpEdit.Properties.Buttons[1].Visible = true;
                    return;
                }
            }
            pacjentSearchLookUpEdit.Properties.Buttons[1].Visible = false;
        }

        private void visitPatientPopupContainerEdit_EditValueChanged(object sender, EventArgs e)
        {
            visitPatientPopupContainerEdit_TextChanged();
        }
        #endregion Kontrolki

        #region Barmanager
        private void pacjentBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion Barmanager

        #region Formatowanie kolorów i opisy
        private void gridViewBadania_CustomCardLayout(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomCardLayoutEventArgs e)
        {
        }

        #endregion Formatowanie kolorów i opisy
        
        #region Badania
        private void visitDetailBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Kiedy zmonifikowano wiersz w siatce badań należy przeliczyć ceny
        /// na aktualne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBadania_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // After a grid row is committed, the visit totals are recalculated from the details
            // and the view's bindings are refreshed. This is skipped during loads.
            if (!Progress)
            {
                Wizyta.AktualizujKwoty();
                this.ViewBindingSource.ResetBindings(false);
                InEdit = true;
            }

        }

        /// <summary>
        /// Pokaż szczegóły pacjenta, dodaj nowego pacjenta
        /// lub przejdź do karty pacjenta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pacjentSearchLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1) // Szczegóły o pacjencie
            {
                // The editor's location is converted from parent coordinates to screen coordinates
                // and then to form coordinates, because the popup is positioned relative to the
                // form.
                Point formPoint = pacjentSearchLookUpEdit.FindForm().PointToClient(
                pacjentSearchLookUpEdit.Parent.PointToScreen(pacjentSearchLookUpEdit.Location));
                // Moves the popup point to just under the editor, overlapping its bottom edge by 6
                // pixels.
                formPoint.Y += (pacjentSearchLookUpEdit.Height - 6);
                pcc.ShowPopup(barManager1, formPoint);
            }
            else if (e.Button.Index == 2) //dodaj nowego
            {
                nowyPacjent(this, e);
            }
            else if (e.Button.Index == 3) //Przejdz do kartyPacjenta pacjenta
            {
                otworzPacjenta();
            }
        }
        
        /// <summary>
        /// Wyświetl słownik icd9 i wybierz odpowiedni kod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icd9RepositoryItemLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 1 opens the ICD-9 dictionary. Only the first selected code is used, and it
            // goes through `dodajIcd9DoListy`, whose returned entry supplies both the code and the
            // name.
            if (e.Button.Index == 1)
            {
                using (Icd9Dict d = new Icd9Dict(false))
                {
                    if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (d.Wybrane != null)
                        {
                            if (d.Wybrane.Count > 0)
                            {
                                Icd9 s = dodajIcd9DoListy(d.Wybrane[0].Kod);
                                // The code and name are written only when a row is focused,
                                // `_currentDetail` is set and the dictionary call returned an
                                // entry. Otherwise the selection is dropped.
                                if (gridViewBadania.GetRow(gridViewBadania.FocusedRowHandle) != null)
                                {
                                    if (_currentDetail != null) { 
                                        if (s != null)
                                        {
                                            _currentDetail.Procedura_icd9_kod = s.Kod;
                                            _currentDetail.Nazwa = s.Nazwa;
                                            this.visitDetailBindingSource.ResetBindings(false);
                                            InEdit = true;
                                            // Run after the detail changes so that controls
                                            // dependent on the detail's state are enabled or
                                            // disabled to match it.
                                            SetItemsEnableProperty();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uzupełniamy wsztstkie pola opisu procedury
        /// ze słownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icd9RepositoryItemLookUpEdit_Modified(object sender, EventArgs e)
        {
            // Fills the procedure name from the code list when a code is typed or chosen. The code
            // is applied only when exactly one entry matches it, so zero or several matches leave
            // the detail unchanged.
            if (_currentDetail != null)
            {
                if (!Progress)
                {
                    if (sender is DevExpress.XtraEditors.LookUpEdit)
                    {
                        string wartosc = (string)(sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
                        if (!String.IsNullOrEmpty(wartosc))
                        {
                            var opisy = from find in kodNazwaBindingSource.DataSource as IList<KodNazwa>
                                        where find.Kod == wartosc
                                        select find.Nazwa;
                            if (opisy.Count() == 1)
                            {
                                _currentDetail.Procedura_icd9_kod = wartosc;
                                _currentDetail.Nazwa = opisy.First();
                                this.visitDetailBindingSource.ResetCurrentItem();
                                InEdit = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps `_currentDetail` in step with the focused grid row. The repository editors below
        /// write into this field. A negative handle or an empty row clears it.
        /// </summary>
        private void gridViewBadania_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                object wybrany = gridViewBadania.GetRow(e.FocusedRowHandle);
                if (wybrany != null)
                {
                    _currentDetail = (Visit_Detail)wybrany;
                    // Reloads the name suggestions for the focused detail's type, because each
                    // type has its own list.
                    zapelnijComboNazwa();
                    // The interview-name column can be typed into only for the "other" interview
                    // type. For every other type the name comes from the type itself.
                    if (_currentDetail.WywiadTypId == (int)Visit_Detail.TypWywiadu.Inne)
                    {
                        this.colNazwaWywiad.OptionsColumn.ReadOnly = false;
                    }
                    else
                    {
                        this.colNazwaWywiad.OptionsColumn.ReadOnly = true;
                    }
                }
                else
                {
                    _currentDetail = null;
                }
            }
            else
            {
                _currentDetail = null;
            }
        }

        #region edytory repozytoryjne
        /// <summary>
        /// A unit price change recalculates the net value from price and quantity. The handler
        /// expects `_currentDetail` to have been set by the focus handler.
        /// </summary>
        private void nettoRepositoryItemCalcEdit1_ValueChanged(object sender, EventArgs e)
        {
            if (!Progress)
            {
                if (sender is DevExpress.XtraEditors.CalcEdit)
                {
                    DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
                    _currentDetail.Cena_jednostkowa = ce.Value;
                    _currentDetail.ObliczNetto();
                    this.visitDetailBindingSource.ResetCurrentItem();
                    InEdit = true;
                }
            }
        }
                
        /// <summary>
        /// Wybrano stawkę Vat 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stawkaVatRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The selected VAT row is found by the editor's text used as the key. The code and
            // rate are copied onto the detail, and then VAT and gross are computed in that order,
            // because gross is derived from net plus the VAT just calculated.
            if (!Progress)
            {
                DevExpress.XtraEditors.LookUpEdit luStawkaVat = (DevExpress.XtraEditors.LookUpEdit)sender;
                if (luStawkaVat != null)
                {
                    if (!string.IsNullOrEmpty(luStawkaVat.Text))
                    {
                        StawkaVat stawkaVat = (StawkaVat)luStawkaVat.Properties.GetDataSourceRowByKeyValue(luStawkaVat.Text);
                        if (stawkaVat != null)
                        {
                            _currentDetail.NettoBrutto.Vat_id = stawkaVat.Kod;
                            _currentDetail.NettoBrutto.Przelicznik_vat = stawkaVat.Stawka;
                            _currentDetail.NettoBrutto.ObliczVat();
                            _currentDetail.NettoBrutto.ObliczBruttoZNetto();
                            this.visitDetailBindingSource.ResetCurrentItem();
                            InEdit = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zmienono ilość tej samej usługi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iloscRepositoryItemSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A quantity change recalculates net from the new quantity and the current unit price.
            if (!Progress)
            {
                DevExpress.XtraEditors.SpinEdit se = (DevExpress.XtraEditors.SpinEdit)sender;
                _currentDetail.Ilosc = se.Value;
                _currentDetail.ObliczNetto();
                this.visitDetailBindingSource.ResetCurrentItem();
                InEdit = true;
            }
        }

        /// <summary>
        /// usuanie Usługa
        /// </summary>
        private void uslugaRepositoryItemLookUpEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Delete in the service editor detaches the price-list entry from the focused
            // detail.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                _currentDetail.PriceId = null;
                this.visitDetailBindingSource.ResetCurrentItem();
                InEdit = true;
            }
        }

        /// <summary>
        /// wybrano usługę
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uslugaRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A null value clears the service. A `long` value sets a new price-list entry only
            // when it differs from the current one, so raising the same id again does not reapply
            // the price. Values of any other type are ignored.
            if (!Progress)
            {
                if (sender is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)sender;
                    if (lu.EditValue == null)
                    {
                        _currentDetail.PriceId = null;
                        this.visitDetailBindingSource.ResetCurrentItem();
                        InEdit = true;
                    }
                    else if (lu.EditValue is long)
                    {
                        long priceId = (long)lu.EditValue;
                        if (priceId != _currentDetail.PriceId)
                        {
                            // `SetPrice` receives the id with `false` as its second argument. The
                            // detail then takes its price data from that entry.
                            _currentDetail.SetPrice(priceId, false);
                            this.visitDetailBindingSource.ResetCurrentItem();
                            InEdit = true;
                        }
                    }
                }
            }
        }
        #endregion edytory repozytoryjne

        #endregion Badania

        #region Stan zdrowia

        private void detaleGridControl_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ze względu na to że ta siatka dzieli wiele rodzja badań wyświetlaniem zajmuj 
        /// się ten komponent. Dotyczy to badań, formtularza i dokumentu.
        /// Wystarczy że klienot wybierze odpowiednie informacje i prezentuje je
        /// za pomocą tego komponentu (siatki).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // One details grid serves several tabs. It is moved onto every selected page except
            // the comments page, and then filled with the kind of detail that belongs to that
            // page.
            if (e.Page != komentarzeXtraTabPage)
            {
                this.detaleGridControl.Parent = e.Page;
            }
            if (e.Page == badaniaXtraTabPage)
            {
                wyswietlDetaleWizyty(rodzajDetaluWizyty.Badanie);
            }
            else if (e.Page == formularzeXtraTabPage)
            {
                wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
            }
            else if (e.Page == dokumntyXtraTabPage)
            {
                wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
            }
        }

        /// <summary>
        /// Button 1 adds the combo's text to the name dictionary of the focused detail's type, and
        /// button 2 removes it. Both ask for confirmation and report the result.
        /// </summary>
        private void nazwaRepositoryItemComboBox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_currentDetail != null)
            {
                if (e.Button.Index == 1)
                {
                    DevExpress.XtraEditors.ComboBoxEdit ce = sender as DevExpress.XtraEditors.ComboBoxEdit;
                    if (ce != null)
                    {
                        // Text made only of spaces is rejected, but the untrimmed text is what is
                        // sent to the dictionary and to the combo list.
                        if (!string.IsNullOrEmpty(ce.Text.Trim()))
                        {
                            if (MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A false result means the text is already in the dictionary, so
                                // the combo list is only extended on success.
                                if (DictText.DodajNazwe(_currentDetail.Typ_Id, ce.Text, null))
                                {
                                    ce.Properties.Items.Add(ce.Text);
                                    MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else {
                                    MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else if (e.Button.Index == 2)
                {
                    DevExpress.XtraEditors.ComboBoxEdit ce = sender as DevExpress.XtraEditors.ComboBoxEdit;
                    if (ce != null)
                    {
                        if (!string.IsNullOrEmpty(ce.Text.Trim()))
                        {
                            if (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A false result means the text was not found, so the combo item
                                // is removed only when the dictionary removal succeeded.
                                if (DictText.UsunNazwe(_currentDetail.Typ_Id, ce.Text, null))
                                {
                                    ce.Properties.Items.Remove(ce.Text);
                                    MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else {
                                    MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", 
                                        "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Rebuilds the name combo from the dictionary for `_currentDetail`'s type. It runs on each
        /// focus change and needs a current detail.
        /// </summary>
        private void zapelnijComboNazwa()
        {
            var k = DictText.ListaNazw(_currentDetail.Typ_Id);
            this.nazwaRepositoryItemComboBox.Items.Clear();
            foreach (string a in k)
            {
                this.nazwaRepositoryItemComboBox.Items.Add(a);
            }
        }
        #endregion Stan zdrowia

        #region Organ

        /// <summary>
        /// Uzupełnienie słownika opisu organu
        /// </summary>
        private void zapelnijComboOrgany()
        {
            // Rebuilds the organ combo from the fixed organ dictionary. Unlike the name list, it
            // does not depend on the focused detail.
            var k = DictText.ListaNazw(Visit_Detail.Typ.Organ);
            this.organRepositoryItemComboBox.Items.Clear();
            foreach (string a in k)
            {
                this.organRepositoryItemComboBox.Items.Add(a);
            }
        }

        /// <summary>
        /// Zarządzanie słownikiem opisów organu
        /// </summary>
        private void organRepositoryItemComboBox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same add and remove flow as the name combo, but always against the organ dictionary.
            // A focused detail is still required before either button acts.
            if (_currentDetail != null)
            {
                if (e.Button.Index == 1)
                {
                    DevExpress.XtraEditors.ComboBoxEdit ce = sender as DevExpress.XtraEditors.ComboBoxEdit;
                    if (ce != null)
                    {
                        if (!string.IsNullOrEmpty(ce.Text.Trim()))
                        {
                            if (MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (DictText.DodajNazwe(Visit_Detail.Typ.Organ, ce.Text, null))
                                {
                                    ce.Properties.Items.Add(ce.Text);
                                    MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else {
                                    MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else if (e.Button.Index == 2)
                {
                    DevExpress.XtraEditors.ComboBoxEdit ce = sender as DevExpress.XtraEditors.ComboBoxEdit;
                    if (ce != null)
                    {
                        if (!string.IsNullOrEmpty(ce.Text.Trim()))
                        {
                            if (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (DictText.UsunNazwe(Visit_Detail.Typ.Organ, ce.Text, null))
                                {
                                    ce.Properties.Items.Remove(ce.Text);
                                    MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else {
                                    MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any organ text change only refreshes the current row and marks the visit edited. The
        /// value itself reaches the detail through binding.
        /// </summary>
        private void organRepositoryItemComboBox_EditValueChanged(object sender, EventArgs e)
        {
            this.visitDetailBindingSource.ResetCurrentItem();
            InEdit = true;
        }

        /// <summary>
        /// A change of organ side is handled the same way: refresh the current row and mark the
        /// visit edited.
        /// </summary>
        private void stronyOrganuRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.visitDetailBindingSource.ResetCurrentItem();
            InEdit = true;
        }
        #endregion Organ

        #region Nazwa
        
        /// <summary>
        /// A name change refreshes the current row and marks the visit as edited.
        /// </summary>
        private void nazwaRepositoryItemComboBox_EditValueChanged(object sender, EventArgs e)
        {
            this.visitDetailBindingSource.ResetCurrentItem();
            InEdit = true;
        }
        #endregion Nazwa

        #region Rozpoznanie
        /// <summary>
        /// Copies the diagnosis name for the selected code. Null and DBNull become an empty code,
        /// and the name is set only when exactly one list entry has that code. An empty selection
        /// therefore normally keeps the previous name.
        /// </summary>
        private void rozpoznanieRepositoryItemLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)sender;
                    if (lu != null)
                    {
                        string wartosc;
                        if ((lu.EditValue == null) || (lu.EditValue == DBNull.Value))
                        {
                            wartosc = "";
                        }
                        else
                        {
                            wartosc = (string)lu.EditValue;
                        }
                        var opisy = from find in rozpoznanieBindingSource.DataSource as IList<KodNazwa>
                                    where find.Kod == wartosc
                                    select find.Nazwa;
                        if (opisy.Count() == 1)
                        {
                            _currentDetail.Nazwa = opisy.First();
                            this.visitDetailBindingSource.ResetCurrentItem();
                            InEdit = true;
                        }
                    }
                }
            }
        }
        #endregion Rozpoznanie

        #region Przewleklosc
        /// <summary>
        /// The chronic-condition flag only refreshes the current row and marks the visit edited.
        /// </summary>
        private void przewleklaRepositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.visitDetailBindingSource.ResetCurrentItem();
            InEdit = true;
        }
        #endregion Przewleklosc

        private void typIdRepositoryItemLookUpEdit_PropertiesChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zmiana rodzaju wywiadu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stanZdrowiaRepositoryItemGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changes the interview type of the focused detail. The "other" type makes the name
            // column editable.
            if (sender != null)
            {
                if (_currentDetail != null)
                {
                    DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)sender;
                    if (lu != null)
                    {
                        if ((Visit_Detail.TypWywiadu)lu.EditValue == Visit_Detail.TypWywiadu.Inne)
                        {
                            this.colNazwaWywiad.OptionsColumn.ReadOnly = false;
                        }
                        else
                        {
                            this.colNazwaWywiad.OptionsColumn.ReadOnly = true;
                        }
                        // The type id is stored before the name is chosen, so the detail and the
                        // column state agree even when the name is not replaced.
                        _currentDetail.WywiadTypId = (int)lu.EditValue;
                        // Only type values above 0 and below "other" copy the lookup's display
                        // text into the name. Zero, "other" and higher values keep the existing
                        // name, so for "other" the user supplies the name.
                        if ((int)lu.EditValue > 0 && (int)lu.EditValue < (int)Visit_Detail.TypWywiadu.Inne)
                        {
                            _currentDetail.Nazwa = lu.Text;
                        }
                        this.visitDetailBindingSource.ResetCurrentItem();
                        InEdit = true;
                    }
                }
            }
        }
    }
}
