using System.Collections.Generic;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Reports
{
    /// <summary>
    /// Karta pacjenta w nowym układzie: pozycje (także z wielu wizyt) z datą przy każdej pozycji.
    /// </summary>
    public static class KartaPacjentaNew
    {
        /// <param name="wizyta">wizyta karty albo null, gdy pozycje są z wielu wizyt</param>
        public static void ShowPreviewForm(Visit wizyta, List<PozycjaKartyPacjenta> pozycje)
        {
            using (var wydruk = new KartaPacjentaWydruk(wizyta, pozycje ?? new List<PozycjaKartyPacjenta>(), true))
            {
                wydruk.ShowPreviewDialog();
            }
        }
    }
}
