using System;
using OBDAVIA.Surgery.Ewus;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Główne okno: przycisk eWUŚ.
    /// </summary>
    public partial class GoogleLikeMenu
    {
        /// <summary>
        /// Przycisk eWUŚ sprawdza w serwisie eWUŚ pacjentów dzisiejszych wizyt (okno w tle).
        /// </summary>
        private void wireEwusItems()
        {
            ewusSimpleButton.Click += new EventHandler((s, e) => EwusThreadForm.ShowForm());
        }
    }
}
