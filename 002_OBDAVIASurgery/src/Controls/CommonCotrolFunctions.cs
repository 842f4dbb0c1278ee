using System.Drawing;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary>
    /// Wspólne funkcje kontrolek.
    /// </summary>
    public static class CommonCotrolFunctions
    {
        /// <summary>
        /// Okno rozwijane pola opisu (MemoExEdit) ma szerokość pola; wysokość okna zostaje.
        /// </summary>
        public static void SetPopupFormSizeFromMemo(object sender)
        {
            MemoExEdit memo = sender as MemoExEdit;
            if (memo != null)
            {
                memo.Properties.PopupFormSize = new Size(memo.Width, memo.Properties.PopupFormSize.Height);
            }
        }
    }
}
