// Stand-in for DevExpress (XtraEditors): the text editor, hosting a TextBox; EditValue is the typed text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(null) { }
        internal TextEdit(RepositoryItem properties) : base(properties)
        {
            var inner = CreateInnerControl();
            inner.TextChanged += (s, e) => { if (!UpdatingInner) OnInnerTextChanged(); };
            HostInner(inner);
            OnPropertiesChanged();
        }

        /// <summary>The hosted control: a TextBox here, a ComboBox for the list editors.</summary>
        internal virtual Control CreateInnerControl() { return new TextBox(); }
        internal TextBox Box { get { return Inner as TextBox; } }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The user typed: the text becomes the edit value.</summary>
        internal virtual void OnInnerTextChanged() { UserInput(TextToValue(Inner.Text)); }

        /// <summary>Turns typed text into the edit value (plain text editors keep the string).</summary>
        internal virtual object TextToValue(string text) { return text; }

        internal override void ShowValue()
        {
            string t = GetDisplayText();
            if (Inner.Text != t) Inner.Text = t;
        }

        internal override void OnPropertiesChanged()
        {
            if (Inner == null) return;
            var p = base.Properties as RepositoryItemTextEdit;
            if (Box != null)
            {
                Box.ReadOnly = base.Properties.ReadOnly;
                // A MaxLength of 0 means no limit in DevExpress; in this stub it becomes 32767,
                // the TextBox's own default limit, so longer typed text is cut off.
                if (p != null) Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                if (p != null) Box.PasswordChar = p.PasswordChar;
            }
            base.OnPropertiesChanged();
        }

        public void SelectAll()
        {
            if (Box != null) Box.SelectAll();
            else if (Inner is ComboBox) ((ComboBox)Inner).SelectAll();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            var p = base.Properties as RepositoryItemTextEdit;
            if (p != null && !p.Mask.IsMatch(Inner.Text)) { e.Cancel = true; return; }
            base.OnValidating(e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;

        public RepositoryItemTextEdit() { Mask = new DevExpress.XtraEditors.Mask.MaskProperties(); }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; private set; }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        internal override BaseEdit CreateEditor() { return new TextEdit(this); }
    }
}
