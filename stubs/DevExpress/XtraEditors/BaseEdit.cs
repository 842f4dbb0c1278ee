// Stand-in for DevExpress (XtraEditors): the base of all editors. An editor is a Control that hosts one plain
// WinForms control (TextBox, ComboBox, DateTimePicker, CheckBox...) and keeps the edited value in EditValue.
// Events of the inner control are raised again with the editor itself as sender.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control
    {
        /// <summary>The editor's bindings (see EditorBindings for the wait on an initializing BindingSource).</summary>
        public new EditorBindings DataBindings { get { return _bindings ?? (_bindings = new EditorBindings(base.DataBindings)); } }
        private EditorBindings _bindings;

        private RepositoryItem _properties;
        private object _editValue;
        private bool _inChanging;
        private bool _bindingPush;
        private int _updatingInner;
        private Control _inner;
        private readonly SuperTipBinder _tip;

        public BaseEdit() : this(null) { }

        internal BaseEdit(RepositoryItem properties)
        {
            _tip = new SuperTipBinder(this);
            SetStyle(ControlStyles.Selectable, false);
            if (properties != null) AttachProperties(properties);
            Size = new Size(100, 20);
            BindingRefresher.Attach(this);
        }

        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties
        {
            get { if (_properties == null) AttachProperties(CreateRepositoryItem()); return _properties; }
        }

        private void AttachProperties(RepositoryItem item)
        {
            _properties = item;
            item.PropertiesChanged += (s, e) => { if (_inner != null) OnPropertiesChanged(); };
        }

        /// <summary>Called when Properties change (and after EndInit); editors refresh their inner control.</summary>
        internal virtual void OnPropertiesChanged()
        {
            if (_inner != null)
            {
                Properties.Appearance.ApplyTo(_inner);
                UpdateInner();
            }
        }

        /// <summary>Layout controls and bars set this; kept only.</summary>
        public object StyleController { get; set; }
        /// <summary>Bar managers set this; kept only.</summary>
        public object MenuManager { get; set; }

        public SuperToolTip SuperTip { get { return _tip.Tip; } set { _tip.Tip = value; } }

        public new bool TabStop
        {
            get { return _inner != null ? _inner.TabStop : base.TabStop; }
            set { base.TabStop = value; if (_inner != null) _inner.TabStop = value; }
        }

        #region Edit value

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, false); }
        }

        internal static bool SameValue(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn;
            return a.Equals(b);
        }

        /// <summary>The binding is about to show its value (its Format event); that value raises no EditValueChanging.</summary>
        internal void BindingPushes() { _bindingPush = true; }

        /// <summary>
        /// Sets the value: EditValueChanging (cancelable, not for a value the binding shows) first, then the value,
        /// the inner control, Modified (for user input) and EditValueChanged. Returns false if a handler cancelled it.
        /// </summary>
        internal bool SetEditValue(object value, bool byUser)
        {
            bool fromBinding = _bindingPush && !byUser;
            _bindingPush = false;
            if (value is DBNull) value = null; // a binding showing a null hands DBNull; written back it would not fit a nullable property
            value = NormalizeValue(value);
            if (SameValue(_editValue, value))
            {
                if (!(_editValue == null && value is DBNull) && !(value == null && _editValue is DBNull)) _editValue = value;
                if (!byUser) UpdateInner();
                return true;
            }
            if (_inChanging) return true; // an echo from a handler (e.g. a binding refresh) while the change is pending
            var e = new ChangingEventArgs(_editValue, value);
            _inChanging = true;
            try { if (!fromBinding) OnEditValueChanging(e); }
            finally { _inChanging = false; }
            if (e.Cancel) { UpdateInner(); return false; }
            _editValue = e.NewValue;
            if (!byUser || !SameValue(e.NewValue, value)) UpdateInner();
            if (byUser) OnModified(EventArgs.Empty);
            OnEditValueChanged(EventArgs.Empty);
            return true;
        }

        /// <summary>Loads a value without any event (an in-place editor opening on a grid cell).</summary>
        internal void InitEditValue(object value)
        {
            _editValue = NormalizeValue(value);
            UpdateInner();
        }

        /// <summary>Lets an editor turn an assigned value into its own type (e.g. text into a number).</summary>
        internal virtual object NormalizeValue(object value) { return value; }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            var h = EditValueChanging; if (h != null) h(this, e);
            if (_properties != null) _properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            var h = EditValueChanged; if (h != null) h(this, e);
            if (_properties != null) _properties.RaiseEditValueChanged(this, e);
        }

        protected virtual void OnModified(EventArgs e) { var h = Modified; if (h != null) h(this, e); }

        /// <summary>The text shown for the current value.</summary>
        internal virtual string GetDisplayText()
        {
            return _editValue == null || _editValue is DBNull ? string.Empty : Convert.ToString(_editValue, System.Globalization.CultureInfo.CurrentCulture);
        }

        public override string Text
        {
            get { return GetDisplayText(); }
            set { SetTextValue(value); }
        }

        /// <summary>Assigning Text sets the value the text stands for.</summary>
        internal virtual void SetTextValue(string text) { EditValue = text; }

        #endregion

        #region Inner control

        internal Control Inner { get { return _inner; } }
        internal bool UpdatingInner { get { return _updatingInner > 0; } }

        /// <summary>Puts the hosted control in place and forwards its events with the editor as sender.</summary>
        internal void HostInner(Control inner)
        {
            _inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.TabStop = base.TabStop;
            _tip.Targets.Add(inner);
            Controls.Add(inner);
            inner.TextChanged += (s, e) => OnTextChanged(e);
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (_properties != null) _properties.RaiseKeyDown(this, e); };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => { OnClick(e); if (_properties != null) _properties.RaiseClick(this, e); };
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
        }

        /// <summary>Shows EditValue in the inner control without treating it as user input.</summary>
        internal void UpdateInner()
        {
            if (_inner == null) return;
            _updatingInner++;
            try { ShowValue(); }
            finally { _updatingInner--; }
        }

        internal virtual void ShowValue() { }

        /// <summary>Runs a change of the inner control that must not count as user input.</summary>
        internal void UpdateInnerWith(Action change)
        {
            _updatingInner++;
            try { change(); }
            finally { _updatingInner--; }
        }

        /// <summary>The inner control reports a user change.</summary>
        internal void UserInput(object value)
        {
            if (_updatingInner > 0) return;
            if (_properties != null && _properties.ReadOnly) { UpdateInner(); return; }
            SetEditValue(value, true);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_inner != null && _inner.CanFocus) _inner.Focus();
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); }

        #endregion

        #region Validation

        private bool _validating;

        /// <summary>
        /// Validates the editor now: Validating (editor and Properties) with the editor as sender, which also lets
        /// OnValidation bindings update their source; then Validated. Returns false when cancelled.
        /// (Leaving the editor validates it through the form, as for any control.)
        /// </summary>
        public virtual bool DoValidate()
        {
            if (_validating) return true;
            _validating = true;
            try
            {
                var e = new CancelEventArgs();
                OnValidating(e);
                if (e.Cancel) return false;
                OnValidated(EventArgs.Empty);
                return true;
            }
            finally { _validating = false; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (_properties != null) _properties.RaiseValidating(this, e);
        }

        #endregion
    }
}
