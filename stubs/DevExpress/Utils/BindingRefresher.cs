// Stand-in for DevExpress (support code, internal): keeps a control's simple bindings showing the data source.
// Under Mono a Binding is not re-read when the BindingSource reports a changed item (ResetCurrentItem) or when the
// bound object raises PropertyChanged; the editors rely on both, so their bindings are re-read here then.
// Null values are written back as null (not DBNull), so nullable properties can be cleared.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal static class BindingRefresher
    {
        public static void Attach(Control control)
        {
            control.DataBindings.CollectionChanged += (s, e) =>
            {
                var b = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && b != null) Follow(b);
            };
            foreach (Binding b in control.DataBindings) Follow(b);
        }

        private static void Follow(Binding b)
        {
            b.DataSourceNullValue = null;
            var list = b.DataSource as IBindingList;
            if (list != null)
                list.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.Reset) Read(b);
                };
            INotifyPropertyChanged watched = null;
            PropertyChangedEventHandler onChange = (s, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == b.BindingMemberInfo.BindingField) Read(b);
            };
            System.EventHandler rehook = (s, e) =>
            {
                var m = b.BindingManagerBase;
                INotifyPropertyChanged cur = null;
                if (m != null && m.Count > 0 && m.Position >= 0)
                {
                    try { cur = m.Current as INotifyPropertyChanged; } catch (System.IndexOutOfRangeException) { }
                }
                if (cur == watched) return;
                if (watched != null) watched.PropertyChanged -= onChange;
                watched = cur;
                if (watched != null) watched.PropertyChanged += onChange;
            };
            b.BindingComplete += (s, e) => rehook(s, e);
            if (list != null) list.ListChanged += (s, e) => rehook(s, e);
            var bs = b.DataSource as BindingSource;
            if (bs != null) bs.CurrentChanged += (s, e) => rehook(s, e);
        }

        private static bool _reading;

        private static void Read(Binding b)
        {
            if (!b.IsBinding || _reading) return;
            // only the bound member of an object path (e.g. "Pacjent.Nazwisko") is read; a failure leaves the control as it is
            _reading = true;
            try { b.ReadValue(); }
            catch (System.Exception) { }
            finally { _reading = false; }
        }
    }
}
