/*
 * Adds a private three-member enum to the partial VisitView class.
 */
namespace OBDAVIA.Surgery.Views
{
    public partial class VisitView : BaseView
    {
        private enum rodzajDetaluWizyty
        {
            /// <summary>
            /// First member, so it is zero and the enum's default.
            /// </summary>
            Badanie,
            Formularz,
            Dokument
        }
    }
}
