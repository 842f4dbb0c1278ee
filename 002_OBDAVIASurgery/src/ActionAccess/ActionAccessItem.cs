using System;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.ActionAccess
{
    /// <summary>
    /// Dostęp do jednej akcji menu głównego: widoki ustawiają Enabled/Visible, a okno główne
    /// przenosi zmianę na kontrolkę (Control) przez zdarzenia EnabledChanged/VisibleChanged.
    /// Zdarzenia są zgłaszane tylko wtedy, gdy wartość się zmienia.
    /// </summary>
    public class ActionAccessItem
    {
        public class ActionAccessItemEventArgs : EventArgs
        {
            public ActionAccessItemEventArgs(bool newValue)
            {
                NewValue = newValue;
            }

            public bool NewValue { get; private set; }
        }

        public delegate void ActionAccessItemEventHandler(object sender, ActionAccessItemEventArgs e);

        public event ActionAccessItemEventHandler EnabledChanged;
        public event ActionAccessItemEventHandler VisibleChanged;

        /// <summary>
        /// Kontrolka menu głównego, której dotyczy akcja.
        /// </summary>
        public Control Control { get; set; }

        private bool _enabled = true;
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    if (EnabledChanged != null)
                    {
                        EnabledChanged(this, new ActionAccessItemEventArgs(value));
                    }
                }
            }
        }

        private bool _visible = true;
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    if (VisibleChanged != null)
                    {
                        VisibleChanged(this, new ActionAccessItemEventArgs(value));
                    }
                }
            }
        }
    }
}
