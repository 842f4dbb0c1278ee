/*
 * Builds a modal editing dialog row by row. Each Dodaj… call places a label and an editor at the
 * current vertical offset, optionally binds the editor to a property of a given object, advances
 * the offset and resizes the window. Because the bindings write back on every change, the edited
 * object already holds the user's input when OK is pressed. OK runs control validation and then
 * the save callback, and sets DialogResult to OK only when both succeed, so a failed save leaves
 * the window open. All fields must be added before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace OBDAVIA.Surgery.Dialogs
{
    /// <summary>
    /// Okno edycji pozycji słownika: kolejne pola z etykietami, każde powiązane z właściwością
    /// obiektu (zmiana w polu od razu zmienia obiekt). OK wywołuje procedurę zapisu; okno zamyka się
    /// dopiero, gdy zapis się udał.
    /// </summary>
    public class EdycjaForm : XtraForm
    {
        /// <summary>
        /// Layout grid in pixels: labels start at x=12 and editors at x=170, editors are 300 wide,
        /// and each row takes 28 px. The client width therefore always comes out as 170+300+12 =
        /// 482.
        /// </summary>
        private const int LEWA_ETYKIETA = 12;
        private const int LEWA_POLE = 170;
        private const int SZEROKOSC_POLA = 300;
        private const int WYSOKOSC_WIERSZA = 28;

        private readonly Func<bool> _zapisz;
        /// <summary>
        /// Top of the next row. It starts at 12 and grows by WYSOKOSC_WIERSZA for every field or
        /// button added.
        /// </summary>
        private int _gora = 12;

        /// <param name="tytul">tytuł okna</param>
        /// <param name="zapisz">zapis pozycji; true, gdy się udał</param>
        public EdycjaForm(string tytul, Func<bool> zapisz)
        {
            _zapisz = zapisz;
            InitializeComponent();
            Text = tytul;
        }

        public TextEdit DodajTekst(string etykieta, object obiekt, string pole)
        {
            return (TextEdit)dodaj(etykieta, new TextEdit(), obiekt, pole);
        }

        /// <summary> Pole tekstowe bez powiązania (np. hasło), odczytywane przez wywołującego. </summary>
        public TextEdit DodajTekst(string etykieta)
        {
            return (TextEdit)dodaj(etykieta, new TextEdit(), null, null);
        }

        public SpinEdit DodajLiczbe(string etykieta, object obiekt, string pole)
        {
            SpinEdit spinEdit = new SpinEdit();
            // Allows fractional values, which editing amounts such as the net price needs.
            spinEdit.Properties.IsFloatValue = true;
            return (SpinEdit)dodaj(etykieta, spinEdit, obiekt, pole);
        }

        /// <summary> Pole wyboru z listy: pokazuje pole 'wyswietlane', zapisuje pole 'wartosc'. </summary>
        public LookUpEdit DodajWybor(string etykieta, object obiekt, string pole, object lista, string wyswietlane, string wartosc)
        {
            LookUpEdit lookUpEdit = new LookUpEdit();
            lookUpEdit.Properties.DataSource = lista;
            lookUpEdit.Properties.DisplayMember = wyswietlane;
            lookUpEdit.Properties.ValueMember = wartosc;
            return (LookUpEdit)dodaj(etykieta, lookUpEdit, obiekt, pole);
        }

        /// <summary> Znacznik zapisywany jako wartości 'tak' i 'nie' (np. "T" i "N"). </summary>
        public CheckEdit DodajZnacznik(string etykieta, object obiekt, string pole, object tak, object nie)
        {
            CheckEdit checkEdit = new CheckEdit();
            checkEdit.Properties.Caption = string.Empty;
            checkEdit.Properties.ValueChecked = tak;
            checkEdit.Properties.ValueUnchecked = nie;
            return (CheckEdit)dodaj(etykieta, checkEdit, obiekt, pole);
        }

        public SimpleButton DodajPrzycisk(string tekst, EventHandler klikniecie)
        {
            SimpleButton przycisk = new SimpleButton { Text = tekst, Location = new Point(LEWA_POLE, _gora), Size = new Size(150, 24) };
            przycisk.Click += klikniecie;
            panelControlPola.Controls.Add(przycisk);
            _gora += WYSOKOSC_WIERSZA;
            ustawWysokosc();
            return przycisk;
        }

        /// <summary> Ponowny odczyt wartości pól z obiektów (po zmianie obiektu w kodzie). </summary>
        public void Odswiez()
        {
            // Only direct children of the field panel are scanned, and dodaj and DodajPrzycisk put
            // every control there. Labels and buttons have no bindings, so the inner loop passes
            // over them.
            foreach (Control control in panelControlPola.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.ReadValue();
                }
            }
        }

        private BaseEdit dodaj(string etykieta, BaseEdit pole, object obiekt, string nazwaPola)
        {
            LabelControl label = new LabelControl { Text = etykieta, Location = new Point(LEWA_ETYKIETA, _gora + 3) };
            pole.Location = new Point(LEWA_POLE, _gora);
            pole.Size = new Size(SZEROKOSC_POLA, 20);
            pole.Name = nazwaPola ?? etykieta;
            if (obiekt != null)
            {
                // With formattingEnabled=true, values are converted between the editor and the
                // property type. OnPropertyChanged pushes each edit into the object at once rather
                // than when focus leaves the field.
                pole.DataBindings.Add(new Binding("EditValue", obiekt, nazwaPola, true, DataSourceUpdateMode.OnPropertyChanged));
            }
            panelControlPola.Controls.Add(label);
            panelControlPola.Controls.Add(pole);
            _gora += WYSOKOSC_WIERSZA;
            ustawWysokosc();
            return pole;
        }

        private void ustawWysokosc()
        {
            // Height example: with two fields _gora is 12+2*28 = 68, so the client height is
            // 68+12+40 = 120, which includes the 40 px button panel.
            ClientSize = new Size(LEWA_POLE + SZEROKOSC_POLA + 12, _gora + 12 + panelControlPrzyciski.Height);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Short-circuit order matters: the save callback runs only if every child control
            // validates. When either step fails, DialogResult stays unset and the form stays open.
            if (ValidateChildren() && _zapisz())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private PanelControl panelControlPola;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        private void InitializeComponent()
        {
            this.panelControlPola = new PanelControl();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlPola
            // 
            this.panelControlPola.BorderStyle = BorderStyles.NoBorder;
            this.panelControlPola.Dock = DockStyle.Fill;
            this.panelControlPola.Name = "panelControlPola";
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Size = new Size(482, 40);
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new Point(298, 8);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new Size(85, 24);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(390, 8);
            this.simpleButtonAnuluj.Name = "simpleButtonAnuluj";
            this.simpleButtonAnuluj.Size = new Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // EdycjaForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new Size(482, 92);
            this.Controls.Add(this.panelControlPola);
            this.Controls.Add(this.panelControlPrzyciski);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
