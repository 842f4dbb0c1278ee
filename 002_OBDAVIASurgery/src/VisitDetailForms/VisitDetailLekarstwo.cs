/*
 * A user control for a Visit_Detail's drug fields; the receptura group, hidden by the designer, is
 * shown only while its check box is checked.
 */
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.VisitDetailForms
{
    public partial class VisitDetailLekarstwo : XtraUserControl
    {
        public VisitDetailLekarstwo(Visit_Detail visitDetail)
        {
            InitializeComponent();
            // Swaps the designer's type-only source for the record being edited.
            visitDetailBindingSource.DataSource = visitDetail;
        }

        private void checkEditReceptura_CheckedChanged(object sender, System.EventArgs e)
        {
            groupControlReceptura.Visible = checkEditReceptura.Checked;
        }
    }
}
