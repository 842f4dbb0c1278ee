/*
 * Reacts to the visit view losing focus and to the patient choice changing. On leave, it copies
 * the expanded state of the payments and properties layout groups into the current doctor's user
 * parameters, saving only when either flag has changed. A patient change calls SetTrybPrzyjecia on
 * the bound visit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraSpellChecker;
using System;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects.DataQueries;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView : BaseView
    {
        private void VisitView_Leave(object sender, EventArgs e)
        {
            // A save runs only when at least one stored flag differs, so leaving without toggling
            // a group writes nothing.
            if (User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsPayment != layoutControlGroupPayments.Expanded
                || User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsProperties != layoutControlGroupProperties.Expanded)
            {
                // Both flags are copied even when only one differs, so Zapisz stores a matching
                // pair.
                User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsPayment = layoutControlGroupPayments.Expanded;
                User.CurrentDoctor.ParametryUzytkownika.VisitExpandGroupsProperties = layoutControlGroupProperties.Expanded;
                User.CurrentDoctor.Zapisz();
            }
        }

        private void pacjentSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // With no visit bound, the patient change is ignored.
            if (Wizyta != null)
            {
                Wizyta.SetTrybPrzyjecia();
            }
        }

        private void officeNavigationBar1_Click(object sender, EventArgs e)
        {
        }
    }
}
