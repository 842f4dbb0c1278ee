/*
 * Shows a topmost progress window on a new thread while the batch check runs on that same thread.
 * ShowForm stores the entry and starts threadProc, which shows the form, runs EwusExecuteService
 * with the configured login, relabels the button and disposes the form on exit. The button aborts
 * the stored thread and closes the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Ewus;
using OBDAVIA.Surgery.Properties;

namespace OBDAVIA.Surgery.Ewus
{
    public partial class EwusThreadForm : DevExpress.XtraEditors.XtraForm
    {
        #region Members

        /// <summary>
        /// Static, so only the thread and entry from the most recent ShowForm call are held.
        /// </summary>
        private static Thread _thread;
        private static EwusVerification _ewusVerification;

        #endregion

        public EwusThreadForm()
        {
            InitializeComponent();
        }

        private static void threadProc()
        {
            using (EwusThreadForm form = new EwusThreadForm() { TopMost = true })
            {
                form.Show();
                form.Refresh();

                EwusExecuteService.GetConfirmation(_ewusVerification).Run(Parameter.Instance.EwusLogin);

                form.simpleButtonBreak.Text = Resources.COMMAND_CLOSE;

                return;
            }
        }
        public static void ShowForm(EwusVerification ewusVerification = null)
        {
            _ewusVerification = ewusVerification;

            _thread = new Thread(new ThreadStart(threadProc));
            _thread.Start();
        }

        private void simpleButtonBreak_Click(object sender, EventArgs e)
        {
            _thread.Abort();
            Close();
        }
    }
}
