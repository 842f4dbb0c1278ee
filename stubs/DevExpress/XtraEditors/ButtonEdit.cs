// Stand-in for DevExpress (XtraEditors): editors with side buttons (ButtonEdit) and with a drop-down (PopupBaseEdit).
// Buttons are plain WinForms buttons at the right; a click raises ButtonClick with the EditorButton (its Index).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private Panel _buttonPanel;
        private static readonly ToolTip ButtonTips = new ToolTip();

        public ButtonEdit() : this(null) { }
        internal ButtonEdit(RepositoryItem properties) : base(properties)
        {
            _buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(_buttonPanel);
            Properties.Buttons.Changed += (s, e) => RebuildButtons();
            RebuildButtons();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>True for buttons the inner control draws itself (a ComboBox's arrow).</summary>
        internal virtual bool IsBuiltInButton(EditorButton b) { return false; }

        /// <summary>The button that opens the drop-down, if the editor has one.</summary>
        internal virtual bool OpensPopup(EditorButton b) { return false; }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (_buttonPanel == null) return;
            var style = Properties.TextEditStyle;
            if (Inner is TextBox) ((TextBox)Inner).ReadOnly = Properties.ReadOnly || style == TextEditStyles.DisableTextEditor;
            Inner.Visible = style != TextEditStyles.HideTextEditor;
            _buttonPanel.Dock = style != TextEditStyles.HideTextEditor ? DockStyle.Right : DockStyle.Fill;
            RebuildButtons();
        }

        internal void RebuildButtons()
        {
            if (_buttonPanel == null) return;
            _buttonPanel.SuspendLayout();
            foreach (Control c in _buttonPanel.Controls.Cast<Control>().ToArray()) c.Dispose();
            int total = 0;
            var shown = Properties.Buttons.Where(b => b.Visible && !IsBuiltInButton(b)).ToList();
            if (Properties.Buttons.Count == 0 && NeedsImplicitDropDownButton) shown.Add(ImplicitDropDownButton);
            foreach (var eb in shown.AsEnumerable().Reverse())
            {
                var btn = new Button
                {
                    Dock = DockStyle.Right,
                    Width = eb.Width > 0 ? eb.Width : Math.Max(18, Height - 2),
                    Enabled = eb.Enabled,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Image = eb.Image,
                    Text = eb.Image != null ? string.Empty : GlyphText(eb),
                    Tag = eb,
                    Margin = Padding.Empty,
                };
                btn.FlatAppearance.BorderSize = 0;
                var tip = eb.SuperTip != null ? eb.SuperTip.PlainText : eb.ToolTip;
                if (!string.IsNullOrEmpty(tip)) ButtonTips.SetToolTip(btn, tip);
                btn.Click += (s, e) => PressButton((EditorButton)((Control)s).Tag);
                _buttonPanel.Controls.Add(btn);
                total += btn.Width;
            }
            if (_buttonPanel.Dock == DockStyle.Right) _buttonPanel.Width = total;
            _buttonPanel.ResumeLayout();
        }

        internal virtual bool NeedsImplicitDropDownButton { get { return false; } }
        private EditorButton _implicit;
        internal EditorButton ImplicitDropDownButton { get { return _implicit ?? (_implicit = new EditorButton(ButtonPredefines.Combo)); } }

        private static string GlyphText(EditorButton b)
        {
            return !string.IsNullOrEmpty(b.Caption) ? b.Caption : KindGlyph(b.Kind);
        }

        /// <summary>The sign a button of the kind shows (also in grid cells).</summary>
        internal static string KindGlyph(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: return "\u25BE";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "\u2715";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "\u2212";
                case ButtonPredefines.OK: return "\u2713";
                case ButtonPredefines.Search: return "\u2315";
                case ButtonPredefines.Up: return "\u25B4";
                case ButtonPredefines.Left: return "\u25C2";
                case ButtonPredefines.Right: return "\u25B8";
                default: return "\u2026";
            }
        }

        /// <summary>Acts as if the user pressed the button.</summary>
        internal void PressButton(EditorButton b)
        {
            if (b == null || !b.Enabled || !Enabled) return;
            if (OpensPopup(b)) { ShowDropDown(); return; }
            OnButtonClick(new ButtonPressedEventArgs(b));
        }

        internal virtual void ShowDropDown() { }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            var h = ButtonClick; if (h != null) h(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_buttonPanel != null && _buttonPanel.Controls.Count > 0) RebuildButtons();
        }
    }

    /// <summary>An editor with a drop-down window: the Combo button (or Alt+Down) opens it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown _dropDown;

        public PopupBaseEdit() : this(null) { }
        internal PopupBaseEdit(RepositoryItem properties) : base(properties)
        {
            Inner.KeyDown += (s, e) =>
            {
                if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            };
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        internal override bool OpensPopup(EditorButton b) { return b.Kind == ButtonPredefines.Combo; }
        internal override bool NeedsImplicitDropDownButton { get { return true; } }
        internal override void ShowDropDown() { ShowPopup(); }

        internal virtual bool PopupWhenReadOnly { get { return false; } }

        internal bool IsPopupOpen { get { return _dropDown != null && _dropDown.Visible; } }

        /// <summary>The control shown in the drop-down; null when the editor has none.</summary>
        internal virtual Control GetPopupContent() { return null; }
        internal virtual void OnPopupShowing() { }
        internal virtual void OnPopupClosed() { }

        public virtual void ShowPopup()
        {
            if ((Properties.ReadOnly && !PopupWhenReadOnly) || IsPopupOpen) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            var content = GetPopupContent();
            if (content == null) return;
            OnPopupShowing();
            if (_dropDown == null)
            {
                _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
                _dropDown.Closed += (s, e) => { RestoreContent(); OnPopupClosed(); };
            }
            _dropDown.Items.Clear();
            _content = content;
            _contentParent = content.Parent;
            _contentBounds = content.Bounds;
            var host = new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = content.Size };
            content.Location = Point.Empty;
            _dropDown.Items.Add(host);
            // Only the font of AppearanceDropDown is applied here. In DevExpress, its colors are
            // also applied to the drop-down.
            var p = Properties.AppearanceDropDown;
            if (p.HasFont) content.Font = p.Font;
            content.Visible = true;
            _dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        private Control _content, _contentParent;
        private Rectangle _contentBounds;

        /// <summary>Gives the drop-down's control back to where it was (e.g. a PopupContainerControl on the form), hidden.</summary>
        private void RestoreContent()
        {
            var c = _content;
            if (c == null) return;
            _content = null;
            _dropDown.Items.Clear();
            c.Visible = false;
            if (_contentParent != null && !_contentParent.IsDisposed) { _contentParent.Controls.Add(c); c.Bounds = _contentBounds; }
            else if (c.Parent != null) c.Parent.Controls.Remove(c);
        }

        public virtual void ClosePopup()
        {
            if (_dropDown != null && _dropDown.Visible) _dropDown.Close();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        /// <summary>
        /// Only stored in this stub; no button reads it. In DevExpress, it sets the border style of
        /// the editor's buttons.
        /// </summary>
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { var h = ButtonClick; if (h != null) h(sender, e); }

        internal override BaseEdit CreateEditor() { return new ButtonEdit(this); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); }

        public AppearanceObject AppearanceDropDown { get; private set; }
        /// <summary>
        /// PopupWidth and PopupFormSize are only stored in this stub, because ShowPopup sizes the
        /// drop-down from the content control's own Size. In DevExpress, PopupFormSize sets the
        /// size of the popup window.
        /// </summary>
        public int PopupWidth { get; set; }
        public Size PopupFormSize { get; set; }

        public event CancelEventHandler QueryPopUp;
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { var h = QueryPopUp; if (h != null) h(sender, e); }

        internal override BaseEdit CreateEditor() { return new PopupBaseEdit(this); }
    }
}
