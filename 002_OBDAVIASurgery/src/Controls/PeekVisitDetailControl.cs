/*
 * Shows a peek panel that lists visit details and offers a button for adding a new one. The host
 * fills Details, sets NewCaption and the two callbacks, and may set ButtonPanel. Double-clicking a
 * listed item or pressing the button first hides the bar's peek form, then passes control to the
 * matching callback. If that callback is unset, the action does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary> Otwiera wskazany szczegół wizyty. </summary>
    public delegate void PeekOpenExecute(Visit_Detail detail);

    /// <summary> Dodaje nowy szczegół wizyty. </summary>
    public delegate void PeekNewExecute();

    /// <summary>
    /// Podgląd z paska nawigacji wizyty: lista szczegółów wizyty jednego rodzaju (dwuklik otwiera
    /// szczegół) i przycisk dodania nowego. Po wybraniu akcji podgląd paska jest zamykany.
    /// </summary>
    public class PeekVisitDetailControl : XtraUserControl
    {
        private ListBox listBoxDetails;
        private SimpleButton simpleButtonNew;
        private List<Visit_Detail> _details;

        public PeekVisitDetailControl()
        {
            InitializeComponent();
        }

        /// <summary> Pasek, którego podgląd jest zamykany po akcji. </summary>
        public OfficeNavigationBar ButtonPanel { get; set; }

        public PeekOpenExecute PeekOpenExecute { get; set; }

        public PeekNewExecute PeekNewExecute { get; set; }

        /// <summary>
        /// Replaces the list box contents with the list's items; null leaves the list empty. Later
        /// changes to the same list show only after it is assigned again.
        /// </summary>
        public List<Visit_Detail> Details
        {
            get { return _details; }
            set
            {
                _details = value;
                listBoxDetails.Items.Clear();
                if (_details != null)
                {
                    foreach (var detail in _details)
                    {
                        listBoxDetails.Items.Add(detail);
                    }
                }
            }
        }

        /// <summary> Rodzaj dodawanego szczegółu, pokazany na przycisku "Nowy". </summary>
        public string NewCaption
        {
            get { return simpleButtonNew.Text; }
            // The getter returns the prefixed text, so setting "X" and then assigning the read
            // value back yields "Nowy: Nowy: X".
            set { simpleButtonNew.Text = "Nowy: " + value; }
        }

        private void listBoxDetails_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected the cast gives null, so the double-click is ignored.
            var detail = listBoxDetails.SelectedItem as Visit_Detail;
            if (detail != null && PeekOpenExecute != null)
            {
                // When ButtonPanel is null, closing is skipped but the callback still runs.
                ButtonPanel?.HidePeekForm();
                PeekOpenExecute(detail);
            }
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            if (PeekNewExecute != null)
            {
                ButtonPanel?.HidePeekForm();
                PeekNewExecute();
            }
        }

        /// <summary>
        /// The button docks at the bottom and the list fills the rest. IntegralHeight is off so the
        /// list can take any height rather than whole item rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxDetails = new ListBox();
            this.simpleButtonNew = new SimpleButton();
            this.SuspendLayout();
            this.listBoxDetails.Dock = DockStyle.Fill;
            this.listBoxDetails.IntegralHeight = false;
            this.listBoxDetails.Name = "listBoxDetails";
            this.listBoxDetails.DoubleClick += new EventHandler(this.listBoxDetails_DoubleClick);
            this.simpleButtonNew.Dock = DockStyle.Bottom;
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Size = new System.Drawing.Size(320, 26);
            this.simpleButtonNew.Click += new EventHandler(this.simpleButtonNew_Click);
            this.Controls.Add(this.listBoxDetails);
            this.Controls.Add(this.simpleButtonNew);
            this.Name = "PeekVisitDetailControl";
            this.Size = new System.Drawing.Size(320, 200);
            this.ResumeLayout(false);
        }
    }
}
