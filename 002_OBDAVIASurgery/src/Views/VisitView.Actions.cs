/*
 * Handles the visit editor's toolbar, grid-button and date/duration editor events for the visit
 * held in Wizyta. Each handler either opens a dialog that adds a detail, prescription, referral,
 * leave or document, or edits, moves or deletes the focused row of gridViewBadania. After a
 * change, handlers usually recompute amounts with AktualizujKwoty, reset the binding sources and
 * set InEdit so the view counts as modified. Dialogs that attach records to the visit first save
 * an unsaved visit through zapiszOk. wyswietlDetaleWizyty switches the grid between the visit's
 * own details and form or document lists built by przygotujListeDokumentow, and shows only the row
 * buttons that fit that list.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using OBDAVIA.Surgery.BusinessObjects;
using System.ComponentModel;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using OBDAVIA.Surgery.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using OBDAVIA.Surgery.Controls;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.Reports;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.VisitDetailForms;
using OBDAVIA.Surgery.PrintingTool;
using DevExpress.XtraGrid.Views.Layout;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Surgery.XMLGenerator;
using OBDAVIA.Ewus.Messages;
using OBDAVIA.Ewus.Enums;
using DevExpress.XtraRichEdit;
using System.Data.Entity;

#endregion

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView : BaseView
    {
        /// <summary>
        /// Toolbar shortcut that goes through the same dodajDetail path as wprowadzRozpoznanie, so
        /// both entry points create the detail the same way.
        /// </summary>
        private void barButtonRozpoznanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Rozpoznanie);
        }

        private void barButtonProcedura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Usluga);
        }

        private void barButtonZalecenie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Zalecenie);
        }

        /// <summary>
        /// Forwards the click args to recepta, which ignores them; the save-before-open check lives
        /// there.
        /// </summary>
        private void barButtonRecepta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            recepta(this, e);
        }

        /// <summary>
        /// Maps the row's action buttons by index: 0 edits, 1 deletes, 2 moves up, 3 moves down,
        /// and any other index opens the document. Which of buttons 2 to 4 are visible is set by
        /// wyswietlDetaleWizyty, so in the forms list only edit and delete can be pressed.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                editVisit_Detail();
            }
            else
                if (e.Button.Index == 1)
                {
                    deleteVisit_Detail();
                }
                else
                    if (e.Button.Index == 2)
                    {
                        przesunWGore();
                    }
                    else
                        if (e.Button.Index == 3)
                        {
                            przesunWDol();
                        }
                        else
                        {
                            otworzDokument();
                        }
        }

        /// <summary>
        /// Deletes the focused row only after a Yes in the confirmation box. The row leaves the
        /// grid and the visit's collection first; then either its linked record is deleted in the
        /// database or the detail is removed from _model. Finally the remaining Lp values are
        /// closed up and the totals recomputed.
        /// </summary>
        private void deleteVisit_Detail()
        {
            if (MessageBox.Show("Czy usunąć szczegół wizyty?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Visit_Detail visitDetail = (Visit_Detail)(gridViewBadania.GetFocusedRow());
                if (visitDetail != null)
                {
                    // Lp is read before the row is removed because the renumbering loop below
                    // needs the removed position.
                    int lpDeleted = visitDetail.Lp;
                    gridViewBadania.DeleteRow(gridViewBadania.FocusedRowHandle);
                    Wizyta.Visit_Details.Remove(visitDetail);
                    // Only details that already have a stored id (Id > 0) are recorded on the
                    // visit as deleted; a detail added in this session has nothing stored to
                    // remove.
                    ClientDataSetValue cdsv = visitDetail.SetDataSetValue();
                    if (cdsv != null && cdsv.Id > 0)
                    {
                        Wizyta.AddVisitDetailToDeleted(cdsv);
                    }

                    // A row with an Objekt stands for a separate record. That record is removed by
                    // table name from TableInfo, and ExecuteSqlCommand runs the delete at once
                    // instead of waiting for SaveChanges.
                    if (visitDetail.Objekt != null)
                    {
                        using (SurgeryDataModel dane = new OBDAVIA.Surgery.BusinessObjects.SurgeryDataModel())
                        {
                            FileToStore fileToDelete = null;
                            if (visitDetail.Objekt is BusinessObjects.Refferal)
                            {
                                dane.Database.ExecuteSqlCommand(String.Format("delete from {0} where id = {1}", TableInfo.GetTableName("refferals"), (visitDetail.Objekt as Refferal).Id));
                            }
                            else if (visitDetail.Objekt is OBDAVIA.Surgery.BusinessObjects.SickLeave)
                            {
                                dane.Database.ExecuteSqlCommand(String.Format("delete from {0} where id = {1}", TableInfo.GetTableName("leaves"), (visitDetail.Objekt as SickLeave).Id));
                            }
                            else if (visitDetail.Objekt is OBDAVIA.Surgery.BusinessObjects.Prescription)
                            {
                                dane.Database.ExecuteSqlCommand(String.Format("delete from {0} where id = {1}", TableInfo.GetTableName("prescriptions"), (visitDetail.Objekt as Prescription).Id));
                            }
                            else if (visitDetail.Objekt is OBDAVIA.Surgery.BusinessObjects.Document)
                            {
                                OBDAVIA.Surgery.BusinessObjects.Document dokument = visitDetail.Objekt as OBDAVIA.Surgery.BusinessObjects.Document;
                                // For a document, the linked FileToStore row is looked up by
                                // FileToStoreId and deleted too, but only when that id is positive
                                // and the row exists.
                                dane.Database.ExecuteSqlCommand(String.Format("delete from {0} where id = {1}", TableInfo.GetTableName("documents"), dokument.Id));
                                //Jeżeli istnieje plik, usuwam go
                                if (dokument.FileToStoreId > 0)
                                {
                                    fileToDelete = dane.FileToStores.FirstOrDefault(f => f.Id == dokument.FileToStoreId);
                                    if (fileToDelete != null)
                                    {
                                        dane.Database.ExecuteSqlCommand(String.Format("delete from {0} where id = {1}", TableInfo.GetTableName("files"), fileToDelete.Id));
                                    }
                                }
                            }
                            // The stored file is removed only after SaveChanges returns. If the
                            // database work throws, the file is kept, because the null-conditional
                            // call is never reached.
                            dane.SaveChanges();
                            //Jeżeli istnieje plik, usuwam go
                            fileToDelete?.DeleteFromStorage();
                        }
                    }
                    else if (visitDetail.Id > 0)
                    {   //Nie dla receptu, skierowania etc
                        // A stored detail without an Objekt is removed from the shared _model
                        // context, so its deletion happens when that model is saved.
                        _model.Visit_Details.Remove(visitDetail);
                    }
                    // Closes the gap in numbering: deleting Lp 2 from rows 1, 2, 3, 4 turns 3 and
                    // 4 into 2 and 3.
                    foreach (var item in Wizyta.Visit_Details.Where(v => v.Lp > lpDeleted))
                    {
                        item.Lp--;
                    }
                    // Amounts are recomputed without the removed row, then the current item is
                    // re-read so bound totals refresh.
                    Wizyta.AktualizujKwoty();
                    this.ViewBindingSource.ResetCurrentItem();
                    InEdit = true;
                }
            }
        }

        /// <summary>
        /// Toolbar entry for moving the focused detail one place up.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            przesunWGore();
        }

        /// <summary>
        /// Moving is skipped when the grid has one row or none; wGore receives the focused
        /// Visit_Detail.
        /// </summary>
        void przesunWGore()
        {
            if (gridViewBadania.RowCount > 1)
            {
                Visit_Detail wierszWizyty = (Visit_Detail)(gridViewBadania.GetFocusedRow());
                wGore(wierszWizyty);
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            przesunWDol();
        }

        /// <summary>
        /// Same guard as przesunWGore, passing the focused row to wDol.
        /// </summary>
        void przesunWDol()
        {
            if (gridViewBadania.RowCount > 1)
            {
                Visit_Detail wierszWizyty = (Visit_Detail)(gridViewBadania.GetFocusedRow());
                wDol(wierszWizyty);
            }
        }


        /// <summary>
        /// Binds the visit's detail files, keeping only files with Lp &gt; 0. They are ordered
        /// first by their owning detail's Lp, then by their own Lp, so detail 1's files 1, 2 come
        /// before detail 2's file 1. A new list is built, so the binding source holds a snapshot of
        /// the query.
        /// </summary>
        private void pobierzPlikiDetali()
        {
            List<Visit_Details_File> _listaPlikowDetali = Wizyta.Pliki();
            visitDetailsFileBindingSource.DataSource =
                new List<Visit_Details_File>(_listaPlikowDetali.Where((plik) => { return plik.Lp > 0; }).OrderBy((plik) => { return plik.Visit_detail.Lp; }).
                    ThenBy((plik) => { return plik.Lp; }));
        }

        /// <summary>
        /// Opens the patient editor only when the visit has a patient. On OK it reloads the home
        /// address, rebinds the view, re-checks the patient lookup and reloads the patient list so
        /// edits show in the lookup.
        /// </summary>
        private void otworzPacjenta()
        {
            if (Wizyta.PacjentId.HasValue)
            {
                using (PatientViewForm form = new PatientViewForm(Wizyta.PacjentId.Value))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        Wizyta.UstawAdresDomowy((int)Wizyta.PacjentId);
                        this.ViewBindingSource.ResetBindings(false);
                        validatePacjentSearchLookupEdit();
                        pobierzPacjentow();
                        InEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when NewPatientForm returns null. Otherwise the patient list is reloaded
        /// before the id is assigned, so the lookup's data source already holds the new patient,
        /// and the id is also passed to the subjective survey control.
        /// </summary>
        void nowyPacjent(object sender, EventArgs e)
        {
            Patient patient = PatientViewForm.NewPatientForm(_model);
            if (patient != null)
            {
                pobierzPacjentow();
                Wizyta.PacjentId = patient.Id;
                Wizyta.UstawAdresDomowy((int)patient.Id);
                this.ViewBindingSource.ResetBindings(false);
                validatePacjentSearchLookupEdit();
                _subjectiveSurveyControl1.PacjentId = (int)patient.Id;
                InEdit = true;
            }
        }

        /// <summary>
        /// Saves and refreshes the visit, then opens an InvoiceView for it alone in a new tab page.
        /// That page goes into the XtraTabControl that holds this view's own tab page; when
        /// Do_zafakturowania is zero or less, only a warning is shown.
        /// </summary>
        private void fakturuj()
        {
            if (Wizyta.Visit_Details.Count >= 0)
            {
                zapiszOk();
                odswiez();
                if (Wizyta.Do_zafakturowania > 0)
                {
                    List<Visit> wizyty = new List<Visit>();
                    wizyty.Add(Wizyta);
                    XtraTabPage zakladkaFaktury = new XtraTabPage();
                    InvoiceView widokFaktury = new InvoiceView(zakladkaFaktury, wizyty);

                    XtraTabPage xt = this.Parent as XtraTabPage;
                    if (xt != null && xt.Parent != null)
                    {
                        XtraTabControl tc = xt.Parent as XtraTabControl;
                        if (tc != null)
                        {
                            // Tag is 1 only while the invoice page is added and selected, and is
                            // reset to null right after.
                            tc.Tag = 1;
                            tc.TabPages.Add(zakladkaFaktury);
                            tc.SelectedTabPage = zakladkaFaktury;
                            widokFaktury.UstawNazweZakladki();
                            tc.Tag = null;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Wizyta już została zafakturowana!", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// On OK, copies start time and minutes from the planning dialog. Both are set before
        /// SetDataGodzinaDo so it works from the new pair, then the start is re-checked for
        /// clashes.
        /// </summary>
        private void zaplanuj()
        {
            using (VisitPlanning form = new VisitPlanning(Wizyta))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.Wizyta.Data_godzina = form.OdDatyDoDaty.OdDaty;
                    this.Wizyta.Ilosc_minut = form.OdDatyDoDaty.IloscMinut;
                    this.Wizyta.SetDataGodzinaDo();
                    this.ViewBindingSource.ResetCurrentItem();
                    validateDataGodzinaOd(Wizyta.Data_godzina);
                }
            }
        }

        /// <summary>
        /// Any committed edit in the grid can change prices, so totals are recomputed and all
        /// bindings refreshed; false means only values changed, not the schema.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            Wizyta.AktualizujKwoty();
            this.ViewBindingSource.ResetBindings(false);
        }


        /// <summary>
        /// The interview detail is created linked to Wizyta but added to its collection only on OK,
        /// so Cancel discards it. After adding, the view switches to the Badanie list and presses
        /// its button so the new row is visible.
        /// </summary>
        private void wprowadzWywiad()
        {
            Visit_Detail wywiad = new Visit_Detail(BusinessObjects.Visit_Detail.Typ.Wywiad, Wizyta);
            using (VisitDetailWywiadForm form = new VisitDetailWywiadForm(wywiad))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ustawLp(wywiad);
                    wywiad.Visit = Wizyta;
                    Wizyta.Visit_Details.Add(wywiad);
                    Wizyta.AktualizujKwoty();
                    this.ViewBindingSource.ResetCurrentItem();
                    visitDetailBindingSource.ResetBindings(true);
                    gridViewBadania.RefreshData();
                    barButtonItemBadania.Down = true;
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Badanie);
                    InEdit = true;
                }
            }
        }

        private void wprowadzBadanie()
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Badanie);
        }

        private void wprowadzRozpoznanie()
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Rozpoznanie);
        }

        private void wprowadzUsluge()
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Usluga);
        }

        private void wprowadzZalecenie()
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Zalecenie);
        }

        private void wprowadzLekarstwo()
        {
            dodajDetail(BusinessObjects.Visit_Detail.Typ.Recepta);
        }

        /// <summary>
        /// Menu entry with no event args; recepta does not read them.
        /// </summary>
        private void newRecepta()
        {
            recepta(this, null);
        }

        /// <summary>
        /// Opens the prescription form when the visit is already stored (Id &gt; 0), or is new (Id
        /// == 0) and zapiszOk succeeds; short-circuit evaluation means zapiszOk runs only for a new
        /// visit. The forms list is rebuilt whatever the dialog result.
        /// </summary>
        private void recepta(object sender, EventArgs e)
        {
            if ((Wizyta.Id > 0) || ((Wizyta.Id == 0) && (zapiszOk())))
            {
                using (PrescriptionForm recepta = new PrescriptionForm(Wizyta))
                {
                    recepta.ShowDialog();
                    przygotujListeDokumentow(true);
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
                }
            }
        }

        private void newSkierowanie()
        {
            skierowanie(this, null);
        }

        /// <summary>
        /// Same save-first rule as recepta, for referrals; the forms list is reloaded after the
        /// dialog closes.
        /// </summary>
        private void skierowanie(object sender, EventArgs e)
        {
            if ((Wizyta.Id > 0) || ((Wizyta.Id == 0) && (zapiszOk())))
            {
                using (RefferalForm refferalForm = new RefferalForm(Wizyta))
                {
                    refferalForm.ShowDialog();
                    przygotujListeDokumentow(true);
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
                }
            }
        }

        private void newZwolnienie()
        {
            zwolnienie(this, null);
        }

        /// <summary>
        /// Same save-first rule as recepta, for sick leaves.
        /// </summary>
        private void zwolnienie(object sender, EventArgs e)
        {
            if ((Wizyta.Id > 0) || ((Wizyta.Id == 0) && (zapiszOk())))
            {
                using (LeaveForm sickLeaveForm = new LeaveForm(Wizyta))
                {
                    sickLeaveForm.ShowDialog();
                    przygotujListeDokumentow(true);
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
                }
            }
        }

        private void newDokument()
        {
            dokument(this, null);
        }

        /// <summary>
        /// Same save-first rule; the documents list is shown only when WprowadzWybraneDokumenty
        /// returns true.
        /// </summary>
        private void dokument(object sender, EventArgs e)
        {
            if ((Wizyta.Id > 0) || ((Wizyta.Id == 0) && (zapiszOk())))
            {
                if (OBDAVIA.Surgery.BusinessObjects.Document.WprowadzWybraneDokumenty(Wizyta, false))
                {
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
                }
            }
        }

        private void newDokumentZSzablonu()
        {
            dokumentZSzablonu(this);
        }

        /// <summary>
        /// Same as dokument, but the documents come from DocumentTemplate; the list is refreshed
        /// only when it returns true.
        /// </summary>
        private void dokumentZSzablonu(object sender)
        {
            if ((Wizyta.Id > 0) || ((Wizyta.Id == 0) && (zapiszOk())))
            {
                if (DocumentTemplate.WprowadzWybraneDokumenty(Wizyta))
                {
                    wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
                }
            }
        }

        private void ustawTagiNavBarItems()
        {
        }

        /// <summary>
        /// Clicks on disabled items are ignored. The filter is cleared first, then set on colTypId
        /// only when the item's Tag is a Visit_Detail.Typ; any other tag leaves the grid
        /// unfiltered.
        /// </summary>
        private void navBarItemLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link.Item.Enabled)
            {
                gridViewBadania.ActiveFilter.Clear();
                if (e.Link.Item.Tag is Visit_Detail.Typ)
                {
                    gridViewBadania.ActiveFilter.Add(new ViewColumnFilterInfo(colTypId, new ColumnFilterInfo(colTypId, e.Link.Item.Tag)));
                }
            }
        }

        /// <summary>
        /// Starts by collapsing the print and net/gross fields to 0 to 1 pixel wide with hidden
        /// content; only the Badanie case widens them to 160 and 140 pixels. The action column
        /// widens with the visible buttons: 50 for two (forms), 75 for three (documents), 100 for
        /// four (details). Badanie binds the visit's own Visit_Details, while the other cases bind
        /// _listaDokumentow.
        /// </summary>
        private void wyswietlDetaleWizyty(rodzajDetaluWizyty rodzaj)
        {
            layoutViewField_colWydrukDlaPacjenta.MinSize = new Size(0, layoutViewField_colWydrukDlaPacjenta.Size.Height);
            layoutViewField_colNettoBrutto.MinSize = new Size(0, layoutViewField_colNettoBrutto.Size.Height);
            layoutViewField_colWydrukDlaPacjenta.MaxSize = new Size(1, layoutViewField_colWydrukDlaPacjenta.Size.Height);
            layoutViewField_colNettoBrutto.MaxSize = new Size(1, layoutViewField_colNettoBrutto.Size.Height);
            layoutViewField_colWydrukDlaPacjenta.ContentVisible = false;
            layoutViewField_colNettoBrutto.ContentVisible = false;

            switch (rodzaj)
            {
                case rodzajDetaluWizyty.Formularz:
                    przygotujListeDokumentow(true);
                    repositoryItemButtonEdit1.Buttons[2].Visible = false;
                    repositoryItemButtonEdit1.Buttons[3].Visible = false;
                    repositoryItemButtonEdit1.Buttons[4].Visible = false;
                    gridColumnAkcje.Width = 50;
                    xtraTabControl1.SelectedTabPage = formularzeXtraTabPage;
                    break;

                case rodzajDetaluWizyty.Dokument:
                    przygotujListeDokumentow(false);
                    repositoryItemButtonEdit1.Buttons[2].Visible = false;
                    repositoryItemButtonEdit1.Buttons[3].Visible = false;
                    repositoryItemButtonEdit1.Buttons[4].Visible = true;
                    gridColumnAkcje.Width = 75;
                    xtraTabControl1.SelectedTabPage = dokumntyXtraTabPage;
                    break;

                case rodzajDetaluWizyty.Badanie:
                    layoutViewField_colWydrukDlaPacjenta.MinSize = new Size(160, layoutViewField_colWydrukDlaPacjenta.Size.Height);
                    layoutViewField_colNettoBrutto.MinSize = new Size(140, layoutViewField_colNettoBrutto.Size.Height);
                    layoutViewField_colWydrukDlaPacjenta.MaxSize = new Size(160, layoutViewField_colWydrukDlaPacjenta.Size.Height);
                    layoutViewField_colNettoBrutto.MaxSize = new Size(140, layoutViewField_colNettoBrutto.Size.Height);
                    layoutViewField_colWydrukDlaPacjenta.ContentVisible = true;
                    layoutViewField_colNettoBrutto.ContentVisible = true;

                    visitDetailBindingSource.DataSource = Wizyta.Visit_Details;
                    repositoryItemButtonEdit1.Buttons[2].Visible = true;
                    repositoryItemButtonEdit1.Buttons[3].Visible = true;
                    repositoryItemButtonEdit1.Buttons[4].Visible = false;
                    gridColumnAkcje.Width = 100;
                    xtraTabControl1.SelectedTabPage = badaniaXtraTabPage;
                    break;

                // Any other kind leaves the fields collapsed and the buttons and tab unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds _listaDokumentow in place, creating it once and clearing it afterwards, while a
        /// progress window is shown. With true it collects the visit's prescriptions, referrals and
        /// sick leaves, in that order; with false, its documents. Each is turned into a
        /// Visit_Detail before the list is bound to the grid.
        /// </summary>
        private void przygotujListeDokumentow(bool formularzeBezDokumentow)
        {
            Progress = true;
            if (!barButtonItemDokumenty.Down)
            {
                barButtonItemDokumenty.Down = true;
            }
            using (OBDAVIA.Surgery.Common.ProgressForm formProgressBar = new OBDAVIA.Surgery.Common.ProgressForm("Trwa pobieranie danych\no dokumentach ..."))
            {
                // Show(this) opens the progress window without blocking, and Refresh paints it
                // before the lookups hold the UI thread; the using block closes it afterwards.
                formProgressBar.Show(this);
                formProgressBar.Refresh();
                if (_listaDokumentow == null)
                {
                    _listaDokumentow = new List<Visit_Detail>();
                }
                else
                {
                    _listaDokumentow.Clear();
                }
                if (formularzeBezDokumentow)
                {
                    if (!barButtonItemFormularze.Down)
                    {
                        barButtonItemFormularze.Down = true;
                    }
                    foreach (Prescription prescription in Prescription.Wyszukaj.WgWizyty((int)Wizyta.Id))
                    {
                        _listaDokumentow.Add(prescription.ToVisitDetail(false));
                    }
                    foreach (Refferal refferal in Refferal.Wyszukaj.WgWizyty((int)Wizyta.Id))
                    {
                        _listaDokumentow.Add(refferal.ToVisitDetail());
                    }
                    foreach (SickLeave sickLeave in SickLeave.Wyszukaj.WgWizyty((int)Wizyta.Id))
                    {
                        _listaDokumentow.Add(sickLeave.ToVisitDetail());
                    }
                }
                else
                {
                    if (!barButtonItemDokumenty.Down)
                    {
                        barButtonItemDokumenty.Down = true;
                    }
                    foreach (Document dokument in Document.Wyszukaj.WgWizyty((int)Wizyta.Id))
                    {
                        _listaDokumentow.Add(dokument.ToVisitDetail());
                    }
                }
                // The grid is rebound to the rebuilt list and refreshed, then Progress is reset.
                visitDetailBindingSource.DataSource = _listaDokumentow;
                visitDetailBindingSource.ResetBindings(false);
                gridViewBadania.RefreshData();
                Progress = false;
            }
        }

        /// <summary>
        /// Reloads all patients from Patient.Pacjenci into the lookup's binding source and repaints
        /// the lookup.
        /// </summary>
        private void pobierzPacjentow()
        {
            patientBindingSource.DataSource = Patient.Pacjenci(true);
            patientBindingSource.ResetBindings(false);
            pacjentSearchLookUpEdit.Refresh();
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            skierowanie(this, e);
        }

        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            zwolnienie(this, e);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dokument(this, e);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzUsluge();
        }

        /// <summary>
        /// Opens interview entry each time this event is raised.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzWywiad();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzBadanie();
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzRozpoznanie();
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzZalecenie();
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wprowadzLekarstwo();
        }

        /// <summary>
        /// EditValueChanging gives the value before it is committed. A string is parsed, and a
        /// failed parse or any other type leaves 0 minutes. The decimal-to-int cast drops the
        /// fraction, so 45.9 becomes 45, and a value beyond the int range throws OverflowException.
        /// The end time is then recalculated.
        /// </summary>
        private void spinEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            decimal wartosc = 0;
            if (e.NewValue is string)
            {
                Decimal.TryParse((string)e.NewValue, out wartosc);
            }
            else if (e.NewValue is decimal)
            {
                wartosc = (decimal)e.NewValue;
            }
            Wizyta.Ilosc_minut = (int)wartosc;
            Wizyta.SetDataGodzinaDo();
            ViewBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Applies the new start before it is committed, so the end time and the clash warning
        /// follow each change.
        /// </summary>
        private void dateEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Wizyta.Data_godzina = (DateTime)e.NewValue;
            Wizyta.SetDataGodzinaDo();
            validateDataGodzinaOd((DateTime)e.NewValue);
            ViewBindingSource.ResetCurrentItem();
        }

        private void barButtonItemBadania_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wyswietlDetaleWizyty(rodzajDetaluWizyty.Badanie);
        }

        private void barButtonItemFormularze_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wyswietlDetaleWizyty(rodzajDetaluWizyty.Formularz);
        }

        private void barButtonItemDokumenty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wyswietlDetaleWizyty(rodzajDetaluWizyty.Dokument);
        }

        /// <summary>
        /// Re-checks for a clash with the editor's current date when the editor validates.
        /// </summary>
        private void dateEdit1_Validating(object sender, CancelEventArgs e)
        {
            DateEdit axDateEdit = (DateEdit)sender;
            if (axDateEdit != null)
            {
                validateDataGodzinaOd(axDateEdit.DateTime);
            }
        }

        /// <summary>
        /// A new SuperToolTip replaces the old one on every call, so a warning left from an earlier
        /// check disappears once the slot is free. When CzyWWolnymTerminie is false, a warning icon
        /// and a tooltip pointing to the 'Zaplanuj' function are set.
        /// </summary>
        void validateDataGodzinaOd(DateTime? dataGodzina)
        {
            dateEdit1.SuperTip = new SuperToolTip();
            if (Wizyta.CzyWWolnymTerminie(dataGodzina))
            {
                dxErrorProvider1.SetErrorType(dateEdit1, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            }
            else
            {
                dxErrorProvider1.SetError(dateEdit1, "Pod wprowadzoną datą i godziną została zaplanowana inna wizyta!", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                dateEdit1.SuperTip.Items.AddTitle("Pod wprowadzoną datą i godziną została zaplanowana inna wizyta");
                dateEdit1.SuperTip.Items.Add("Aby sprawdzić wolne terminy należy skorzystać z funkcji 'Zaplanuj' w menu górnym.");
            }
        }
    }
}
