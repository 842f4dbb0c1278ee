/*
 * Dialog hosting the VisitDetailWywiad panel for one visit detail. A VisitDetailKopia is taken
 * before any editing. OK saves the field links, serialises the descriptions, stores the dataset
 * values and closes with OK. Any other close restores the copy in FormClosed. Size and location
 * changed by the user are written to the current doctor's parameters and saved on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.VisitDetailForms
{
    /// <summary>
    /// Okno wywiadu (OK/Anuluj) z panelem VisitDetailWywiad. OK zapisuje opisy kategorii do
    /// szczegółu (OpisJson i Opis), a wartości zestawu danych do jego ClientDataSetValue.
    /// Anulowanie przywraca wartości sprzed edycji. Rozmiar i położenie okna są zapamiętywane w
    /// parametrach lekarza.
    /// </summary>
    public class VisitDetailWywiadForm : XtraForm
    {
        private readonly Visit_Detail _visitDetail;
        /// <summary>
        /// The snapshot is taken before the panel is built, so it holds the values from before any
        /// editing.
        /// </summary>
        private readonly VisitDetailKopia _kopia;
        private bool _progress;
        private bool _locationChanged;
        private bool _sizeChanged;

        private VisitDetailWywiad visitDetailWywiad;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public VisitDetailWywiadForm(Visit_Detail visitDetail)
        {
            // Kept true through construction, so applying the stored size and location does not
            // mark them as user changes.
            _progress = true;
            _visitDetail = visitDetail;
            _kopia = new VisitDetailKopia(visitDetail);
            // The panel must exist before InitializeComponent, which docks it and adds it to the
            // form.
            visitDetailWywiad = new VisitDetailWywiad(visitDetail);
            InitializeComponent();

            Size rozmiar = User.CurrentDoctor.ParametryUzytkownika.VisitDetailWywiadFormSize;
            // A zero height or X is treated as nothing stored, and the defaults stay in place.
            if (rozmiar.Height != 0)
            {
                Size = rozmiar;
            }
            Point pozycja = User.CurrentDoctor.ParametryUzytkownika.VisitDetailWywiadFormLocation;
            if (pozycja.X != 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = pozycja;
            }
            _progress = false;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Links are saved first, then SetOpisyJson writes the descriptions to the detail, and
            // only then are the dataset values attached.
            PowiazaniaPol.Zapisz(visitDetailWywiad);
            _visitDetail.SetOpisyJson();
            ClientDataSetValue wartosci = visitDetailWywiad.ClientDataSetValue;
            if (wartosci != null && visitDetailWywiad.UserDataObjectControl != null)
            {
                // When the detail has no visit, patient id 0 is passed.
                wartosci.SetUserDataObject(visitDetailWywiad.UserDataObjectControl.UserDataObject, _visitDetail.Visit?.PacjentId ?? 0L, wartosci.Kind);
                _visitDetail.DataSetValue = wartosci;
            }
            DialogResult = DialogResult.OK;
        }

        private void VisitDetailWywiadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close other than through OK restores the snapshot, including the window's
            // close box and Escape.
            if (DialogResult != DialogResult.OK)
            {
                _kopia.Przywroc();
            }
            if (_sizeChanged || _locationChanged)
            {
                if (_sizeChanged)
                    User.CurrentDoctor.ParametryUzytkownika.VisitDetailWywiadFormSize = Size;
                if (_locationChanged)
                    User.CurrentDoctor.ParametryUzytkownika.VisitDetailWywiadFormLocation = Location;
                // The doctor record is saved only when the size or location was actually changed.
                User.CurrentDoctor.Zapisz();
            }
        }

        private void VisitDetailWywiadForm_LocationChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _locationChanged = true;
        }

        private void VisitDetailWywiadForm_SizeChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _sizeChanged = true;
        }

        private void InitializeComponent()
        {
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.panelControlPrzyciski.Size = new System.Drawing.Size(885, 40);
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // visitDetailWywiad
            // 
            this.visitDetailWywiad.Dock = DockStyle.Fill;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new Point(700, 8);
            this.simpleButtonOK.Size = new Size(85, 24);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(792, 8);
            this.simpleButtonAnuluj.Size = new Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // VisitDetailWywiadForm
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new Size(885, 520);
            this.Controls.Add(this.visitDetailWywiad);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wywiad";
            this.FormClosed += new FormClosedEventHandler(this.VisitDetailWywiadForm_FormClosed);
            this.LocationChanged += new EventHandler(this.VisitDetailWywiadForm_LocationChanged);
            this.SizeChanged += new EventHandler(this.VisitDetailWywiadForm_SizeChanged);
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
