/*
 * Text and image resources exposed as static read-only properties. Each text getter returns a
 * fixed literal, while each image getter builds a fresh square bitmap through a shared helper. The
 * star images reuse that helper and then paint a filled ten-vertex polygon onto it.
 */
using System.Drawing;

namespace OBDAVIA.Surgery.Properties
{
    /// <summary>
    /// Teksty i obrazy programu. Teksty są te same, które kod podaje w innych miejscach wprost;
    /// obrazów nie ma w projekcie, więc każdy jest pustym (przezroczystym) obrazem w rozmiarze
    /// wynikającym z nazwy (domyślnie 16x16); gwiazdki VIP są narysowane.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each text getter returns a constant literal, so every read yields the same string with
        /// no side effects.
        /// </summary>
        internal static string COMMAND_CLOSE { get { return "Zamknij"; } }
        internal static string DIALOG_ANSWER { get { return "Odpowiedz"; } }
        internal static string DIALOG_COMMIT_TEXT { get { return "Potwierdzenie"; } }
        internal static string DIALOG_ERROR_TEXT { get { return "Błąd"; } }
        internal static string DIALOG_QUESTION_TEXT { get { return "Pytanie"; } }
        internal static string DIALOG_WARNING_TEXT { get { return "Uwaga"; } }
        internal static string DICT_ADD { get { return "Czy dodać bieżący tekst do słownika?"; } }
        internal static string DICT_ADD_EXISTS { get { return "Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje."; } }
        internal static string DICT_ADD_SUCCESS { get { return "Dodanie tekstu do słownika zakończyło się powodzeniem."; } }
        internal static string DICT_DELETE { get { return "Czy usunąć bieżący tekst ze słownika?"; } }
        internal static string DICT_DELETE_SUCCESS { get { return "Usunięcie tekstu ze słownika zakończyło się powodzeniem."; } }
        internal static string DICT_DELETE_NOT_EXISTS { get { return "Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony."; } }

        /// <summary>
        /// Every image getter constructs a new Bitmap on each read, so two reads never share an
        /// object and each returned image is the caller's to dispose.
        /// </summary>
        internal static Bitmap Arrow_Right_2 { get { return blank(16); } }
        internal static Bitmap close_16x16 { get { return blank(16); } }
        internal static Bitmap dialog_cancel2 { get { return blank(16); } }
        internal static Bitmap Drive_Download1 { get { return blank(16); } }
        internal static Bitmap DriveDownloadBW { get { return blank(16); } }
        internal static Bitmap Expand { get { return blank(16); } }
        /// <summary>
        /// The grey star is drawn at 24 pixels and the gold one at 16, so the two icons differ in
        /// size as well as colour.
        /// </summary>
        internal static Bitmap FavoriteGray24 { get { return star(24, Color.Gray); } }
        internal static Bitmap FavoriteYello16 { get { return star(16, Color.Gold); } }
        internal static Bitmap Open_16x16Gray { get { return blank(16); } }
        internal static Bitmap openfile_16x16 { get { return blank(16); } }
        internal static Bitmap PrinterB { get { return blank(16); } }
        internal static Bitmap Sad { get { return blank(32); } }
        internal static Bitmap Settings_16x16Gray { get { return blank(16); } }
        internal static Bitmap Status_dialog_warning_icon24x24 { get { return blank(24); } }
        internal static Bitmap UserBlue { get { return blank(16); } }

        /// <summary>
        /// Nowy, pusty obraz przy każdym odczycie, tak jak obraz czytany z zasobów.
        /// </summary>
        private static Bitmap blank(int size)
        {
            // The single size argument is used for both width and height, so every image is
            // square.
            Bitmap bitmap = new Bitmap(size, size);
            bitmap.MakeTransparent();
            return bitmap;
        }

        /// <summary>
        /// Gwiazdka VIP (szara: nie VIP, żółta: VIP) narysowana na pustym obrazie, by znak był widoczny.
        /// </summary>
        private static Bitmap star(int size, Color color)
        {
            Bitmap bitmap = blank(size);
            // Ten vertices alternate between outer tips and inner notches, giving five points.
            var points = new PointF[10];
            for (int i = 0; i < 10; i++)
            {
                // Even indices use radius 0.5·size and odd ones 0.2·size; the angle starts at −π/2
                // (straight up) and steps π/5. For size 16, i=0 gives (8, 0), the top tip, and i=1
                // gives about (9.88, 5.41).
                double r = size * (i % 2 == 0 ? 0.5 : 0.2), a = System.Math.PI * (i / 5.0 - 0.5);
                points[i] = new PointF((float)(size / 2.0 + r * System.Math.Cos(a)), (float)(size / 2.0 + r * System.Math.Sin(a)));
            }
            // Both using blocks dispose the Graphics and brush before the bitmap is returned.
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(color))
            {
                g.FillPolygon(brush, points);
            }
            return bitmap;
        }
    }
}
