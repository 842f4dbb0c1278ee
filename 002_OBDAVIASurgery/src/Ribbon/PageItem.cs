/*
 * Holds the state of one ribbon command: visibility, an enabled flag and a value. Setting any of
 * the three to a different value notifies the owning page through Changed. A changed Value also
 * invokes Execute when CanExecute is true and a handler is set.
 */
namespace OBDAVIA.Surgery.Ribbon
{
    public class PageItem
    {
        public ChangedItemEventHandler Changed;
        public ExecuteItemEventHandler Execute;

        /// <summary>
        /// Both flags start false until they are set.
        /// </summary>
        private bool _visible;
        private bool _enabled;
        private object _value;

        protected virtual void OnChanged()
        {
            if (Changed != null)
            {
                Changed();
            }
        }

        protected virtual void OnExecute()
        {
            if (Execute != null)
            {
                Execute();
            }
        }

        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    OnChanged();
                }
            }
        }

        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    OnChanged();
                }
            }
        }

        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // object != compares references, so a freshly boxed value, such as assigning 5
                // twice, counts as a change and notifies again.
                if (_value != value)
                {
                    _value = value;
                    OnChanged();
                    // Changed is raised before Execute, so listeners see the new state before the
                    // command runs.
                    if (_canExecute && Execute != null)
                    {
                        Execute();
                    }
                }
            }
        }

        public bool CanExecute
        {
            get
            {
                return _canExecute;
            }
            set
            {
                if (_canExecute != value)
                {
                    _canExecute = value;
                }
            }
        }

        /// <summary>
        /// Defaults to true, so Value changes execute unless a caller turns this off; toggling it
        /// raises no Changed.
        /// </summary>
        private bool _canExecute = true;
    }
}
