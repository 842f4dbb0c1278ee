using System.Drawing;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Okno postępu długiej operacji (np. ładowania słowników ICD): dwa wiersze tekstu i przycisk
    /// OK, pokazywany po zakończeniu.
    /// </summary>
    public class DialogProgressForm : Form
    {
        public Label LabelControl1 { get; private set; }

        public Label LabelControl2 { get; private set; }

        public Button SimpleButtonOK { get; private set; }

        public DialogProgressForm()
        {
            Text = "Postęp";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(400, 110);

            LabelControl1 = new Label { Location = new Point(12, 12), Size = new Size(376, 20) };
            LabelControl2 = new Label { Location = new Point(12, 40), Size = new Size(376, 20) };
            SimpleButtonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(313, 72), Visible = false };
            Controls.Add(LabelControl1);
            Controls.Add(LabelControl2);
            Controls.Add(SimpleButtonOK);
            AcceptButton = SimpleButtonOK;
        }

        /// <summary>
        /// Pod Mono ShowDialog okna otwartego już wcześniej (Show, Hide, ShowDialog, jak przy ładowaniu słowników ICD)
        /// wyłącza razem z innymi otwartymi oknami także to okno; tu pozostaje ono czynne, jak w Windows.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && Modal)
            {
                Enabled = true;
            }
        }
    }
}
