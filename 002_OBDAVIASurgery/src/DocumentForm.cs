/*
 * Edits one stored document's name, kind, date and notes through a data model that the form owns
 * for its whole life. The constructor loads the document by id into that model and fills the
 * editors. OK copies the editors back onto the same entity and saves through the same model, which
 * is disposed together with the form. If no document is found, OK and file opening stay disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Dane zapisanego dokumentu (nazwa, rodzaj, data, uwagi) z otwarciem jego pliku; OK zapisuje
    /// zmiany.
    /// </summary>
    public class DocumentForm : XtraForm
    {
        /// <summary>
        /// Created in the constructor and disposed in Dispose. It must live until OK, because
        /// SaveChanges on this model is what persists the edits made to _dokument.
        /// </summary>
        private readonly SurgeryDataModel _model;
        private readonly Document _dokument;

        private LabelControl labelControlNazwa;
        private TextEdit textEditNazwa;
        private LabelControl labelControlRodzaj;
        private LookUpEdit lookUpEditRodzaj;
        private LabelControl labelControlData;
        private DateEdit dateEditData;
        private LabelControl labelControlPlik;
        private LabelControl labelControlNazwaPliku;
        private SimpleButton simpleButtonOtworz;
        private LabelControl labelControlUwagi;
        private MemoEdit memoEditUwagi;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public DocumentForm(long idDokumentu)
        {
            InitializeComponent();
            _model = new SurgeryDataModel();
            // The lookup can return null; the Enabled flags set below keep both click handlers
            // from being reached in that case.
            _dokument = Document.Wyszukaj.Dokument((int)idDokumentu, _model);
            // The kind editor is bound by Id and displays Nazwa, so its EditValue holds the Id
            // number.
            lookUpEditRodzaj.Properties.DataSource = IdNazwa.ListaRodzajowDokumentu();
            lookUpEditRodzaj.Properties.DisplayMember = "Nazwa";
            lookUpEditRodzaj.Properties.ValueMember = "Id";
            if (_dokument != null)
            {
                textEditNazwa.EditValue = _dokument.Nazwa;
                lookUpEditRodzaj.EditValue = _dokument.Rodzaj;
                dateEditData.EditValue = _dokument.Data;
                memoEditUwagi.EditValue = _dokument.Uwagi;
                // The label shows the file object's ToString; with no file it is empty.
                labelControlNazwaPliku.Text = _dokument.FileToStore != null ? _dokument.FileToStore.ToString() : string.Empty;
            }
            // Opening is enabled only when there is both a document and a file, which protects the
            // FileToStore call in the click handler.
            simpleButtonOtworz.Enabled = _dokument != null && _dokument.FileToStore != null;
            simpleButtonOK.Enabled = _dokument != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _model.Dispose();
            }
            base.Dispose(disposing);
        }

        private void simpleButtonOtworz_Click(object sender, EventArgs e)
        {
            string komunikat;
            _dokument.FileToStore.OtworzPlik(out komunikat, true);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            _dokument.Nazwa = textEditNazwa.Text;
            // Anything other than a boxed int, such as null when no kind is chosen, is stored as
            // 0.
            _dokument.Rodzaj = lookUpEditRodzaj.EditValue is int ? (int)lookUpEditRodzaj.EditValue : 0;
            // A cleared date editor gives null, which is stored as a null Data.
            _dokument.Data = dateEditData.EditValue as DateTime?;
            _dokument.Uwagi = memoEditUwagi.Text;
            // The check runs after the fields are assigned. On an empty name the entity already
            // holds the edits but nothing is saved; Cancel then drops them with the model.
            if (string.IsNullOrEmpty(_dokument.Nazwa))
            {
                MessageBox.Show("Nazwa dokumentu musi być podana!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _model.SaveChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelControlNazwa = new LabelControl();
            this.textEditNazwa = new TextEdit();
            this.labelControlRodzaj = new LabelControl();
            this.lookUpEditRodzaj = new LookUpEdit();
            this.labelControlData = new LabelControl();
            this.dateEditData = new DateEdit();
            this.labelControlPlik = new LabelControl();
            this.labelControlNazwaPliku = new LabelControl();
            this.simpleButtonOtworz = new SimpleButton();
            this.labelControlUwagi = new LabelControl();
            this.memoEditUwagi = new MemoEdit();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.ClientSize = new Size(484, 272);
            // 
            // labels and editors
            // 
            this.labelControlNazwa.Location = new Point(12, 15);
            this.labelControlNazwa.Text = "Nazwa:";
            this.textEditNazwa.Location = new Point(100, 12);
            this.textEditNazwa.Size = new Size(372, 20);
            this.labelControlRodzaj.Location = new Point(12, 43);
            this.labelControlRodzaj.Text = "Rodzaj:";
            this.lookUpEditRodzaj.Location = new Point(100, 40);
            this.lookUpEditRodzaj.Size = new Size(180, 20);
            this.labelControlData.Location = new Point(12, 71);
            this.labelControlData.Text = "Data:";
            this.dateEditData.Location = new Point(100, 68);
            this.dateEditData.Size = new Size(120, 20);
            this.labelControlPlik.Location = new Point(12, 99);
            this.labelControlPlik.Text = "Plik:";
            this.labelControlNazwaPliku.Location = new Point(100, 99);
            this.labelControlNazwaPliku.AutoSize = false;
            this.labelControlNazwaPliku.Size = new Size(260, 16);
            this.simpleButtonOtworz.Location = new Point(372, 95);
            this.simpleButtonOtworz.Size = new Size(100, 24);
            this.simpleButtonOtworz.Text = "Otwórz plik";
            this.simpleButtonOtworz.Click += new EventHandler(this.simpleButtonOtworz_Click);
            this.labelControlUwagi.Location = new Point(12, 127);
            this.labelControlUwagi.Text = "Uwagi:";
            this.memoEditUwagi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEditUwagi.Location = new Point(100, 124);
            this.memoEditUwagi.Size = new Size(372, 100);
            // 
            // buttons
            // 
            this.simpleButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonOK.Location = new Point(296, 236);
            this.simpleButtonOK.Size = new Size(85, 24);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(387, 236);
            this.simpleButtonAnuluj.Size = new Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // DocumentForm
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.Controls.Add(this.labelControlNazwa);
            this.Controls.Add(this.textEditNazwa);
            this.Controls.Add(this.labelControlRodzaj);
            this.Controls.Add(this.lookUpEditRodzaj);
            this.Controls.Add(this.labelControlData);
            this.Controls.Add(this.dateEditData);
            this.Controls.Add(this.labelControlPlik);
            this.Controls.Add(this.labelControlNazwaPliku);
            this.Controls.Add(this.simpleButtonOtworz);
            this.Controls.Add(this.labelControlUwagi);
            this.Controls.Add(this.memoEditUwagi);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonAnuluj);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dokument";
            this.ResumeLayout(false);
        }
    }
}
