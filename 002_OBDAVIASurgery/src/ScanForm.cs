/*
 * Lets the user pick a scanner, scan pages and choose which of them to keep. The caller sets
 * ListaSkanerow before NazwaDomyslnegoSkanera, because the latter looks the name up among the
 * combo's items. Each scan click appends pages to _skany, the image list and the list view at
 * matching positions. The list view check boxes write back to the GalleryItem held in each item's
 * Tag, and ListaSkanow returns the checked ones once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Scanner;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Skanowanie stron do dokumentów wizyty: wybór skanera, nazwa skanu, skanowanie i wybór
    /// zeskanowanych stron (ListaSkanow), które wizyta zapisze jako dokumenty.
    /// </summary>
    public class ScanForm : XtraForm
    {
        /// <summary>
        /// Every page scanned in this window, in scan order; its Count drives the caption
        /// numbering.
        /// </summary>
        private readonly List<GalleryItem> _skany = new List<GalleryItem>();

        private LabelControl labelControlSkaner;
        private ComboBoxEdit comboBoxEditSkaner;
        private LabelControl labelControlNazwaSkanu;
        private TextEdit textEditNazwaSkanu;
        private SimpleButton simpleButtonSkanuj;
        private ListView listViewSkany;
        private ImageList imageListSkany;
        private PanelControl panelControlGora;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public ScanForm()
        {
            InitializeComponent();
            // Assigning null still fills the combo with the scanners connected now, and sets the
            // scan name to "Skan".
            ListaSkanerow = null;
            NazwaDomyslnegoSkanu = null;
        }

        /// <summary>
        /// Znane skanery: zapamiętane w ustawieniach i podłączone teraz.
        /// </summary>
        public List<string> ListaSkanerow
        {
            get { return comboBoxEditSkaner.Properties.Items.Cast<object>().Select(o => o.ToString()).ToList(); }
            set
            {
                comboBoxEditSkaner.Properties.Items.Clear();
                // Union drops duplicates, so a saved scanner that is also connected appears once,
                // with saved entries first; empty names are skipped.
                foreach (string skaner in (value ?? new List<string>()).Union(ScannerDevices.Names()))
                {
                    if (!string.IsNullOrEmpty(skaner))
                    {
                        comboBoxEditSkaner.Properties.Items.Add(skaner);
                    }
                }
                // Selects the first scanner only when nothing is selected and the list is not
                // empty.
                if (comboBoxEditSkaner.SelectedIndex < 0 && comboBoxEditSkaner.Properties.Items.Count > 0)
                {
                    comboBoxEditSkaner.SelectedIndex = 0;
                }
            }
        }

        public string NazwaDomyslnegoSkanera
        {
            // Whatever the combo shows is what the scan button passes to ScannerDevices.Scan.
            get { return comboBoxEditSkaner.Text; }
            set
            {
                // Skaner spoza listy zostaje przy poprzednim wyborze.
                int indeks = ListaSkanerow.IndexOf(value);
                if (indeks >= 0)
                {
                    comboBoxEditSkaner.SelectedIndex = indeks;
                }
            }
        }

        public string NazwaDomyslnegoSkanu
        {
            get { return textEditNazwaSkanu.Text; }
            set { textEditNazwaSkanu.Text = string.IsNullOrEmpty(value) ? "Skan" : value; }
        }

        /// <summary>
        /// Zaznaczone zeskanowane strony.
        /// </summary>
        public List<GalleryItem> ListaSkanow
        {
            // Unchecked pages stay in _skany but are left out here.
            get { return _skany.Where(s => s.Checked).ToList(); }
        }

        private void simpleButtonSkanuj_Click(object sender, EventArgs e)
        {
            List<Image> strony;
            try
            {
                strony = ScannerDevices.Scan(NazwaDomyslnegoSkanera);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Nie udało się zeskanować", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // After a failed scan nothing is added to _skany or the list view.
                return;
            }

            foreach (Image strona in strony)
            {
                // Kolejne skany numerowane w ramach okna: "Skan 1", "Skan 2"...
                var skan = new GalleryItem(strona, string.Format("{0} {1}", NazwaDomyslnegoSkanu, _skany.Count + 1), NazwaDomyslnegoSkanera) { Checked = true };
                _skany.Add(skan);
                imageListSkany.Images.Add(strona);
                // Images.Count - 1 is the index of the image just added, which keeps each
                // thumbnail paired with its item and GalleryItem.
                listViewSkany.Items.Add(new ListViewItem(skan.Caption, imageListSkany.Images.Count - 1) { Checked = true, Tag = skan });
            }
        }

        private void listViewSkany_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var skan = e.Item.Tag as GalleryItem;
            if (skan != null)
            {
                skan.Checked = e.Item.Checked;
            }
        }

        /// <summary>
        /// The list view is added to Controls before the two docked panels, so its Fill docking
        /// takes only the space they leave. Wstaw and Anuluj close the dialog through their
        /// DialogResult, and are also bound to Enter and Esc.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlGora = new PanelControl();
            this.labelControlSkaner = new LabelControl();
            this.comboBoxEditSkaner = new ComboBoxEdit();
            this.labelControlNazwaSkanu = new LabelControl();
            this.textEditNazwaSkanu = new TextEdit();
            this.simpleButtonSkanuj = new SimpleButton();
            this.listViewSkany = new ListView();
            this.imageListSkany = new ImageList();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.panelControlGora.SuspendLayout();
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlGora
            // 
            this.panelControlGora.Controls.Add(this.labelControlSkaner);
            this.panelControlGora.Controls.Add(this.comboBoxEditSkaner);
            this.panelControlGora.Controls.Add(this.labelControlNazwaSkanu);
            this.panelControlGora.Controls.Add(this.textEditNazwaSkanu);
            this.panelControlGora.Controls.Add(this.simpleButtonSkanuj);
            this.panelControlGora.Dock = DockStyle.Top;
            this.panelControlGora.Height = 70;
            this.labelControlSkaner.Location = new Point(8, 12);
            this.labelControlSkaner.Text = "Skaner:";
            this.comboBoxEditSkaner.Location = new Point(100, 9);
            this.comboBoxEditSkaner.Size = new Size(300, 20);
            this.labelControlNazwaSkanu.Location = new Point(8, 40);
            this.labelControlNazwaSkanu.Text = "Nazwa skanu:";
            this.textEditNazwaSkanu.Location = new Point(100, 37);
            this.textEditNazwaSkanu.Size = new Size(300, 20);
            this.simpleButtonSkanuj.Location = new Point(412, 9);
            this.simpleButtonSkanuj.Size = new Size(100, 48);
            this.simpleButtonSkanuj.Text = "Skanuj";
            this.simpleButtonSkanuj.Click += new EventHandler(this.simpleButtonSkanuj_Click);
            // 
            // listViewSkany
            // 
            this.imageListSkany.ImageSize = new Size(96, 128);
            this.imageListSkany.ColorDepth = ColorDepth.Depth24Bit;
            this.listViewSkany.CheckBoxes = true;
            this.listViewSkany.Dock = DockStyle.Fill;
            this.listViewSkany.LargeImageList = this.imageListSkany;
            this.listViewSkany.View = View.LargeIcon;
            this.listViewSkany.ItemChecked += new ItemCheckedEventHandler(this.listViewSkany_ItemChecked);
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Size = new Size(584, 40);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Height = 40;
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            this.simpleButtonOK.Location = new Point(400, 8);
            this.simpleButtonOK.Size = new Size(85, 24);
            this.simpleButtonOK.Text = "Wstaw";
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(492, 8);
            this.simpleButtonAnuluj.Size = new Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // ScanForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new Size(584, 461);
            this.Controls.Add(this.listViewSkany);
            this.Controls.Add(this.panelControlGora);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Skanowanie dokumentów";
            this.panelControlGora.ResumeLayout(false);
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
