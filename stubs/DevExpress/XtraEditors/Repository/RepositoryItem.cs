// Stand-in for DevExpress (XtraEditors.Repository): the base of the editors' property objects ("Properties").
// One repository item may serve several editors (a form's editor, grid cells, bar items); each editor raises the
// item's events with itself as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int _initCount;
        private bool _readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AutoHeight = true;
            // Only changes to Appearance raise PropertiesChanged in this stub; changes to
            // AppearanceFocused, AppearanceReadOnly and AppearanceDisabled raise nothing, while
            // DevExpress editors repaint when any of their appearances change.
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;

        public void BeginInit() { _initCount++; }
        public void EndInit() { if (_initCount > 0) _initCount--; if (_initCount == 0) OnPropertiesChanged(); }
        internal bool IsLoading { get { return _initCount > 0; } }

        /// <summary>Raised when a setting that changes what the editors show has changed.</summary>
        internal event EventHandler PropertiesChanged;
        internal void OnPropertiesChanged()
        {
            if (_initCount > 0) return;
            var h = PropertiesChanged; if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>A new editor that uses this item as its Properties (grid cells, bar items).</summary>
        internal virtual BaseEdit CreateEditor() { return new TextEdit(this); }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { var h = EditValueChanged; if (h != null) h(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { var h = EditValueChanging; if (h != null) h(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { var h = Validating; if (h != null) h(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { var h = KeyDown; if (h != null) h(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { var h = Click; if (h != null) h(sender, e); }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
