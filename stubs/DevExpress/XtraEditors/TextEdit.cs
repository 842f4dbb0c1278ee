// Stand-in for DevExpress (XtraEditors): the text editor, hosting a TextBox; EditValue is the typed text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private TextBox _box;

        public TextEdit() : this(null) { }
        internal TextEdit(RepositoryItem properties) : base(properties)
        {
            _box = CreateTextBox();
            _box.TextChanged += (s, e) => { if (!UpdatingInner) UserInput(TextToValue(_box.Text)); };
            HostInner(_box);
            OnPropertiesChanged();
        }

        internal virtual TextBox CreateTextBox() { return new TextBox(); }
        internal TextBox Box { get { return _box; } }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Turns typed text into the edit value (plain text editors keep the string).</summary>
        internal virtual object TextToValue(string text) { return text; }

        internal override void ShowValue()
        {
            string t = GetDisplayText();
            if (_box.Text != t) _box.Text = t;
        }

        internal override void OnPropertiesChanged()
        {
            if (_box == null) return;
            var p = base.Properties as RepositoryItemTextEdit;
            _box.ReadOnly = base.Properties.ReadOnly;
            if (p != null) _box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            base.OnPropertiesChanged();
        }

        public void SelectAll() { _box.SelectAll(); }

        protected override void OnValidating(CancelEventArgs e)
        {
            var p = base.Properties as RepositoryItemTextEdit;
            if (p != null && !p.Mask.IsMatch(_box.Text)) { e.Cancel = true; return; }
            base.OnValidating(e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;

        public RepositoryItemTextEdit() { Mask = new DevExpress.XtraEditors.Mask.MaskProperties(); }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; private set; }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        internal override BaseEdit CreateEditor() { return new TextEdit(this); }
    }
}
