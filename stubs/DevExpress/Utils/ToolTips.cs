// Stand-in for DevExpress (Utils): "super" tooltips, shown as plain WinForms tooltips (title and text lines joined).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        /// <summary>
        /// LeftIndent is kept but never applied, so items are not indented as DevExpress draws
        /// them.
        /// </summary>
        public int LeftIndent { get; set; }
        internal abstract string PlainText { get; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        internal override string PlainText { get { return Text; } }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        /// <summary>
        /// A separator becomes an empty line in the joined text rather than the drawn line
        /// DevExpress shows; separators at either end are trimmed away.
        /// </summary>
        internal override string PlainText { get { return string.Empty; } }
    }

    public class ToolTipItemCollection : System.Collections.ObjectModel.Collection<BaseToolTipItem>
    {
        internal event EventHandler Changed;

        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }

        protected override void InsertItem(int index, BaseToolTipItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, BaseToolTipItem item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); Items.Changed += (s, e) => { var h = Changed; if (h != null) h(this, EventArgs.Empty); }; }

        public ToolTipItemCollection Items { get; private set; }

        /// <summary>Raised when items are added or removed, so a shown tooltip can follow.</summary>
        internal event EventHandler Changed;

        /// <summary>The items' texts, one per line.</summary>
        internal string PlainText
        {
            get { return string.Join(Environment.NewLine, Items.Select(i => i.PlainText ?? string.Empty)).Trim(); }
        }
    }

    /// <summary>Shows a control's SuperToolTip through one shared WinForms ToolTip.</summary>
    internal sealed class SuperTipBinder
    {
        private static ToolTip _shared;
        private static ToolTip Shared { get { return _shared ?? (_shared = new ToolTip()); } }

        private readonly Control _control;
        private SuperToolTip _tip;

        public SuperTipBinder(Control control) { _control = control; }

        public SuperToolTip Tip
        {
            get { return _tip; }
            set
            {
                if (_tip != null) _tip.Changed -= TipChanged;
                _tip = value;
                if (_tip != null) _tip.Changed += TipChanged;
                Refresh();
            }
        }

        /// <summary>Extra controls (e.g. an inner text box) that show the same tooltip.</summary>
        public readonly List<Control> Targets = new List<Control>();

        private void TipChanged(object sender, EventArgs e) { Refresh(); }

        public void Refresh()
        {
            string text = _tip == null ? null : _tip.PlainText;
            Shared.SetToolTip(_control, text);
            foreach (var c in Targets) Shared.SetToolTip(c, text);
        }
    }
}
