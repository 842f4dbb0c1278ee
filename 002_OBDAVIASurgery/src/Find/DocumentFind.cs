/*
 * A modal picker that lists a patient's documents, newest first, so the caller can base a new
 * document on one of them. GetDocument opens the form, and OnLoad fetches the documents
 * asynchronously and binds them. OK or a double click closes the form only when a document row is
 * focused. The focused row is read after ShowDialog returns but before the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Find
{
    /// <summary>
    /// Wybór wcześniejszego dokumentu pacjenta, na podstawie którego powstanie nowy.
    /// </summary>
    public class DocumentFind : XtraForm
    {
        private readonly int _pacjentId;

        private GridControl gridControlDokumenty;
        private GridView gridViewDokumenty;
        private GridColumn colData;
        private GridColumn colNazwa;
        private GridColumn colPlik;
        private GridColumn colUwagi;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        private DocumentFind(int pacjentId)
        {
            InitializeComponent();
            _pacjentId = pacjentId;
        }

        /// <summary>
        /// Pokazuje dokumenty pacjenta; zwraca wybrany dokument (z plikiem) albo null.
        /// </summary>
        public static Document GetDocument(int pacjentId)
        {
            using (DocumentFind form = new DocumentFind(pacjentId))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The grid is read inside the using block, while the form still exists.
                    return form.gridViewDokumenty.GetFocusedRow() as Document;
                }
            }
            return null;
        }

        /// <summary>
        /// The grid stays empty until the await completes, and the form is already visible during
        /// that time.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<Document> dokumenty = await Document.Wyszukaj.WgPacjentaAsync(_pacjentId);
            // Data is nullable; rows with a null Data come last, because nulls sort before any
            // date.
            gridControlDokumenty.DataSource = dokumenty.OrderByDescending(d => d.Data).ToList();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // This keeps the form from closing with nothing chosen, for example before loading
            // finishes or when the list is empty.
            if (gridViewDokumenty.GetFocusedRow() is Document)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// colPlik binds the nested path FileToStore.Nazwa_oryg.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlDokumenty = new GridControl();
            this.gridViewDokumenty = new GridView();
            this.colData = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colPlik = new GridColumn();
            this.colUwagi = new GridColumn();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.panelControlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlDokumenty
            // 
            this.gridControlDokumenty.Dock = DockStyle.Fill;
            this.gridControlDokumenty.MainView = this.gridViewDokumenty;
            this.gridControlDokumenty.ViewCollection.Add(this.gridViewDokumenty);
            this.gridViewDokumenty.GridControl = this.gridControlDokumenty;
            this.gridViewDokumenty.Columns.AddRange(new GridColumn[] { this.colData, this.colNazwa, this.colPlik, this.colUwagi });
            this.gridViewDokumenty.OptionsBehavior.Editable = false;
            this.gridViewDokumenty.OptionsView.ShowGroupPanel = false;
            this.gridViewDokumenty.DoubleClick += new EventHandler(this.simpleButtonOK_Click);
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.DisplayFormat.FormatString = "d";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colPlik.Caption = "Plik";
            this.colPlik.FieldName = "FileToStore.Nazwa_oryg";
            this.colPlik.Visible = true;
            this.colPlik.VisibleIndex = 2;
            this.colUwagi.Caption = "Uwagi";
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Visible = true;
            this.colUwagi.VisibleIndex = 3;
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Size = new System.Drawing.Size(584, 40);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.panelControlPrzyciski.Height = 40;
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new System.Drawing.Point(400, 8);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Text = "Wybierz";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(492, 8);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // DocumentFind
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(584, 381);
            this.Controls.Add(this.gridControlDokumenty);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dokument na podstawie wcześniejszego";
            this.panelControlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
