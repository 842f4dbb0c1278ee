// Stand-in for DevExpress (XtraBars.Navigation): an office-style navigation bar written from the project's callers,
// as a WinForms panel with one flat button per item. A click raises ItemClick; resting the mouse on an item asks
// QueryPeekFormContent for a control and shows it in a drop-down above the item until HidePeekForm, an item click
// or a click elsewhere.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public delegate void NavigationBarItemClickEventHandler(object sender, NavigationBarItemEventArgs e);

    public class NavigationBarItemEventArgs : EventArgs
    {
        public NavigationBarItemEventArgs(NavigationBarItem item)
        {
            Item = item;
        }

        public NavigationBarItem Item { get; }
    }

    public delegate void QueryPeekFormContentEventHandler(object sender, QueryPeekFormContentEventArgs e);

    public class QueryPeekFormContentEventArgs : EventArgs
    {
        public QueryPeekFormContentEventArgs(NavigationBarItem item)
        {
            Item = item;
        }

        public NavigationBarItem Item { get; }

        /// <summary>The control to show as the item's peek; null shows none.</summary>
        public Control Control { get; set; }
    }

    public class NavigationBarItem : Component
    {
        private string _text = string.Empty;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? string.Empty;
                if (Button != null) Button.Text = _text;
            }
        }

        internal Button Button { get; set; }
    }

    public class NavigationBarItemCollection : IEnumerable<NavigationBarItem>
    {
        private readonly OfficeNavigationBar _owner;
        private readonly List<NavigationBarItem> _items = new List<NavigationBarItem>();

        internal NavigationBarItemCollection(OfficeNavigationBar owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public NavigationBarItem this[int index] => _items[index];

        public void Add(NavigationBarItem item)
        {
            if (item == null || _items.Contains(item)) return;
            _items.Add(item);
            _owner.ItemAdded(item);
        }

        public void AddRange(NavigationBarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public IEnumerator<NavigationBarItem> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class OfficeNavigationBar : Panel
    {
        private readonly FlowLayoutPanel _buttons;
        private readonly Timer _peekTimer;
        private NavigationBarItem _hovered;
        private ToolStripDropDown _peek;

        public OfficeNavigationBar()
        {
            Items = new NavigationBarItemCollection(this);
            _buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            Controls.Add(_buttons);
            _peekTimer = new Timer { Interval = 600 };
            _peekTimer.Tick += (s, e) => { _peekTimer.Stop(); ShowPeek(); };
        }

        public event NavigationBarItemClickEventHandler ItemClick;

        public event QueryPeekFormContentEventHandler QueryPeekFormContent;

        public NavigationBarItemCollection Items { get; }

        public void HidePeekForm()
        {
            _peek?.Close();
        }

        internal void ItemAdded(NavigationBarItem item)
        {
            var button = new Button { Text = item.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Tag = item, Margin = new Padding(2) };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) =>
            {
                HidePeekForm();
                ItemClick?.Invoke(this, new NavigationBarItemEventArgs(item));
            };
            button.MouseEnter += (s, e) => { _hovered = item; _peekTimer.Stop(); _peekTimer.Start(); };
            button.MouseLeave += (s, e) => { if (_hovered == item) { _hovered = null; _peekTimer.Stop(); } };
            item.Button = button;
            _buttons.Controls.Add(button);
        }

        private void ShowPeek()
        {
            var item = _hovered;
            if (item == null || QueryPeekFormContent == null) return;
            var e = new QueryPeekFormContentEventArgs(item);
            QueryPeekFormContent(this, e);
            if (e.Control == null || item.Button == null || !item.Button.IsHandleCreated) return;
            if (_peek == null)
            {
                _peek = new ToolStripDropDown { Padding = Padding.Empty };
            }
            var host = _peek.Items.Count > 0 ? (ToolStripControlHost)_peek.Items[0] : null;
            if (host == null || host.Control != e.Control)
            {
                _peek.Items.Clear();
                host = new ToolStripControlHost(e.Control) { Margin = Padding.Empty, Padding = Padding.Empty };
                _peek.Items.Add(host);
            }
            // Mono's drop-down measures a hosted user control as zero wide: the peek keeps the control's own size.
            host.AutoSize = _peek.AutoSize = false;
            host.Size = e.Control.Size;
            _peek.Size = e.Control.Size;
            Point above = item.Button.PointToScreen(new Point(0, -e.Control.Height - 4));
            _peek.Show(above);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _peekTimer.Dispose();
                _peek?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
