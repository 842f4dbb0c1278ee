/*
 * Drives a visit editing screen: it docks the subjective survey panel using the doctor's stored
 * width and expanded state, fills lookups and bindings at start-up, and saves, finishes, prints,
 * refreshes or cancels the visit. Saving goes through zapiszOk, which validates, may ask about the
 * visit time, saves through the shared _model and then reloads the visit into a fresh model
 * through odswiez. Visit details are added, opened and reordered by their Lp number, after which
 * the amounts are recalculated and the grid and binding sources are reset. Tag values of 1 on the
 * dock panel and layout groups, and the Progress flag, are set only while code changes them and
 * are cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit.Commands;
using OBDAVIA.Ewus.DataModel;
using OBDAVIA.Ewus.Helpers;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using OBDAVIA.Surgery.Common;
using static OBDAVIA.Surgery.Common.OkresCzasu;
using OBDAVIA.Surgery.Containers;
using OBDAVIA.Surgery.Controls;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.VisitDetailForms;
using OBDAVIA.Synchronization;
using OBDAVIA.Surgery.BusinessObjects.Online;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects.Microsoft;
using OBDAVIA.Surgery.BusinessObjects.Old.OfficeService;
using OBDAVIA.Surgery.BusinessObjects.Visit_Helpers;
using OBDAVIA.Surgery.CalendarComponent;
using OBDAVIA.Surgery.ChangeVisitTypeForms;
using OBDAVIA.Surgery.Helpers;
using OBDAVIA.Surgery.OfficeAssistant;
using OBDAVIA.Surgery.ProcedureHelpers;
using OBDAVIA.Surgery.ToolboxComponent;
using OBDAVIA.Surgery.Toolbox_Helpers.WSZ;
using RestSharp.Authenticators;

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView
    {
        /// <summary>
        /// Applies the doctor's saved width and expanded state to dockPanel1 within one
        /// BeginUpdate/EndUpdate batch, then moves the subjective survey control into it. Widths
        /// are capped at the form width minus 500, so a saved 900 on a 1200-wide form becomes 700.
        /// </summary>
        private void setDockPanel()
        {
            dockManager1.BeginUpdate();
            dockManager1.ForceInitialize();

            // A missing saved width counts as 0, which takes the else branch and keeps the panel's
            // current width.
            int width = User.CurrentDoctor.BadaniePodmiotoweWizytaPanelWidth??0;

            if (width > 0)
            {
                if (width > Width - 500)
                {
                    width = Width - 500;
                }

                // Tag stays 1 only while this branch sets width and visibility, and goes back to
                // null at its end.
                dockPanel1.Tag = 1;

                // A collapsed panel is activated, sized and then put into auto-hide. If auto-hide
                // changed the width, the panel is briefly made visible, resized and hidden again
                // so that the saved width holds.
                if (!(User.CurrentDoctor.BadaniePodmiotoweWizytaPanelExpanded ?? false))
                {
                    dockManager1.DockController.Activate(dockPanel1);
                    dockPanel1.Width = width;
                    dockManager1.DockController.AutoHide(dockPanel1);

                    if (dockPanel1.Width != width)
                    {
                        dockPanel1.Visibility = DockVisibility.Visible;
                        dockPanel1.Width = width;
                        dockPanel1.Visibility = DockVisibility.AutoHide;
                    }
                }
                else
                {
                    dockManager1.DockController.Activate(dockPanel1);
                    dockPanel1.Width = width;

                    // The width is assigned a second time if the first assignment did not take
                    // effect after activation.
                    if (dockPanel1.Width != width)
                    {
                        dockPanel1.Width = width;
                    }
                }

                dockPanel1.Tag = null;
            }
            else
            {
                // With no saved width but an expanded state, the panel is shown at its current
                // width, capped the same way as above.
                if (User.CurrentDoctor.BadaniePodmiotoweWizytaPanelExpanded ?? false)
                {
                    dockPanel1.Tag = 1;

                    width = dockPanel1.Width;

                    if (width > Width - 500)
                    {
                        width = Width - 500;
                    }

                    dockPanel1.Visibility = DockVisibility.Visible;
                    dockPanel1.Width = width;

                    dockPanel1.Tag = null;
                }
            }

            // The survey control is moved into the panel in every case, even when no width was
            // saved.
            _subjectiveSurveyControl1.Parent = dockPanel1;
            dockManager1.EndUpdate();
        }
        
        /// <summary>
        /// Prepares the view for Wizyta in a fixed order: survey control, column layout, field
        /// visibility, group expansion, patient list, container, lookup sources, then bindings and
        /// edit state.
        /// </summary>
        private void inicjuj()
        {
            showRefferalsDetailsBarCheckItem.Checked = User.CurrentDoctor.ParametryUzytkownika.VisitDetailsShowRefferalDetails ?? false;
            initSubjectiveSurveyControl();

            setColumnView();

            #region Ustawienie parametrów początkowych wizyty

            DetailId = Wizyta.Id;

            if (Parameter.Instance.ParametryDodatkowe.UzywajNumeruWizyty)
            {
                nrWizytyLayoutControlItem.Visibility = LayoutVisibility.Always;
            }
            else
            {
                nrWizytyLayoutControlItem.Visibility = LayoutVisibility.Never;
            }

            // The groups' expanded state comes from the user parameters. When a parameter is
            // missing, payments default to expanded and properties to collapsed. Tag is 1 only
            // while Expanded is being set.
            layoutControlGroupPayments.Tag = 1;
            layoutControlGroupPayments.Expanded = User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsPayment ?? true;
            layoutControlGroupPayments.Tag = 0;

            layoutControlGroupProperties.Tag = 1;
            layoutControlGroupProperties.Expanded = User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsProperties ?? false;
            layoutControlGroupProperties.Tag = 0;

            // The patient editor's Tag is cleared before pobierzPacjentow fills the patient list
            // and the container is built over the binding source.
            pacjentSearchLookUpEdit.Tag = null;
            pobierzPacjentow();
            _visitContainer = new VisitContainer(ViewBindingSource, Wizyta);

            pacjentSearchLookUpEdit.Properties.View.CustomDrawCell += OBDAVIA.Surgery.Controls.PatientList.GridViewPatients_CustomDrawCell;

            #region Ustawienie parametrów list rozwijanych

            // Only places of the visit's GabinetId are listed, and 0 is passed when the visit has
            // none.
            placeBindingSource.DataSource = BusinessObjects.Place.FindAktywne(Wizyta.GabinetId??0);
            priceBindingSource.DataSource = Price.Wyszukaj.Aktywne(_model);
            statusBindingSource.DataSource = BusinessObjects.Dict.Status.Statusy();
            lookUpStatus.EditValue = Wizyta.Status_id;
            trybPrzyjeciaBindingSource.DataSource = OBDAVIA.Surgery.BusinessObjects.Dict.TrybPrzyjecia.ListaTrybowPrzyjec();
            stawkaVatBindingSource.DataSource = OBDAVIA.Surgery.BusinessObjects.StawkaVat.StawkiVat();
            // The code list is kept in _listaKodow as well as being bound to
            // kodNazwaBindingSource.
            _listaKodow = OBDAVIA.Surgery.VisitDetailForms.VisitDetailProcedura.ListaKodowINazw(null);
            kodNazwaBindingSource.DataSource = _listaKodow;
            idNazwaBindingSource.DataSource = BusinessObjects.IdNazwa.ListaTypowWywiadu();
            stronaOrganuBindingSource.DataSource = Visit_Detail.ListaStron();
            rozpoznanieBindingSource.DataSource = KodNazwa.RozpoznianiaWWizytach();
            zapelnijComboOrgany();
            #endregion

            // The net, gross and VAT fields are always shown, and the net field's caption is fixed
            // to "Netto".
            layoutViewField_colNettoBruttoStawkaVat.Visibility = LayoutVisibility.Always;
            layoutViewField_colNettoBruttoVat.Visibility = LayoutVisibility.Always;
            layoutViewField_colNettoBrutto2.Visibility = LayoutVisibility.Always;
            layoutViewField_colNettoBruttoNetto.Text = "Netto";

            lookUpEditTryb.EditValue = Wizyta.Tryb_przyjecia;

            // The first tab and the Badanie details are shown before the patient control and the
            // bindings are set up.
            xtraTabControl1.SelectedTabPageIndex = 0;
            UstawNazweZakladki();
            wyswietlDetaleWizyty(rodzajDetaluWizyty.Badanie);


            inicjujVisitPatientControl();
            refreshBindings();
            // InEdit is assigned after refreshBindings, so its final value depends only on whether
            // the visit is new (Id 0).
            InEdit = Wizyta.Id == 0;

            setKolorDomowej();

            showOldVisitPanel();
            #endregion
        }


        protected override void setColumnView()
        {
            base.setColumnView();

            ViewLayoutHelper viewLayoutHelper = new ViewLayoutHelper(gridViewBadania);
        }

        private void inicjujVisitPatientControl()
        {
            // The patient container fills pcc, and pcc takes the container's size after the resize
            // helper runs, so the dropdown of pacjentBarButtonItem opens at that size.
            visitPatientContainer = new VisitPatientContainer(Wizyta.Pacjent) { Dock = DockStyle.Fill };
            visitPatientPopupContainerEdit_Resize();
            pcc.Controls.Add(visitPatientContainer);
            pcc.Size = visitPatientContainer.Size;

            pacjentBarButtonItem.DropDownControl = pcc;
        }

        /// <summary>
        /// Creates the view for a given patient and passes -1 as the second argument to the main
        /// constructor.
        /// </summary>
        public VisitView(Control parent, int pacjentId) : this(parent, -1, pacjentId) { }

        /// <summary>
        /// Every change of edit state recalculates which items are enabled.
        /// </summary>
        protected override void onChangeEdit(object sender, EditEventArgs e)
        {

            SetItemsEnableProperty();
        }

        /// <summary>
        /// Title becomes "Wizyta", or "Wizyta: " followed by first name, last name and a trailing
        /// space when the visit has a patient id above 0 and SetPatientIfNull leaves a patient
        /// loaded. The title is left unchanged when Wizyta is null.
        /// </summary>
        public override void UstawNazweZakladki()
        {
            string title = "Wizyta";

            if (Wizyta != null)
            {
                if (Wizyta.PacjentId != null && Wizyta.PacjentId.Value > 0)
                {
                    Wizyta.SetPatientIfNull();

                    if (Wizyta.Pacjent != null)
                    {
                        title += ": " + Wizyta.Pacjent.Imie + " " + Wizyta.Pacjent.Nazwisko + " ";
                    }
                }

                if (string.IsNullOrEmpty(title))
                {
                    title = "<Nowa wizyta>";
                }
                Title = title;
            }
        }

        public override void Save()
        {
            // The result of zapiszOk is not used here.
            zapiszOk();
        }

        public override void Print()
        {
            base.Print();
            wydrukuj();
        }

        /// <summary>
        /// The visit is finished and saved through its own model first; zapiszOk then runs
        /// validation and saves the view's state, and the visit's own tab is closed.
        /// </summary>
        public override void Finish()
        {
            base.Finish();

            finish(Wizyta, _model);

            // The tab is removed only when Parent is an XtraTabPage, and this happens whether or
            // not zapiszOk returned true.
            zapiszOk();
            (Parent as XtraTabPage)?.TabControl.TabPages.Remove((XtraTabPage)Parent);
        }

        /// <summary>
        /// Kończy Wizytę i jeżeli dzisiejsza wizyta wpisuje aktualną datę
        /// </summary>
        /// <param name="visit"></param>
        /// <param name="model"></param>
        private static void finish(Visit visit, SurgeryDataModel model = null)
        {
            // The status is set to finished first. Only a visit dated after today has its times
            // changed.
            visit.Status_id = OBDAVIA.Surgery.BusinessObjects.Dict.Status.StatusIds.Zakonczona;

            DateTime dt = DateTime.Now;
            if (visit.Data_godzina.Date > dt.Date)
            {
                // A slot is requested for the current doctor from now to now plus VisitDuration
                // minutes. If any visit is found at the current time, the slot's start is forced
                // back to now, and the visit takes the slot's start and end.
                var slot = Surgery.BusinessObjects.Helpers.UserHelper.GetSlot(Surgery.BusinessObjects.User.CurrentDoctor, new OdDatyDoDaty() { OdDaty = dt, DoDaty = dt.AddMinutes(User.CurrentDoctor.ParametryUzytkownika.VisitDuration) },false);
                var visits = OBDAVIA.Surgery.BusinessObjects.Visit.Wyszukaj.OCzasie(dt);

                if (visits.Any())
                {
                    slot.OdDaty = dt;
                }

                visit.Data_godzina = slot.OdDaty;
                visit.Data_godzina_do = slot.DoDaty;
            }
            // With a given model, the visit is saved in that context. Otherwise a short-lived
            // model attaches the visit as Modified and loads its Visit_Details before Zapisz, so
            // the details are tracked by that context. That model is disposed afterwards.
            if (model != null)
            {
                visit.Zapisz(model);
            }
            else
            {
                using (model = new OBDAVIA.Surgery.BusinessObjects.SurgeryDataModel())
                {
                    model.Entry(visit).State = EntityState.Modified;

                    model.Entry(visit).Collection(w => w.Visit_Details).Load();

                    visit.Zapisz(model);
                }
            }

        }

        private void wydrukuj()
        {
            // The static Print runs with this view's model, and the bindings are then reset so
            // that any status or time change made by finish appears on screen.
            OBDAVIA.Surgery.Views.VisitView.Print(Wizyta, _model);

            ViewBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Printing requires an assigned patient; an unfinished visit dated today is finished
        /// first, which also saves it, before the card print dialog opens.
        /// </summary>
        public static void Print(Visit wizyta, SurgeryDataModel model = null)
        {
            if(wizyta.PacjentId != null && wizyta.PacjentId > 0)
            {
                // Only an unfinished visit dated today is finished. Unfinished visits from other
                // days are printed without being finished, and a visit without a patient is not
                // printed at all.
                if (wizyta.Data_godzina.Date == DateTime.Today && wizyta.Status_id != Status.StatusIds.Zakonczona)
                {
                    finish(wizyta,model);
                }

                using (var wydrukKarty = new KartaPacjentaWydrukParametry(wizyta))
                {
                    wydrukKarty.ShowDialog();
                }
            }
        }

        private void odswiez()
        {
            // Only a visit that is already saved (Id above 0) is reloaded.
            if (Wizyta != null)
            {
                if (Wizyta.Id > 0)
                {
                    odswiez(Wizyta.Id);
                }
            }
        }

        private void odswiez(long idWizyty)
        {
            // Progress guards against a nested reload. The old model is disposed and the visit is
            // read again in a new one, so unsaved tracked changes are dropped and InEdit ends
            // false.
            if (!Progress)
            {
                Progress = true;

                _model.Dispose();
                _model = new OBDAVIA.Surgery.BusinessObjects.SurgeryDataModel();

                Wizyta = BusinessObjects.Visit.Wyszukaj.Wizyta(idWizyty, _model);

                refreshBindings();

                Progress = false;
                InEdit = false;
            }
        }

        /// <summary>
        /// Rebinds the view to Wizyta: it validates the date and the patient before the reset,
        /// updates the patient popup text, rebinds the detail grid to Visit_Details and validates
        /// the gabinet last.
        /// </summary>
        private void refreshBindings()
        {
            ViewBindingSource.DataSource = Wizyta;

            validateDataGodzinaOd(Wizyta.Data_godzina);

            validatePacjentSearchLookupEdit();

            ViewBindingSource.ResetBindings(true);

            visitPatientPopupContainerEdit_TextChanged();

            visitDetailBindingSource.DataSource = Wizyta.Visit_Details;
            visitDetailBindingSource.ResetBindings(true);
            gridViewBadania.RefreshData();

            validateGabinet(Wizyta.GabinetId);
        }

        private bool zapiszOk()
        {
            // Moving focus makes the active editor lose focus and post its value to the binding
            // before the error check runs.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);

            bool zapiszOk = false;
            // Any critical error blocks the save and shows a message instead.
            if (!dxErrorProvider1.HasErrorsOfType(ErrorType.Critical))
            {
                // The save goes ahead without asking when the doctor has turned off the visit date
                // message or the visit is in a free slot. Otherwise, Ignore saves as is, Yes runs
                // zaplanuj without saving here, and any other answer cancels.
                bool zapisz = User.CurrentDoctor.WylaczKomunikatDatyWizyty == true || Wizyta.CzyWWolnymTerminie();

                if (!zapisz)
                {
                    var answer = VisitTimeQuestion.ZapytajOTerminWizyty();
                    zapisz = answer == DialogResult.Ignore;

                    if (answer == DialogResult.Yes)
                    {
                        zaplanuj();
                    }
                }

                // After a successful save the tab title, bindings and DetailId are updated with
                // Progress raised. Progress is lowered before odswiez, so the reload that follows
                // is not skipped by its guard.
                if (zapisz && Wizyta.Zapisz(_model))
                {
                    Progress = true;
                    UstawNazweZakladki();
                    barButtonItemBadania.Down = true;
                    refreshBindings();
                    Progress = false;
                    DetailId = Wizyta.Id;
                    InEdit = false;
                    zapiszOk = true;

                    odswiez(Wizyta.Id);
                }

                // The enabled state is recalculated whether or not anything was saved.
                SetItemsEnableProperty();

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Aby można było zapisać dane wizyty należy poprawić zaznaczone błędy!", "Błąd",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return zapiszOk;
        }

        public override void Cancel()
        {
            // For a saved visit, pending file operations are cancelled, the values marked for
            // deletion are cleared and the visit is reloaded from the database, which drops the
            // edits. A new visit just closes its tab.
            if (Wizyta.Id > 0)
            {
                Wizyta.AnulujOperacjeNaPlikach();
                Wizyta.DataSetValuesToDelete = null;
                odswiez();
                InEdit = false;
            }
            else
            {
                var tabPage = this.Parent as XtraTabPage;
                if (tabPage != null)
                {
                    tabPage.TabControl.TabPages.Remove(tabPage);
                }
            }
        }

        private void visitBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // PatientId becomes 0 when the visit has no patient. InEdit is set to true only when
            // Entity Framework reports the visit as Modified, and it is never cleared here.
            PatientId = Wizyta.PacjentId ?? 0;

            if (_model.Entry(Wizyta).State == EntityState.Modified)
            {
                InEdit = true;
            }

            UstawNazweZakladki();
        }

        private void buttonEdit2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 sets the paid amount to the visit's Netto and shows it. Button 1 starts
            // invoicing.
            if (e.Button.Index == 0)
            {
                Wizyta.Zaplacono = Wizyta.Netto;
                buttonEdit2.EditValue = Wizyta.Netto;

                ViewBindingSource.ResetCurrentItem();
            }
            else if (e.Button.Index == 1)
            {
                fakturuj();
            }
        }

        private void barButtonWywiad_ItemClick(object sender, ItemClickEventArgs e)
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Wywiad);
        }

        private void editVisit_Detail()
        {
            openDetail((Visit_Detail)gridViewBadania.GetFocusedRow());
        }

        /// <summary>
        /// A detail without Objekt is edited in a form: Wywiad in VisitDetailWywiadForm, any other
        /// type in VisitDetailForm. OK refreshes the row, recalculates amounts and marks the view
        /// edited. Any other result cancels the pending edit on the binding source and redraws the
        /// editor.
        /// </summary>
        private void openDetail(Visit_Detail vd)
        {
            if (vd != null)
            {
                if (vd.Objekt is null)
                {
                    if (vd.Typ_Id == Visit_Detail.Typ.Wywiad)
                    {
                        using (VisitDetailWywiadForm df = new VisitDetailWywiadForm(vd))
                        {
                            if (df.ShowDialog() == DialogResult.OK)
                            {
                                gridViewBadania.RefreshRow(gridViewBadania.GetFocusedDataSourceRowIndex());
                                Wizyta.AktualizujKwoty();
                                ViewBindingSource.ResetCurrentItem();
                                visitDetailBindingSource.ResetBindings(false);
                                InEdit = true;
                            }
                            else
                            {
                                visitDetailBindingSource.CancelEdit();
                                visitDetailBindingSource.ResetCurrentItem();
                                gridViewBadania.RefreshEditor(true);
                            }
                        }
                    }
                    else
                    {
                        using (VisitDetailForm df = new VisitDetailForm(vd))
                        {
                            if (df.ShowDialog() == DialogResult.OK)
                            {
                                if (vd.Typ_Id == Visit_Detail.Typ.Rozpoznanie)
                                {
                                    // A diagnosis confirmed with OK adds its ICD-10 code to the
                                    // code list.
                                    dodajIcd10DoListy(vd.Rozpoznanie_icd10_kod);
                                }
                                gridViewBadania.RefreshRow(gridViewBadania.GetFocusedDataSourceRowIndex());
                                Wizyta.AktualizujKwoty();
                                ViewBindingSource.ResetCurrentItem();
                                visitDetailBindingSource.ResetBindings(false);
                                InEdit = true;
                            }
                            else
                            {
                                visitDetailBindingSource.CancelEdit();
                                visitDetailBindingSource.ResetCurrentItem();
                                gridViewBadania.RefreshEditor(true);
                            }
                        }
                    }

                }
                else
                {
                    // A detail with Objekt opens the matching form by Id, or by the object itself
                    // for a sick leave. Whatever the dialog returns, the document list is rebuilt
                    // afterwards.
                    if (vd.Objekt is Refferal)
                    {
                        using (RefferalForm rf = new RefferalForm(((Refferal)vd.Objekt).Id))
                        {
                            rf.ShowDialog();
                        }
                    }
                    else if (vd.Objekt is SickLeave sickLeave)
                    {
                        using (var lf = new LeaveForm(sickLeave))
                        {
                            lf.ShowDialog();
                        }
                    }
                    else if (vd.Objekt is Prescription)
                    {
                        using (var pf = new PrescriptionForm(((Prescription)vd.Objekt).Id))
                        {
                            pf.ShowDialog();
                        }
                    }
                    else if (vd.Objekt is Document)
                    {
                        using (var df = new DocumentForm(((Document)vd.Objekt).Id))
                        {
                            df.ShowDialog();
                        }
                    }
                    przygotujListeDokumentow(barButtonItemFormularze.Down);
                }
            }
        }

        private void otworzDokument()
        {
            // Only a Document detail with a stored file is opened. The out value is discarded, and
            // other detail types do nothing.
            Visit_Detail vVisit_Detail = (Visit_Detail)gridViewBadania.GetFocusedRow();

            if (vVisit_Detail != null)
            {
                if (vVisit_Detail.Objekt != null)
                {
                    if (vVisit_Detail.Objekt is Document)
                    {
                        Document doc = (Document)vVisit_Detail.Objekt;

                        if (doc.FileToStore != null)
                        {
                            doc.FileToStore.OtworzPlik(out _, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a detail with Lp 0 is numbered. When details of the same type exist it gets the
        /// highest Lp of that type plus one, and every detail from that number on moves up by one,
        /// so the new one follows the last of its type. Otherwise it gets the highest Lp of any detail plus one, or
        /// 1 when the visit has no details; with Lp values 1, 2 and 5, the new detail gets 6.
        /// </summary>
        private void ustawLp(Visit_Detail detail)
        {
            if (detail != null && detail.Lp == 0)
            {
                int ostatni = 0;
                var detOstatni = Wizyta.Visit_Details.Where(det => det.Typ_Id == detail.Typ_Id).OrderBy(det => det.Lp);
                if (detOstatni != null && detOstatni.Count() > 0)
                {
                    ostatni  = detOstatni.Last().Lp + 1;
                    // For example, with type A at Lp 1 and 2 and type B at Lp 3 and 4, a new A
                    // gets 3, and the B details move to 4 and 5.
                    foreach (Visit_Detail det in Wizyta.Visit_Details.Where(det => det.Lp >= ostatni))
                    {
                        det.Lp++;
                    }
                }
                else
                {
                    var detLp = Wizyta.Visit_Details.OrderBy(det => det.Lp);
                    if (detLp.Count() > 0)
                    {
                        ostatni = detLp.Last().Lp + 1;
                    }
                    else
                    {
                        ostatni = 1;
                    }
                }
                detail.Lp = ostatni;
            }
        }

        private void barButtonBadanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Badanie);
        }

        private void dodajDetail(BusinessObjects.Visit_Detail.Typ typ)
        {
            // The detail is linked to the visit before the form opens, so the form can read it.
            // The link is set again before the detail is added to the collection.
            Visit_Detail detail = new Visit_Detail(typ, Wizyta);
            detail.Visit = Wizyta;

			using (VisitDetailForm df = new VisitDetailForm(detail))
			{
				// Only OK numbers the detail, adds it and recalculates amounts. Diagnoses add
				// their ICD-10 code and services their ICD-9 code. The view then switches to the
				// Badanie details and the visit is saved at once through zapiszOk.
				if (df.ShowDialog() == DialogResult.OK)
				{
					ustawLp(detail);
					detail.Visit = Wizyta;
					Wizyta.Visit_Details.Add(detail);

					Wizyta.AktualizujKwoty();
					ViewBindingSource.ResetCurrentItem();
					visitDetailBindingSource.ResetBindings(true);
					gridViewBadania.RefreshData();

					if (typ == Visit_Detail.Typ.Rozpoznanie)
					{
						dodajIcd10DoListy(detail.Rozpoznanie_icd10_kod);
					}
					if (typ == Visit_Detail.Typ.Usluga)
					{
						dodajIcd9DoListy(detail.Procedura_icd9_kod);
					}

					InEdit = true;

					barButtonItemBadania.Down = true;
					wyswietlDetaleWizyty(rodzajDetaluWizyty.Badanie);

					zapiszOk();
				}
			}
        }

        /// <summary>
        /// Swaps Lp with the previous detail in Lp order across all types, so Lp 3 and 5 become 5
        /// and 3, and moves the focused row handle up by one. The first detail is left as it is.
        /// </summary>
        private void wGore(Visit_Detail detail)
        {
            var details = Wizyta.Visit_Details.OrderBy(detTyp => detTyp.Lp).ToList();
            int indeks = details.IndexOf(detail);
            if (indeks > 0)
            {
                detaleGridControl.MainView.BeginDataUpdate();
                var temp = details[indeks - 1].Lp;
                details[indeks - 1].Lp = detail.Lp;
                detail.Lp = temp;
                gridViewBadania.FocusedRowHandle = gridViewBadania.FocusedRowHandle - 1;
                detaleGridControl.MainView.EndDataUpdate();
                gridViewBadania.RefreshData();
                InEdit = true;
            }
        }

        private void wDol(Visit_Detail detail)
        {
            var details = Wizyta.Visit_Details.OrderBy(detTyp => detTyp.Lp).ToList();
            int indeks = details.IndexOf(detail);
            // The last detail in Lp order is not moved. Otherwise it swaps Lp with the next
            // detail, and the focused row handle moves down by one.
            if (indeks < details.Count - 1)
            {
                detaleGridControl.MainView.BeginDataUpdate();
                var temp = details[indeks + 1].Lp;
                details[indeks + 1].Lp = detail.Lp;
                detail.Lp = temp;
                gridViewBadania.FocusedRowHandle = gridViewBadania.FocusedRowHandle + 1;
                detaleGridControl.MainView.EndDataUpdate();

                visitDetailBindingSource.ResetCurrentItem();
                gridViewBadania.RefreshData();
                InEdit = true;
            }
        }
    }
}
