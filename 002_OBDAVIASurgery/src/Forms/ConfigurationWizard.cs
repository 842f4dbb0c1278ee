/*
 * Runs a three-step setup dialog: licence acceptance, practice owner data, and the data of the
 * user with Id 1. The constructor fills every field from Parameter.Instance and that user.
 * pokazKrok then shows one of three panels placed at the same spot and enables the buttons for the
 * current step; Wstecz and Dalej move _krok by one. Zakończ saves through zapisz and closes with
 * OK, while Anuluj or closing the window gives Cancel, so RunWizard returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.Forms
{
    /// <summary>
    /// Kreator konfiguracji programu: akceptacja umowy licencyjnej, dane właściciela gabinetu oraz
    /// dane pierwszego lekarza (użytkownik o Id 1). Uruchamiany przy starcie programu, gdy umowa nie
    /// została jeszcze zaakceptowana lub klient nie jest zarejestrowany, oraz z menu.
    /// </summary>
    public class ConfigurationWizard : XtraForm
    {
        /// <summary>
        /// These step numbers also serve as bounds: the button states set in pokazKrok keep _krok
        /// between KROK_LICENCJA and KROK_LEKARZ.
        /// </summary>
        private const int KROK_LICENCJA = 0;
        private const int KROK_WLASCICIEL = 1;
        private const int KROK_LEKARZ = 2;

        private int _krok = KROK_LICENCJA;

        /// <summary>
        /// Uruchamia kreator. Zwraca false, gdy użytkownik przerwał kreator (przy starcie programu
        /// program wtedy się kończy), true po zapisaniu danych.
        /// </summary>
        /// <param name="zMenu">true, gdy kreator uruchomiono z menu programu</param>
        public static bool RunWizard(bool zMenu)
        {
            using (ConfigurationWizard wizard = new ConfigurationWizard(zMenu))
            {
                // Only the Zakończ handler sets OK, and it does so after saving, so true means the
                // data were written.
                return wizard.ShowDialog() == DialogResult.OK;
            }
        }

        public ConfigurationWizard(bool zMenu)
        {
            InitializeComponent();
            // Przy starcie programu przerwanie kreatora kończy program.
            simpleButtonAnuluj.Text = zMenu ? "Anuluj" : "Zakończ program";

            Parameter parametry = Parameter.Instance;
            // Restoring an earlier acceptance lets the user go straight on; setting Checked also
            // raises CheckedChanged, which calls pokazKrok.
            checkEditAkceptacja.Checked = parametry.ParametryDodatkowe.LicenceRead;
            // With no user licence the null-conditional yields null and the label reads just
            // "Licencja: ".
            labelControlRodzajLicencji.Text = string.Format("Licencja: {0}", Licencja.LicencjaUzytkownika?.NazwaRodzajuLicencji);

            textEditNazwa.Text = parametry.UzNazwa;
            textEditNip.Text = parametry.UzNip;
            textEditAdres.Text = parametry.UzAdres;
            textEditKodPocztowy.Text = parametry.UzKodPocztowy;
            textEditMiasto.Text = parametry.UzMiasto;
            textEditKontakt.Text = parametry.UzKontakt;

            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                // The doctor fields stay empty when no user with Id 1 exists; zapisz then skips
                // the doctor data as well.
                User lekarz = model.Users.FirstOrDefault(u => u.Id == 1);
                if (lekarz != null)
                {
                    textEditTytul.Text = lekarz.Tytul;
                    textEditImie.Text = lekarz.Imie;
                    textEditNazwisko.Text = lekarz.Nazwisko;
                    textEditNpwz.Text = lekarz.Npwz;
                }
            }

            // Needed here because the button states are set only in pokazKrok.
            pokazKrok();
        }

        private void pokazKrok()
        {
            panelControlLicencja.Visible = _krok == KROK_LICENCJA;
            panelControlWlasciciel.Visible = _krok == KROK_WLASCICIEL;
            panelControlLekarz.Visible = _krok == KROK_LEKARZ;

            switch (_krok)
            {
                case KROK_LICENCJA:
                    labelControlKrok.Text = "Krok 1 z 3: umowa licencyjna";
                    break;
                case KROK_WLASCICIEL:
                    labelControlKrok.Text = "Krok 2 z 3: dane właściciela gabinetu";
                    break;
                default:
                    labelControlKrok.Text = "Krok 3 z 3: dane lekarza";
                    break;
            }

            // Dalsze kroki są dostępne dopiero po zaakceptowaniu umowy licencyjnej.
            simpleButtonWstecz.Enabled = _krok > KROK_LICENCJA;
            // Dalej is off on the last step and Wstecz is off on the first, so _krok never leaves
            // the range 0 to 2.
            simpleButtonDalej.Enabled = _krok < KROK_LEKARZ && checkEditAkceptacja.Checked;
            // Zakończ is enabled only on step 3, so data are saved only after the user has passed
            // all three steps.
            simpleButtonZakoncz.Enabled = _krok == KROK_LEKARZ && checkEditAkceptacja.Checked;
        }

        /// <summary>
        /// Unticking the box on step 1 disables Dalej at once.
        /// </summary>
        private void checkEditAkceptacja_CheckedChanged(object sender, EventArgs e)
        {
            pokazKrok();
        }

        private void simpleButtonWstecz_Click(object sender, EventArgs e)
        {
            _krok--;
            pokazKrok();
        }

        private void simpleButtonDalej_Click(object sender, EventArgs e)
        {
            _krok++;
            pokazKrok();
        }

        private void simpleButtonZakoncz_Click(object sender, EventArgs e)
        {
            // Saving comes first, so the dialog closes with OK only after zapisz has returned.
            zapisz();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Zapisuje akceptację umowy licencyjnej i dane właściciela w parametrach programu oraz dane
        /// lekarza w użytkowniku o Id 1.
        /// </summary>
        private void zapisz()
        {
            Parameter parametry = Parameter.Instance;
            // Along with the flag, the exact checkbox caption and the local time of acceptance are
            // stored.
            parametry.ParametryDodatkowe.LicenceRead = true;
            parametry.ParametryDodatkowe.LicenceReadText = checkEditAkceptacja.Properties.Caption;
            parametry.ParametryDodatkowe.LicenceReadTime = DateTime.Now;

            parametry.UzNazwa = textEditNazwa.Text;
            parametry.UzNip = textEditNip.Text;
            parametry.UzAdres = textEditAdres.Text;
            parametry.UzKodPocztowy = textEditKodPocztowy.Text;
            parametry.UzMiasto = textEditMiasto.Text;
            parametry.UzKontakt = textEditKontakt.Text;
            // Parameters are saved before the doctor is updated, so owner data persist even when
            // no user with Id 1 exists.
            parametry.Zapisz();

            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                User lekarz = model.Users.FirstOrDefault(u => u.Id == 1);
                if (lekarz != null)
                {
                    lekarz.Tytul = textEditTytul.Text;
                    lekarz.Imie = textEditImie.Text;
                    lekarz.Nazwisko = textEditNazwisko.Text;
                    lekarz.Npwz = textEditNpwz.Text;
                    // Only the four doctor fields change on this user; its other properties keep
                    // their stored values.
                    model.SaveChanges();
                    // Zalogowany użytkownik i bieżący lekarz (osobne kopie) dostają zapisane dane, by
                    // Parametry programu nie pokazały i nie zapisały starych.
                    if (User.CurrentUser?.Id == 1) User.CurrentUser.RefreshData();
                    if (User.CurrentDoctor?.Id == 1) User.CurrentDoctor.RefreshData();
                }
            }
        }

        private IContainer components = null;
        private LabelControl labelControlKrok;
        private PanelControl panelControlLicencja;
        private MemoEdit memoEditLicencja;
        private LabelControl labelControlRodzajLicencji;
        private CheckEdit checkEditAkceptacja;
        private PanelControl panelControlWlasciciel;
        private LabelControl labelControlNazwa;
        private TextEdit textEditNazwa;
        private LabelControl labelControlNip;
        private TextEdit textEditNip;
        private LabelControl labelControlAdres;
        private TextEdit textEditAdres;
        private LabelControl labelControlKodPocztowy;
        private TextEdit textEditKodPocztowy;
        private LabelControl labelControlMiasto;
        private TextEdit textEditMiasto;
        private LabelControl labelControlKontakt;
        private TextEdit textEditKontakt;
        private PanelControl panelControlLekarz;
        private LabelControl labelControlTytul;
        private TextEdit textEditTytul;
        private LabelControl labelControlImie;
        private TextEdit textEditImie;
        private LabelControl labelControlNazwisko;
        private TextEdit textEditNazwisko;
        private LabelControl labelControlNpwz;
        private TextEdit textEditNpwz;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonWstecz;
        private SimpleButton simpleButtonDalej;
        private SimpleButton simpleButtonZakoncz;
        private SimpleButton simpleButtonAnuluj;

        /// <summary>
        /// Disposes the component container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The three step panels share location (12, 40) and size 536 by 250,
        /// and only the licence panel is visible at first. The button panel is docked at the
        /// bottom. Anuluj is also the form's CancelButton, so Esc closes the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlKrok = new LabelControl();
            this.panelControlLicencja = new PanelControl();
            this.memoEditLicencja = new MemoEdit();
            this.labelControlRodzajLicencji = new LabelControl();
            this.checkEditAkceptacja = new CheckEdit();
            this.panelControlWlasciciel = new PanelControl();
            this.labelControlNazwa = new LabelControl();
            this.textEditNazwa = new TextEdit();
            this.labelControlNip = new LabelControl();
            this.textEditNip = new TextEdit();
            this.labelControlAdres = new LabelControl();
            this.textEditAdres = new TextEdit();
            this.labelControlKodPocztowy = new LabelControl();
            this.textEditKodPocztowy = new TextEdit();
            this.labelControlMiasto = new LabelControl();
            this.textEditMiasto = new TextEdit();
            this.labelControlKontakt = new LabelControl();
            this.textEditKontakt = new TextEdit();
            this.panelControlLekarz = new PanelControl();
            this.labelControlTytul = new LabelControl();
            this.textEditTytul = new TextEdit();
            this.labelControlImie = new LabelControl();
            this.textEditImie = new TextEdit();
            this.labelControlNazwisko = new LabelControl();
            this.textEditNazwisko = new TextEdit();
            this.labelControlNpwz = new LabelControl();
            this.textEditNpwz = new TextEdit();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonWstecz = new SimpleButton();
            this.simpleButtonDalej = new SimpleButton();
            this.simpleButtonZakoncz = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            ((ISupportInitialize)(this.panelControlLicencja)).BeginInit();
            this.panelControlLicencja.SuspendLayout();
            ((ISupportInitialize)(this.memoEditLicencja.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditAkceptacja.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControlWlasciciel)).BeginInit();
            this.panelControlWlasciciel.SuspendLayout();
            ((ISupportInitialize)(this.panelControlLekarz)).BeginInit();
            this.panelControlLekarz.SuspendLayout();
            ((ISupportInitialize)(this.panelControlPrzyciski)).BeginInit();
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlKrok
            // 
            this.labelControlKrok.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelControlKrok.Appearance.Options.UseFont = true;
            this.labelControlKrok.Location = new Point(12, 12);
            this.labelControlKrok.Name = "labelControlKrok";
            this.labelControlKrok.Size = new Size(520, 19);
            this.labelControlKrok.TabIndex = 0;
            this.labelControlKrok.Text = "Krok 1 z 3: umowa licencyjna";
            // 
            // panelControlLicencja
            // 
            this.panelControlLicencja.Controls.Add(this.memoEditLicencja);
            this.panelControlLicencja.Controls.Add(this.labelControlRodzajLicencji);
            this.panelControlLicencja.Controls.Add(this.checkEditAkceptacja);
            this.panelControlLicencja.Location = new Point(12, 40);
            this.panelControlLicencja.Name = "panelControlLicencja";
            this.panelControlLicencja.Size = new Size(536, 250);
            this.panelControlLicencja.TabIndex = 1;
            // 
            // memoEditLicencja
            // 
            this.memoEditLicencja.Location = new Point(8, 8);
            this.memoEditLicencja.Name = "memoEditLicencja";
            this.memoEditLicencja.Properties.ReadOnly = true;
            this.memoEditLicencja.Size = new Size(520, 160);
            this.memoEditLicencja.TabIndex = 0;
            this.memoEditLicencja.TabStop = false;
            this.memoEditLicencja.Text = "Korzystanie z programu wymaga zaakceptowania warunków umowy licencyjnej dołączonej do programu.\r\n\r\n" +
                "Bez ważnego pliku licencji program działa w wersji demonstracyjnej.";
            // 
            // labelControlRodzajLicencji
            // 
            this.labelControlRodzajLicencji.Location = new Point(8, 180);
            this.labelControlRodzajLicencji.Name = "labelControlRodzajLicencji";
            this.labelControlRodzajLicencji.Size = new Size(520, 13);
            this.labelControlRodzajLicencji.TabIndex = 1;
            this.labelControlRodzajLicencji.Text = "Licencja:";
            // 
            // checkEditAkceptacja
            // 
            this.checkEditAkceptacja.Location = new Point(8, 210);
            this.checkEditAkceptacja.Name = "checkEditAkceptacja";
            this.checkEditAkceptacja.Properties.Caption = "Zapoznałem się z warunkami umowy licencyjnej i akceptuję je";
            this.checkEditAkceptacja.Size = new Size(520, 19);
            this.checkEditAkceptacja.TabIndex = 2;
            this.checkEditAkceptacja.CheckedChanged += new EventHandler(this.checkEditAkceptacja_CheckedChanged);
            // 
            // panelControlWlasciciel
            // 
            this.panelControlWlasciciel.Controls.Add(this.labelControlNazwa);
            this.panelControlWlasciciel.Controls.Add(this.textEditNazwa);
            this.panelControlWlasciciel.Controls.Add(this.labelControlNip);
            this.panelControlWlasciciel.Controls.Add(this.textEditNip);
            this.panelControlWlasciciel.Controls.Add(this.labelControlAdres);
            this.panelControlWlasciciel.Controls.Add(this.textEditAdres);
            this.panelControlWlasciciel.Controls.Add(this.labelControlKodPocztowy);
            this.panelControlWlasciciel.Controls.Add(this.textEditKodPocztowy);
            this.panelControlWlasciciel.Controls.Add(this.labelControlMiasto);
            this.panelControlWlasciciel.Controls.Add(this.textEditMiasto);
            this.panelControlWlasciciel.Controls.Add(this.labelControlKontakt);
            this.panelControlWlasciciel.Controls.Add(this.textEditKontakt);
            this.panelControlWlasciciel.Location = new Point(12, 40);
            this.panelControlWlasciciel.Name = "panelControlWlasciciel";
            this.panelControlWlasciciel.Size = new Size(536, 250);
            this.panelControlWlasciciel.TabIndex = 2;
            this.panelControlWlasciciel.Visible = false;
            // 
            // labelControlNazwa
            // 
            this.labelControlNazwa.Location = new Point(8, 15);
            this.labelControlNazwa.Name = "labelControlNazwa";
            this.labelControlNazwa.Size = new Size(120, 13);
            this.labelControlNazwa.TabIndex = 0;
            this.labelControlNazwa.Text = "Nazwa";
            // 
            // textEditNazwa
            // 
            this.textEditNazwa.Location = new Point(136, 12);
            this.textEditNazwa.Name = "textEditNazwa";
            this.textEditNazwa.Size = new Size(390, 20);
            this.textEditNazwa.TabIndex = 1;
            // 
            // labelControlNip
            // 
            this.labelControlNip.Location = new Point(8, 45);
            this.labelControlNip.Name = "labelControlNip";
            this.labelControlNip.Size = new Size(120, 13);
            this.labelControlNip.TabIndex = 2;
            this.labelControlNip.Text = "NIP";
            // 
            // textEditNip
            // 
            this.textEditNip.Location = new Point(136, 42);
            this.textEditNip.Name = "textEditNip";
            this.textEditNip.Size = new Size(180, 20);
            this.textEditNip.TabIndex = 3;
            // 
            // labelControlAdres
            // 
            this.labelControlAdres.Location = new Point(8, 75);
            this.labelControlAdres.Name = "labelControlAdres";
            this.labelControlAdres.Size = new Size(120, 13);
            this.labelControlAdres.TabIndex = 4;
            this.labelControlAdres.Text = "Adres";
            // 
            // textEditAdres
            // 
            this.textEditAdres.Location = new Point(136, 72);
            this.textEditAdres.Name = "textEditAdres";
            this.textEditAdres.Size = new Size(390, 20);
            this.textEditAdres.TabIndex = 5;
            // 
            // labelControlKodPocztowy
            // 
            this.labelControlKodPocztowy.Location = new Point(8, 105);
            this.labelControlKodPocztowy.Name = "labelControlKodPocztowy";
            this.labelControlKodPocztowy.Size = new Size(120, 13);
            this.labelControlKodPocztowy.TabIndex = 6;
            this.labelControlKodPocztowy.Text = "Kod pocztowy";
            // 
            // textEditKodPocztowy
            // 
            this.textEditKodPocztowy.Location = new Point(136, 102);
            this.textEditKodPocztowy.Name = "textEditKodPocztowy";
            this.textEditKodPocztowy.Size = new Size(100, 20);
            this.textEditKodPocztowy.TabIndex = 7;
            // 
            // labelControlMiasto
            // 
            this.labelControlMiasto.Location = new Point(8, 135);
            this.labelControlMiasto.Name = "labelControlMiasto";
            this.labelControlMiasto.Size = new Size(120, 13);
            this.labelControlMiasto.TabIndex = 8;
            this.labelControlMiasto.Text = "Miejscowość";
            // 
            // textEditMiasto
            // 
            this.textEditMiasto.Location = new Point(136, 132);
            this.textEditMiasto.Name = "textEditMiasto";
            this.textEditMiasto.Size = new Size(390, 20);
            this.textEditMiasto.TabIndex = 9;
            // 
            // labelControlKontakt
            // 
            this.labelControlKontakt.Location = new Point(8, 165);
            this.labelControlKontakt.Name = "labelControlKontakt";
            this.labelControlKontakt.Size = new Size(120, 13);
            this.labelControlKontakt.TabIndex = 10;
            this.labelControlKontakt.Text = "Kontakt";
            // 
            // textEditKontakt
            // 
            this.textEditKontakt.Location = new Point(136, 162);
            this.textEditKontakt.Name = "textEditKontakt";
            this.textEditKontakt.Size = new Size(390, 20);
            this.textEditKontakt.TabIndex = 11;
            // 
            // panelControlLekarz
            // 
            this.panelControlLekarz.Controls.Add(this.labelControlTytul);
            this.panelControlLekarz.Controls.Add(this.textEditTytul);
            this.panelControlLekarz.Controls.Add(this.labelControlImie);
            this.panelControlLekarz.Controls.Add(this.textEditImie);
            this.panelControlLekarz.Controls.Add(this.labelControlNazwisko);
            this.panelControlLekarz.Controls.Add(this.textEditNazwisko);
            this.panelControlLekarz.Controls.Add(this.labelControlNpwz);
            this.panelControlLekarz.Controls.Add(this.textEditNpwz);
            this.panelControlLekarz.Location = new Point(12, 40);
            this.panelControlLekarz.Name = "panelControlLekarz";
            this.panelControlLekarz.Size = new Size(536, 250);
            this.panelControlLekarz.TabIndex = 3;
            this.panelControlLekarz.Visible = false;
            // 
            // labelControlTytul
            // 
            this.labelControlTytul.Location = new Point(8, 15);
            this.labelControlTytul.Name = "labelControlTytul";
            this.labelControlTytul.Size = new Size(120, 13);
            this.labelControlTytul.TabIndex = 0;
            this.labelControlTytul.Text = "Tytuł";
            // 
            // textEditTytul
            // 
            this.textEditTytul.Location = new Point(136, 12);
            this.textEditTytul.Name = "textEditTytul";
            this.textEditTytul.Size = new Size(180, 20);
            this.textEditTytul.TabIndex = 1;
            // 
            // labelControlImie
            // 
            this.labelControlImie.Location = new Point(8, 45);
            this.labelControlImie.Name = "labelControlImie";
            this.labelControlImie.Size = new Size(120, 13);
            this.labelControlImie.TabIndex = 2;
            this.labelControlImie.Text = "Imię";
            // 
            // textEditImie
            // 
            this.textEditImie.Location = new Point(136, 42);
            this.textEditImie.Name = "textEditImie";
            this.textEditImie.Size = new Size(390, 20);
            this.textEditImie.TabIndex = 3;
            // 
            // labelControlNazwisko
            // 
            this.labelControlNazwisko.Location = new Point(8, 75);
            this.labelControlNazwisko.Name = "labelControlNazwisko";
            this.labelControlNazwisko.Size = new Size(120, 13);
            this.labelControlNazwisko.TabIndex = 4;
            this.labelControlNazwisko.Text = "Nazwisko";
            // 
            // textEditNazwisko
            // 
            this.textEditNazwisko.Location = new Point(136, 72);
            this.textEditNazwisko.Name = "textEditNazwisko";
            this.textEditNazwisko.Size = new Size(390, 20);
            this.textEditNazwisko.TabIndex = 5;
            // 
            // labelControlNpwz
            // 
            this.labelControlNpwz.Location = new Point(8, 105);
            this.labelControlNpwz.Name = "labelControlNpwz";
            this.labelControlNpwz.Size = new Size(120, 13);
            this.labelControlNpwz.TabIndex = 6;
            this.labelControlNpwz.Text = "Nr prawa wyk. zawodu";
            // 
            // textEditNpwz
            // 
            this.textEditNpwz.Location = new Point(136, 102);
            this.textEditNpwz.Name = "textEditNpwz";
            this.textEditNpwz.Size = new Size(180, 20);
            this.textEditNpwz.TabIndex = 7;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonWstecz);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonDalej);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonZakoncz);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Location = new Point(0, 300);
            this.panelControlPrzyciski.Name = "panelControlPrzyciski";
            this.panelControlPrzyciski.Size = new Size(560, 44);
            this.panelControlPrzyciski.TabIndex = 4;
            // 
            // simpleButtonWstecz
            // 
            this.simpleButtonWstecz.Location = new Point(12, 8);
            this.simpleButtonWstecz.Name = "simpleButtonWstecz";
            this.simpleButtonWstecz.Size = new Size(100, 28);
            this.simpleButtonWstecz.TabIndex = 0;
            this.simpleButtonWstecz.Text = "< Wstecz";
            this.simpleButtonWstecz.Click += new EventHandler(this.simpleButtonWstecz_Click);
            // 
            // simpleButtonDalej
            // 
            this.simpleButtonDalej.Location = new Point(118, 8);
            this.simpleButtonDalej.Name = "simpleButtonDalej";
            this.simpleButtonDalej.Size = new Size(100, 28);
            this.simpleButtonDalej.TabIndex = 1;
            this.simpleButtonDalej.Text = "Dalej >";
            this.simpleButtonDalej.Click += new EventHandler(this.simpleButtonDalej_Click);
            // 
            // simpleButtonZakoncz
            // 
            this.simpleButtonZakoncz.Location = new Point(302, 8);
            this.simpleButtonZakoncz.Name = "simpleButtonZakoncz";
            this.simpleButtonZakoncz.Size = new Size(110, 28);
            this.simpleButtonZakoncz.TabIndex = 2;
            this.simpleButtonZakoncz.Text = "Zakończ";
            this.simpleButtonZakoncz.Click += new EventHandler(this.simpleButtonZakoncz_Click);
            // 
            // simpleButtonAnuluj
            // 
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(418, 8);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new Size(130, 28);
            this.simpleButtonAnuluj.TabIndex = 3;
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // ConfigurationWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new Size(560, 344);
            this.Controls.Add(this.labelControlKrok);
            this.Controls.Add(this.panelControlLicencja);
            this.Controls.Add(this.panelControlWlasciciel);
            this.Controls.Add(this.panelControlLekarz);
            this.Controls.Add(this.panelControlPrzyciski);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationWizard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kreator konfiguracji programu";
            ((ISupportInitialize)(this.panelControlLicencja)).EndInit();
            this.panelControlLicencja.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEditLicencja.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditAkceptacja.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControlWlasciciel)).EndInit();
            this.panelControlWlasciciel.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlLekarz)).EndInit();
            this.panelControlLekarz.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlPrzyciski)).EndInit();
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
