/*
 * Event handlers for a visit editing view. They cover the detail grid's cell editors
 * (patient-printout flag, ICD-10 diagnosis, sick-leave dates and day count, description snippets),
 * the visit header editors (room, status, admission mode, patient, remarks, number, payer),
 * scanning and document import, and a navigation bar with per-type peek previews. Most handlers
 * write the edited value into the current Visit_Detail (_currentDetail) or into Wizyta, then reset
 * the matching binding source so bound controls redraw, and set InEdit to mark unsaved changes.
 * Handlers that test Progress do nothing while it is set. The Tag properties of the date and
 * day-count repository editors act as guards, so a refresh caused by one editor is not written
 * back by the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Find;
using OBDAVIA.Surgery.Dict;
using OBDAVIA.Surgery.Controls;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView : BaseView
    {
        /// <summary>
        /// Copies the check editor's value into the current detail only when that value is a
        /// string; any other value type leaves the detail untouched. The refresh and InEdit still
        /// happen even when nothing was copied or no detail is current.
        /// </summary>
        private void wydrukDlaPacjentaRepositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            Visit_Detail d = (Visit_Detail)visitDetailBindingSource.Current;
            if (d != null && sender is CheckEdit)
            {
                CheckEdit c = (CheckEdit)sender;
                if (c.EditValue is string)
                {
                    d.WydrukDlaPacjenta = (string)c.EditValue;
                }
            }
            visitDetailBindingSource.ResetCurrentItem();
            InEdit = true;
        }
        private void rozpoznanieRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button index 1 opens the ICD-10 dictionary; other buttons fall through to the
            // editor's default behaviour.
            if (e.Button.Index == 1)
            {
                using (Icd10Dict icd10dict = new Icd10Dict(false))
                {
                    if (icd10dict.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first selected code is used, even if the dictionary returned
                        // several.
                        if (icd10dict.Wybrane != null && icd10dict.Wybrane.Count > 0)
                        {
                            // Ensures the code is present in the diagnosis lookup list before the
                            // detail's name is set, so the lookup can show the entry.
                            Icd10 icd10 = dodajIcd10DoListy(icd10dict.Wybrane[0].Kod);
                            if (icd10 != null)
                            {
                                this._currentDetail.Nazwa = icd10.Nazwa;
                                visitDetailBindingSource.ResetBindings(false);
                                InEdit = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolves an ICD-10 code and, when found and not already listed by code in
        /// rozpoznanieBindingSource, appends a KodNazwa(code, name) entry. Returns the Icd10, or
        /// null for an unknown code, in which case the list is left alone. The binding source's
        /// data source must be a List&lt;KodNazwa&gt; for both the lookup and the add to work.
        /// </summary>
        private Icd10 dodajIcd10DoListy(string kodIcd10)
        {
            Icd10 icd10 = Icd10.ByCode(kodIcd10);
            if (icd10 != null)
            {
                IEnumerable<string> nazwy = (rozpoznanieBindingSource.DataSource as IList<KodNazwa>).Where(find => find.Kod == kodIcd10).Select(find => find.Nazwa);
                KodNazwa pozycja = new KodNazwa(kodIcd10, icd10.Nazwa);
                // Where never returns null, so the duplicate test relies on Count(). Example: with
                // "J06" already listed, adding "J06" again changes nothing.
                if (nazwy == null || nazwy.Count() == 0)
                {
                    (this.rozpoznanieBindingSource.DataSource as List<KodNazwa>).Add(pozycja);
                    rozpoznanieBindingSource.ResetBindings(false);
                }
            }

            return icd10;
        }

        /// <summary>
        /// ICD-9 counterpart of dodajIcd10DoListy. The duplicate check reads
        /// kodNazwaBindingSource's current data source, but the new entry is added to _listaKodow.
        /// That list is then reassigned as the data source, so later checks see it.
        /// </summary>
        private Icd9 dodajIcd9DoListy(string kodIcd9)
        {
            Icd9 icd9 = Icd9.ByCode(kodIcd9);
            if (icd9 != null)
            {
                IEnumerable<string> nazwy = (kodNazwaBindingSource.DataSource as IList<KodNazwa>).Where(find => find.Kod == kodIcd9).Select(find => find.Nazwa);
                KodNazwa pozycja = new KodNazwa(kodIcd9, icd9.Nazwa);
                if (nazwy == null || nazwy.Count() == 0)
                {
                    _listaKodow.Add(pozycja);
                    kodNazwaBindingSource.DataSource = _listaKodow;
                    kodNazwaBindingSource.ResetBindings(false);
                }
            }

            return icd9;
        }

        /// <summary>
        /// One repository date editor serves both the "from" and the "to" sick-leave columns. The
        /// focused column decides which field of _currentDetail receives the date.
        /// </summary>
        private void odRepositoryItemDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null && sender is DateEdit)
            {
                DateTime data = (sender as DateEdit).DateTime.Date;
                if (this.gridViewBadania.FocusedColumn == this.colZwolnienie_od)
                {
                    if (_currentDetail.Zwolnienie_od != data)
                    {
                        // Setting this Tag makes the "to" branch below skip while the refresh
                        // raises further change events on this shared editor.
                        odRepositoryItemDateEdit.Tag = 1;
                        // An empty editor yields a date not after 1 Jan 0001, which is stored as
                        // null rather than as a real date.
                        if (data > new DateTime(1, 1, 1))
                        {
                            this._currentDetail.Zwolnienie_od = data;
                        }
                        else
                        {
                            this._currentDetail.Zwolnienie_od = null;
                        }
                        visitDetailBindingSource.ResetCurrentItem();
                        InEdit = true;
                        odRepositoryItemDateEdit.Tag = null;
                    }
                }
                else
                {
                    // Skipped while the "from" branch or the day-count handler holds the Tag, and
                    // when the date is unchanged.
                    if (odRepositoryItemDateEdit.Tag == null && _currentDetail.Zwolnienie_do != data)
                    {
                        // Blocks the day-count handler while the refreshed row redraws, so the
                        // displayed count is not written back as a user edit.
                        iloscDniRepositoryItemSpinEdit.Tag = 1;
                        if (data > new DateTime(1, 1, 1))
                        {
                            this._currentDetail.Zwolnienie_do = data;
                        }
                        else
                        {
                            this._currentDetail.Zwolnienie_do = null;
                        }
                        visitDetailBindingSource.ResetCurrentItem();
                        iloscDniRepositoryItemSpinEdit.Tag = null;
                    }
                }
            }
        }

        /// <summary>
        /// Ignored while the "to"-date branch holds the spin editor's Tag.
        /// </summary>
        private void iloscDniRepositoryItemSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (iloscDniRepositoryItemSpinEdit.Tag == null && sender != null && sender is SpinEdit)
            {
                // The decimal value is truncated by the cast, so 3.7 becomes 3.
                Int32 wartosc = (int)(sender as SpinEdit).Value;
                if (this._currentDetail.Zwolnienie_IloscDni != wartosc)
                {
                    // Holds the date editor's Tag so a refresh-triggered date change does not
                    // overwrite Zwolnienie_do through the "to" branch.
                    odRepositoryItemDateEdit.Tag = 1;
                    this._currentDetail.Zwolnienie_IloscDni = wartosc;
                    visitDetailBindingSource.ResetCurrentItem();
                    InEdit = true;
                    odRepositoryItemDateEdit.Tag = null;
                }
            }
        }

        /// <summary>
        /// Button index 0 clears both sick-leave dates. The day count is not touched here.
        /// </summary>
        private void usunZwolnienieRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                this._currentDetail.Zwolnienie_od = null;
                this._currentDetail.Zwolnienie_do = null;
                visitDetailBindingSource.ResetCurrentItem();
                InEdit = true;
            }
        }

        private void barButtonItemSkanuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzSkan();
        }
        /// <summary>
        /// Opens the scan dialog preloaded with the doctor's scanner settings. On OK, the settings
        /// chosen in the dialog are saved to the doctor's parameters before the scans are imported.
        /// </summary>
        private void wprowadzSkan()
        {
            using (ScanForm sf = new ScanForm())
            {
                sf.ListaSkanerow = User.CurrentDoctor.ParametryUzytkownika.ListaSkanerow;
                sf.NazwaDomyslnegoSkanera = User.CurrentDoctor.ParametryUzytkownika.NazwaDomyslnegoSkanera;
                sf.NazwaDomyslnegoSkanu = User.CurrentDoctor.ParametryUzytkownika.NazwaDomyslnegoSkanu;
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    User.CurrentDoctor.ParametryUzytkownika.ListaSkanerow = sf.ListaSkanerow;
                    User.CurrentDoctor.ParametryUzytkownika.NazwaDomyslnegoSkanera = sf.NazwaDomyslnegoSkanera;
                    User.CurrentDoctor.ParametryUzytkownika.NazwaDomyslnegoSkanu = sf.NazwaDomyslnegoSkanu;
                    // The settings are saved even if importing the scans then fails or returns
                    // false.
                    User.CurrentDoctor.Zapisz();
                    if (Document.WprowadzWybraneSkany(Wizyta, sf.ListaSkanow))
                    {
                        // If the documents tab is already shown, its contents are redisplayed
                        // directly. Otherwise only the tab is switched.
                        if (xtraTabControl1.SelectedTabPage == dokumntyXtraTabPage)
                        {
                            wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
                        }
                        else
                        {
                            xtraTabControl1.SelectedTabPage = dokumntyXtraTabPage;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a stored description text for the detail's type to Opis, joined with one space.
        /// Example: Opis "A" plus snippet "B" gives "A B". An empty Opis simply takes the snippet.
        /// </summary>
        private void repositoryItemButtonEditTeksty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            object snippet = null;
            if (MemoTextFind.PobierzTekst(this._currentDetail.Typ_Id, Consts.RodzajeTekstow.Opis, out snippet))
            {
                if (snippet != null)
                {
                    String tekst = (string)snippet;
                    // A null or empty snippet changes nothing and does not set InEdit.
                    if (!String.IsNullOrEmpty(tekst))
                    {
                        if (!String.IsNullOrEmpty(this._currentDetail.Opis))
                        {
                            this._currentDetail.Opis = this._currentDetail.Opis + " " + tekst;
                        }
                        else
                        {
                            this._currentDetail.Opis = tekst;
                        }
                        visitDetailBindingSource.ResetCurrentItem();
                        InEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// A null, zero or negative room id raises a critical error and turns the editor text red.
        /// A valid id clears the error and copies dateEdit2's colour and font to restore the normal
        /// look.
        /// </summary>
        private void validateGabinet(long? gabinetId)
        {
            if ((gabinetId ?? 0) <= 0)
            {
                dxErrorProvider1.SetError(lookUpEditGabinet, "Aby wizyta mogła byc zapisana gabinet musi być wprowadzony!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                lookUpEditGabinet.ForeColor = Color.Red;
            }
            else
            {
                this.dxErrorProvider1.SetErrorType(lookUpEditGabinet, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
                this.lookUpEditGabinet.ForeColor = this.dateEdit2.ForeColor;
                this.lookUpEditGabinet.Font = this.dateEdit2.Font;
            }
        }

        private void lookUpEditGabinet_Validated(object sender, EventArgs e)
        {
            validateGabinet(ViewLayoutHelper.GetLookupEditValue(sender));
        }

        private void gridViewBadania_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            InEdit = true;
        }

        #region Padania_zdarzeń

        /// <summary>
        /// Recalculates the visit's amounts after a detail row changes, but only while editing and
        /// not during Progress. The header bindings are then refreshed to show the new totals.
        /// </summary>
        private void visitDetailBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (!Progress && InEdit)
            {
                Wizyta.AktualizujKwoty();
                ViewBindingSource.ResetBindings(false);
            }
        }

        private void lookUpEditGabinet_Modified(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only positive status ids are stored. A cleared or non-positive value leaves the status
        /// unchanged, though the header still refreshes.
        /// </summary>
        private void lookUpStatus_Modified(object sender, EventArgs e)
        {
            long statusId = ViewLayoutHelper.GetLookupEditValue(sender);
            if (statusId > 0)
            {
                this.Wizyta.Status_idValue = (int)statusId;
            }
            ViewBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Same rule as the status handler: non-positive ids leave the admission mode unchanged.
        /// </summary>
        private void lookUpEditTryb_Modified(object sender, EventArgs e)
        {
            long trybId = ViewLayoutHelper.GetLookupEditValue(sender);
            if (trybId > 0)
            {
                this.Wizyta.Tryb_przyjeciaValue = (int)trybId;
            }
            ViewBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// A non-zero Tag on the patient editor, or Progress, suppresses this handler.
        /// </summary>
        private void pacjentSearchLookUpEdit_Modified(object sender, EventArgs e)
        {
            if (((int?)this.pacjentSearchLookUpEdit.Tag ?? 0) == 0 && !this.Progress)
            {
                long pacjentId = ViewLayoutHelper.GetLookupEditValue(sender);
                // An id of 0 clears the patient (stored as null); negative ids leave the patient
                // and the eWUŚ code unchanged.
                if (pacjentId >= 0L)
                {
                    this.Wizyta.PacjentId = pacjentId > 0 ? pacjentId : (long?)null;
                    this._subjectiveSurveyControl1.PacjentId = (int)pacjentId;
                    // Looks up a stored eWUŚ verification for the patient's PESEL and the visit
                    // date. When none is found, the code is reset to None.
                    EwusVerification ewusVerification = EwusVerification.GetEwusVerification(Patient.FindById(pacjentId)?.Pesel, this.Wizyta.Data);
                    if (ewusVerification != null)
                        this.Wizyta.EwusVerificationCode = ewusVerification.VerificationCode;
                    else
                        this.Wizyta.EwusVerificationCode = (int)EwusVerification.Verification.None;
                }
                // Runs whenever the handler is not suppressed, even when the id was negative.
                this.ViewBindingSource.ResetCurrentItem();
                this.validatePacjentSearchLookupEdit();
            }
        }

        /// <summary>
        /// A sender that is not a MemoExEdit, or a null value, clears the remarks to null.
        /// </summary>
        private void memoExEditUwagi_Modified(object sender, EventArgs e)
        {
            string tekst = null;
            if (sender is MemoExEdit edit && edit.EditValue != null)
            {
                tekst = (string)edit.EditValue;
            }
            Wizyta.Uwagi = tekst;
            ViewBindingSource.ResetCurrentItem();
        }

        private void gridViewBadania_DoubleClick(object sender, EventArgs e)
        {
            editVisit_Detail();
        }

        private void repositoryItemHyperLinkEditRodzajBadania_Click(object sender, EventArgs e)
        {
            editVisit_Detail();
        }

        private void fakturujSimpleButton_Click(object sender, EventArgs e)
        {
            fakturuj();
        }

        /// <summary>
        /// Passes the visit's patient to the subjective survey control only when the id is positive
        /// and the control exists.
        /// </summary>
        private void VisitView_Load(object sender, EventArgs e)
        {
            setDockPanel();
            if ((Wizyta.PacjentId ?? 0) > 0 && _subjectiveSurveyControl1 != null)
            {
                if (Wizyta.PacjentId != null)
                {
                    _subjectiveSurveyControl1.PacjentId = (int)Wizyta.PacjentId;
                }
            }
        }

        /// <summary>
        /// Marks the visit as edited as soon as the patient value starts changing, unless Progress
        /// is set.
        /// </summary>
        private void pacjentSearchLookUpEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!Progress)
            {
                InEdit = true;
            }
        }
        #endregion

        private void documentPatternBasedBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dokumentZSzablonu(this);
        }

        private void popupContainerEditSwiadczenie_Popup(object sender, EventArgs e)
        {
            _visitContainer.RefreshInstitutions();
        }

        /// <summary>
        /// Button index 1 of the date editor schedules the visit.
        /// </summary>
        private void dateEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                zaplanuj();
            }
        }

        /// <summary>
        /// Button index 0 clears the visit number.
        /// </summary>
        private void numerButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                Wizyta.Nr = null;
                ViewBindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// The institution dialog's result is not checked. The payer is updated whenever the
        /// dialog's InstitutionId differs from the current one, and the full rebinding
        /// (ResetBindings(true)) then runs.
        /// </summary>
        private void swiadczeniodawcaButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                this._visitContainer.ShowDialog();
                if (this.Wizyta.PlatnikId != this._visitContainer.InstitutionId)
                {
                    this.Wizyta.PlatnikId = this._visitContainer.InstitutionId;
                    this.ViewBindingSource.ResetCurrentItem();
                    this.ViewBindingSource.ResetBindings(true);
                }
            }
        }

        /// <summary>
        /// The room id is stored even when it is 0, and validateGabinet then flags it. SetGabinet
        /// applies the room using _model.
        /// </summary>
        private void lookUpEditGabinet_EditValueChanged(object sender, EventArgs e)
        {
            if (!Progress && this.Wizyta != null)
            {
                this.Wizyta.GabinetId = ViewLayoutHelper.GetLookupEditValue(sender);
                this.Wizyta.SetGabinet(this._model);
                this.validateGabinet(ViewLayoutHelper.GetLookupEditValue(sender));
                this.ViewBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// When not in Progress, saves the doctor's "show referral details" preference and
        /// redisplays the forms tab. The static Refferal flag is refreshed from that preference
        /// every time, with null read as false.
        /// </summary>
        private void refferalsDetailsBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Progress)
            {
                User.CurrentDoctor.ParametryUzytkownika.VisitDetailsShowRefferalDetails = showRefferalsDetailsBarCheckItem.Checked;
                User.CurrentDoctor.Zapisz();
                if (xtraTabControl1.SelectedTabPage == formularzeXtraTabPage)
                {
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
                }
            }
            Refferal.VisitDetailsShowRefferalDetails = User.CurrentDoctor.ParametryUzytkownika.VisitDetailsShowRefferalDetails ?? false;
            if (!Progress && xtraTabControl1.SelectedTabPage == formularzeXtraTabPage)
            {
                wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
            }
        }

        private void documentFromOtherBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzDokNaPodstawie();
        }

        /// <summary>
        /// Picks an existing document of the visit's patient (id 0 when there is none) and attaches
        /// a copy of its stored file to this visit. The copy uses the repository file under the
        /// documents folder with the original display and file names. A document without a stored
        /// file is ignored.
        /// </summary>
        private void wprowadzDokNaPodstawie()
        {
            Document document = OBDAVIA.Surgery.Find.DocumentFind.GetDocument((int)(Wizyta.PacjentId ?? 0));
            if (document != null)
            {
                if (document.FileToStore != null)
                {
                    var fts = new FileToStore(Path.Combine(ProgramConfig.Folder_dokumentow, document.FileToStore.Nazwa_repo));
                    fts.Nazwa = document.FileToStore.Nazwa;
                    fts.Nazwa_oryg = document.FileToStore.Nazwa_oryg;

                    if (Document.WprowadzPlik(Wizyta, fts))
                    {
                        wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
                    }
                }
            }
        }

        /// <summary>
        /// Routes each navigation item to the action that adds that kind of visit entry.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            if (e.Item == navigationBarItemUsluga)
            {
                wprowadzUsluge();
            }
            else if (e.Item == navigationBarItemWywiad)
            {
                wprowadzWywiad();
            }
            else if (e.Item == navigationBarItemBadanie)
            {
                wprowadzBadanie();
            }
            else if (e.Item == navigationBarItemRozpoznanie)
            {
                wprowadzRozpoznanie();
            }
            else if (e.Item == navigationBarItemZalecenie)
            {
                wprowadzZalecenie();
            }
            else if (e.Item == navigationBarItemRecepta)
            {
                recepta(this, null);
            }
            else if (e.Item == navigationBarItemSkierowanie)
            {
                skierowanie(this, null);
            }
            else if (e.Item == navigationBarItemZwolnienie)
            {
                zwolnienie(this, null);
            }else if (e.Item == navigationBarItemSkan)
            {
                wprowadzSkan();
            }
            else if (e.Item == navigationBarItemDokument)
            {
                dokument(this, null);
            }
            else if (e.Item == navigationBarItemDokSzablon)
            {
                dokumentZSzablonu(this);
            }
            else if (e.Item == navigationBarItemDokNaPodstawie)
            {
                wprowadzDokNaPodstawie();
            }
        }

        /// <summary>
        /// Builds the peek preview for a navigation item. The control is created once and reused;
        /// each query resets the "new" action and the filtered list of existing details of that
        /// item's type.
        /// </summary>
        private void officeNavigationBar1_QueryPeekFormContent(object sender, DevExpress.XtraBars.Navigation.QueryPeekFormContentEventArgs e)
        {
            if (_peekVisitDetail == null)
            {
                _peekVisitDetail = new PeekVisitDetailControl();
                _peekVisitDetail.ButtonPanel = officeNavigationBar1;
                _peekVisitDetail.PeekOpenExecute = new PeekOpenExecute(openDetail);
            }
            _peekVisitDetail.PeekNewExecute = null;
            List<Visit_Detail> visit_Details = null;
            if (e.Item == navigationBarItemUsluga)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Usluga).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(wprowadzUsluge);
            }
            else if (e.Item == navigationBarItemWywiad)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Wywiad).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(wprowadzWywiad);
            }
            else if (e.Item == navigationBarItemBadanie)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Badanie).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(wprowadzBadanie);
            }
            else if (e.Item == navigationBarItemRozpoznanie)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Rozpoznanie).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(wprowadzRozpoznanie);
            }
            else if (e.Item == navigationBarItemZalecenie)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Zalecenie).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(wprowadzZalecenie);
            }
            else if (e.Item == navigationBarItemRecepta)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Recepta).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(newRecepta);
            }
            else if (e.Item == navigationBarItemSkierowanie)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Skierowanie).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(newSkierowanie);
            }
            else if (e.Item == navigationBarItemZwolnienie)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Zwolnienie).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(newZwolnienie);
            }
            else if (e.Item == navigationBarItemDokument)
            {
                visit_Details = Wizyta.Visit_Details.Where(p => p.Typ_Id == Visit_Detail.Typ.Dokument).ToList();
                _peekVisitDetail.PeekNewExecute = new PeekNewExecute(newDokument);
            }

            _peekVisitDetail.Details = visit_Details;
            _peekVisitDetail.NewCaption = e.Item.Text;
            // The peek is shown only for items with a mapped type that already have at least one
            // detail. Example: Recepta with no prescriptions hides the peek. Scan and the two
            // document-source items never have a mapping, so they always hide it.
            if (_peekVisitDetail.PeekNewExecute != null && visit_Details != null && visit_Details.Any<Visit_Detail>())
            {
                e.Control = _peekVisitDetail;
            }
            else
            {
                officeNavigationBar1.HidePeekForm();
                e.Control = null;
            }
        }

        /// <summary>
        /// Caps a dock panel's width at two thirds of the view, using integer division. Example: a
        /// 900-pixel view allows 600, so resizing to 601 is cancelled.
        /// </summary>
        private void dockManager1_Sizing(object sender, DevExpress.XtraBars.Docking.SizingEventArgs e)
        {
            int width = this.Width * 2 / 3;
            if (e.NewSize.Width > width)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Docking is always cancelled, so panels cannot be moved to another dock position.
        /// </summary>
        private void dockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
