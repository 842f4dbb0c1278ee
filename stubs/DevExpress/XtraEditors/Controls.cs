// Stand-in for DevExpress (XtraEditors.Controls): editor buttons, lookup columns, combo items, event args and enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, TopRight, BottomCenter, BottomLeft, BottomRight }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Delete, Plus, Close, OK, Minus, Redo, Undo, Search, Clear, Left, Right, Up, Down }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum SpinStyles { Vertical, Horizontal }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A button at the side of a ButtonEdit-type editor; its Index is its place in the collection.</summary>
    public class EditorButton
    {
        private bool _visible = true, _enabled = true;
        private string _caption = string.Empty;
        private Image _image;
        private SuperToolTip _superTip;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Width = -1; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            // In this stub, imageLocation and enableImageTransparency are accepted and dropped.
            // DevExpress keeps them on the button and uses them to place and draw the image.
            Kind = kind; _caption = caption ?? string.Empty; Width = width; _enabled = enabled; _visible = visible; IsLeft = isLeft;
            _image = image; Shortcut = shortcut; Appearance = appearance; ToolTip = toolTip; Tag = tag; _superTip = superTip;
        }

        internal EditorButtonCollection Collection { get; set; }
        internal event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public SerializableAppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; OnChanged(); } }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; OnChanged(); } }

        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Hook(item); OnChanged(); }
        protected override void SetItem(int index, EditorButton item) { Unhook(this[index]); base.SetItem(index, item); Hook(item); OnChanged(); }
        protected override void RemoveItem(int index) { Unhook(this[index]); base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { foreach (var b in this) Unhook(b); base.ClearItems(); OnChanged(); }

        private void Hook(EditorButton b) { b.Collection = this; b.Changed += ItemChanged; }
        private void Unhook(EditorButton b) { b.Collection = null; b.Changed -= ItemChanged; }
        private void ItemChanged(object sender, EventArgs e) { OnChanged(); }
        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Editor strings; the project only names the type in a using alias.</summary>
    public class Localizer
    {
    }
}
