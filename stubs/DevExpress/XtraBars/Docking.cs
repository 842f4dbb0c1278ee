// Stand-in for DevExpress (XtraBars.Docking): dock panels written from the project's callers, as plain WinForms
// panels docked at a side of their parent. A panel has a caption with a pin button, a grip on its inner edge to
// resize it (the manager's Sizing event may cancel), and three states: Visible, Hidden and AutoHide (folded to a
// narrow strip that opens the panel when clicked). Panels cannot be dragged to other sides or floated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility)
        {
            Panel = panel;
            Visibility = visibility;
        }

        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
    }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public delegate void SizingEventHandler(object sender, SizingEventArgs e);

    public class SizingEventArgs : CancelEventArgs
    {
        public SizingEventArgs(DockPanel panel, Size newSize)
        {
            Panel = panel;
            NewSize = newSize;
        }

        public DockPanel Panel { get; }
        public Size NewSize { get; }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    public class DockController
    {
        /// <summary>Shows the panel: a hidden one becomes visible, an auto-hidden one opens.</summary>
        public void Activate(DockPanel panel)
        {
            if (panel == null) return;
            if (panel.Visibility == DockVisibility.Hidden) panel.Visibility = DockVisibility.Visible;
            else if (panel.Visibility == DockVisibility.AutoHide) panel.SetOpen(true);
        }

        public void AutoHide(DockPanel panel)
        {
            if (panel != null) panel.Visibility = DockVisibility.AutoHide;
        }
    }

    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        private readonly DockManager _manager;
        private readonly List<DockPanel> _panels = new List<DockPanel>();

        internal DockPanelCollection(DockManager manager)
        {
            _manager = manager;
        }

        public int Count => _panels.Count;

        public DockPanel this[int index] => _panels[index];

        public void Add(DockPanel panel)
        {
            if (panel == null || _panels.Contains(panel)) return;
            _panels.Add(panel);
            panel.Manager = _manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (var panel in panels) Add(panel);
        }

        public IEnumerator<DockPanel> GetEnumerator() => _panels.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            DockController = new DockController();
            RootPanels = new DockPanelCollection(this);
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event SizingEventHandler Sizing;

        /// <summary>Would be raised when a panel starts being dragged to another place; panels here stay where they are docked.</summary>
        public event DockPanelCancelEventHandler StartDocking;

        public ContainerControl Form { get; set; }

        public DockController DockController { get; }

        public DockPanelCollection RootPanels { get; }

        public void BeginUpdate()
        {
            Form?.SuspendLayout();
        }

        public void EndUpdate()
        {
            Form?.ResumeLayout(true);
        }

        /// <summary>
        /// Does nothing in this stub, and so do BeginInit and EndInit below; in DevExpress,
        /// ForceInitialize makes the manager finish initializing its panels right away.
        /// </summary>
        public void ForceInitialize()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal bool RaiseSizing(DockPanel panel, Size newSize)
        {
            var e = new SizingEventArgs(panel, newSize);
            Sizing?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    public class DockPanel : Panel
    {
        private const int StripWidth = 24;
        private const int GripWidth = 5;
        private readonly Panel _caption;
        private readonly Label _captionText;
        private readonly Button _pin;
        private readonly Panel _grip;
        private readonly AutoHideStrip _strip;
        private DockVisibility _visibility = DockVisibility.Visible;
        private bool _open;
        private int _width;
        private bool _folding;
        private int _dragStartX;
        private int _dragStartWidth;
        private bool _dragging;

        public DockPanel()
        {
            _captionText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            _pin = new Button { Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, Text = "\u2190" };
            _pin.FlatAppearance.BorderSize = 0;
            _pin.Click += (s, e) => Visibility = Visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
            _caption = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = SystemColors.InactiveCaption };
            _caption.Controls.Add(_captionText);
            _caption.Controls.Add(_pin);
            _grip = new Panel { Dock = DockStyle.Left, Width = GripWidth, Cursor = Cursors.VSplit, BackColor = SystemColors.ControlDark };
            _grip.MouseDown += OnGripMouseDown;
            _grip.MouseMove += OnGripMouseMove;
            _grip.MouseUp += (s, e) => _dragging = false;
            _strip = new AutoHideStrip { Dock = DockStyle.Fill, Visible = false };
            _strip.Click += (s, e) => SetOpen(!_open);
            Controls.Add(_strip);
            Controls.Add(_caption);
            Controls.Add(_grip);
            _width = base.Width;
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        internal DockManager Manager { get; set; }

        public ControlContainer ControlContainer
        {
            get
            {
                foreach (Control c in Controls)
                {
                    if (c is ControlContainer container) return container;
                }
                return null;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                _captionText.Text = value;
                _strip.Text = value;
                _strip.Invalidate();
            }
        }

        /// <summary>The panel's width when shown, also while it is folded to its auto-hide strip.</summary>
        public new int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                if (!IsFolded) SetBaseWidth(value);
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                if (_visibility == value) return;
                _visibility = value;
                _open = false;
                ApplyState();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value));
            }
        }

        private bool IsFolded => _visibility == DockVisibility.AutoHide && !_open;

        internal void SetOpen(bool open)
        {
            if (_visibility != DockVisibility.AutoHide || _open == open) return;
            _open = open;
            ApplyState();
        }

        private void ApplyState()
        {
            SuspendLayout();
            base.Visible = _visibility != DockVisibility.Hidden;
            bool folded = IsFolded;
            foreach (Control c in Controls)
            {
                c.Visible = c == _strip ? folded : !folded;
            }
            _pin.Text = _visibility == DockVisibility.AutoHide ? "\u2192" : "\u2190";
            SetBaseWidth(folded ? StripWidth : _width);
            ResumeLayout(true);
        }

        private void SetBaseWidth(int width)
        {
            _folding = true;
            try
            {
                base.Width = width;
            }
            finally
            {
                _folding = false;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            if (!_folding && !IsFolded) _width = base.Width;
            base.OnResize(eventargs);
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            // the grip sits on the edge that faces the rest of the parent
            _grip.Dock = Dock == DockStyle.Left ? DockStyle.Right : DockStyle.Left;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == _strip || e.Control == _caption || e.Control == _grip) return;
            // a control given to the panel goes into its container
            var container = ControlContainer;
            if (container != null && e.Control != container) { container.Controls.Add(e.Control); return; }
            e.Control.Visible = !IsFolded;
            // docked first, so the client control fills what is left
            _caption.SendToBack();
            _grip.SendToBack();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            SetOpen(false);
        }

        private void OnGripMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _dragging = true;
            _dragStartX = Cursor.Position.X;
            _dragStartWidth = base.Width;
        }

        private void OnGripMouseMove(object sender, MouseEventArgs e)
        {
            if (!_dragging) return;
            int delta = Cursor.Position.X - _dragStartX;
            // Only the width changes, whichever side the panel is docked to, so a panel docked at
            // the top or bottom still gets a side grip that resizes its width. In DevExpress, a
            // panel docked at the top or bottom is resized in height.
            int newWidth = Math.Max(StripWidth + GripWidth, Dock == DockStyle.Left ? _dragStartWidth + delta : _dragStartWidth - delta);
            if (newWidth == base.Width) return;
            if (Manager == null || Manager.RaiseSizing(this, new Size(newWidth, Height)))
            {
                Width = newWidth;
            }
        }

        private class AutoHideStrip : Control
        {
            public AutoHideStrip()
            {
                SetStyle(ControlStyles.ResizeRedraw, true);
                Cursor = Cursors.Hand;
                BackColor = SystemColors.InactiveCaption;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(Width, 0);
                e.Graphics.RotateTransform(90);
                using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                using (var brush = new SolidBrush(ForeColor))
                {
                    e.Graphics.DrawString(Text, Font, brush, new RectangleF(4, 0, Height - 8, Width), format);
                }
                e.Graphics.Restore(state);
            }
        }
    }
}
