/*
 * Shows a titled info panel whose single label is rebuilt from the assigned visit each time the
 * Visit property is set. The static Tekst method builds that text and can be called without
 * creating a panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;

namespace OBDAVIA.Surgery.InfoPanel
{
    /// <summary>
    /// Informacja nad wizytą z dnia wcześniejszego niż dzisiejszy: data wizyty i, gdy wizyta nie jest
    /// zakończona, że nie została zakończona.
    /// </summary>
    public class InfoPanelOldVisit : InfoPanel
    {
        private LabelControl labelControlInfo;
        private Visit _visit;

        public InfoPanelOldVisit()
        {
            labelControlInfo = new LabelControl();
            labelControlInfo.Location = new System.Drawing.Point(42, 8);
            labelControlInfo.Name = "labelControlInfo";
            ContentPanelControl.Controls.Add(labelControlInfo);
            Title = "Wizyta z poprzedniego dnia";
            Height = 64;
        }

        public Visit Visit
        {
            get { return _visit; }
            set
            {
                _visit = value;
                // The label is refreshed only by this setter, so later changes to the visit's own
                // fields do not update it.
                labelControlInfo.Text = Tekst(_visit);
            }
        }

        /// <summary>
        /// For a visit whose status is not Zakonczona, the text is "Wizyta z dnia " plus the date
        /// and time in the "g" pattern, followed by " nie została zakończona.". A finished visit
        /// gets only the first part, and null gives an empty string.
        /// </summary>
        public static string Tekst(Visit visit)
        {
            if (visit == null)
            {
                return "";
            }
            string tekst = "Wizyta z dnia " + visit.Data_godzina.ToString("g");
            if (visit.Status_id != Status.StatusIds.Zakonczona)
            {
                tekst += " nie została zakończona.";
            }
            return tekst;
        }
    }
}
