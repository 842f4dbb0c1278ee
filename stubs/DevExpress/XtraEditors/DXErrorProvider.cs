// Stand-in for DevExpress (XtraEditors.DXErrorProvider): an error provider with error types, over the WinForms
// ErrorProvider. An error shows while its type is not None; HasErrorsOfType looks at the shown errors.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, KeyValuePair<string, ErrorType>> _errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { if (container != null) container.Add(this); }

        public ContainerControl ContainerControl
        {
            get { return _provider.ContainerControl; }
            set { _provider.ContainerControl = value; }
        }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            Set(control, errorText, errorType);
        }

        public void SetErrorType(Control control, ErrorType errorType)
        {
            if (control == null) return;
            KeyValuePair<string, ErrorType> e;
            _errors.TryGetValue(control, out e);
            Set(control, e.Key, errorType);
        }

        private void Set(Control control, string errorText, ErrorType errorType)
        {
            // the icon follows the editor's visibility (an editor in a collapsed group shows none)
            if (!_errors.ContainsKey(control)) control.VisibleChanged += (s, a) => Show(control);
            _errors[control] = new KeyValuePair<string, ErrorType>(errorText ?? string.Empty, errorType);
            Show(control);
        }

        public bool HasErrorsOfType(ErrorType errorType)
        {
            return _errors.Values.Any(e => Shown(e) && e.Value == errorType);
        }

        private static bool Shown(KeyValuePair<string, ErrorType> e) { return e.Value != ErrorType.None && !string.IsNullOrEmpty(e.Key); }

        private void Show(Control c)
        {
            var e = _errors[c];
            // Jak w DevExpress ikona błędu stoi wewnątrz edytora, przed jego przyciskami, a nie na sąsiednim polu.
            int przyciski = c.Controls.Cast<Control>().Where(k => k.Dock == DockStyle.Right).Sum(k => k.Width)
                + (c.Controls.OfType<ComboBox>().Any() ? SystemInformation.VerticalScrollBarWidth : 0);
            // ikona ukrytego edytora (np. w zwiniętej grupie) nie jest widoczna
            SetErrorInside(_provider, c, przyciski, Shown(e) && c.Visible ? e.Key : string.Empty);
        }

        /// <summary>
        /// Sets the provider's error of the control with its icon inside the control's right edge, 'reserved' pixels
        /// (buttons, scroll bar) before it. Mono puts the icon's window below the control: it is brought in front.
        /// </summary>
        internal static void SetErrorInside(ErrorProvider provider, Control control, int reserved, string errorText)
        {
            provider.SetIconPadding(control, -(provider.Icon.Width + 2 + reserved));
            provider.SetError(control, errorText);
            if (control.Parent != null)
                foreach (Control ikona in control.Parent.Controls)
                    if (ikona.GetType().DeclaringType == typeof(ErrorProvider)) ikona.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
