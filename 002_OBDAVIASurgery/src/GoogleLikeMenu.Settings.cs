/*
 * Wires the dictionary, settings, help and update entries of the main window's bar menus to the
 * forms and static helpers that show them. Most entries call static show methods directly.
 * Parameters, backup and the about window are opened here as modal dialogs owned by the main
 * window and disposed when they close. After the parameters dialog closes, the menu captions for
 * invoices and bills are set again, so that they follow any changed settings.
 */
using DevExpress.XtraBars;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Dialogs;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.Updates;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Główne okno: słowniki, ustawienia programu, pomoc i aktualizacje.
    /// </summary>
    public partial class GoogleLikeMenu
    {
        /// <summary> Strona pomocy programu. </summary>
        public const string ADRES_POMOCY = "http://www.gabinet-pomoc.example";

        /// <summary>
        /// Podpina pozycje menu słowników, ustawień, pomocy i aktualizacji.
        /// </summary>
        private void wireSettingsItems()
        {
            uslugiBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => Slowniki.PokazCennik());
            instytucjeBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => Slowniki.PokazInstytucje());
            gabinetyBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => Slowniki.PokazGabinety());
            uzytkownicyBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => Uzytkownicy.Pokaz());
            zestawyDanychBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => Slowniki.PokazZestawyDanych());

            parametryBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => pokazParametry());
            zmianaHaslaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => ZmianaHasla.Pokaz(User.CurrentUser));
            wykonajKopieZapasowaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => pokazKopieZapasowa());
            // Restoring a backup goes through a static BackupForm method, unlike making a backup,
            // which opens the form through pokazKopieZapasowa.
            odtworzKopieZapasowaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => BackupForm.OdworzKopieZapasowa());
            nowaLicencjaBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => LicencjaForm.Pokaz());
            barButtonItemCinfigurationWizard.ItemClick += new ItemClickEventHandler((s, e) => ConfigurationWizard.RunWizard(true));
            oProgramieBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => pokazOProgramie());
            // Help opens the page held in ADRES_POMOCY through a static helper of the about form,
            // without showing the about window.
            pomocBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => OProgramie.OtworzStrone(ADRES_POMOCY));

            // The manual check and the update-available item both open the same update window.
            sprawdzAktualizacjeBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => ApplicationUpdate.PokazOkno());
            updateAvaillableBarButtonItem.ItemClick += new ItemClickEventHandler((s, e) => ApplicationUpdate.PokazOkno());
        }

        /// <summary>
        /// Parametry programu; po zapisie odświeżane są nazwy faktur/rachunków w menu.
        /// </summary>
        private void pokazParametry()
        {
            // ShowDialog(this) makes the main window the owner, and the using block disposes the
            // form once it closes.
            using (ParameterForm form = new ParameterForm())
            {
                form.ShowDialog(this);
            }
            // Runs after every close of the dialog, whether or not anything was saved, so the
            // invoice and bill captions always match the current settings.
            ustawTekstyFakturyRachunki();
        }

        private void pokazKopieZapasowa()
        {
            // Opens the backup form modally over the main window and disposes it afterwards.
            using (BackupForm form = new BackupForm())
            {
                form.ShowDialog(this);
            }
        }

        private void pokazOProgramie()
        {
            using (OProgramie form = new OProgramie())
            {
                form.ShowDialog(this);
            }
        }
    }
}
