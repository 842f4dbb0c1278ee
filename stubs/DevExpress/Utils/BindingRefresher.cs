// Stand-in for DevExpress (support code, internal): keeps a control's simple bindings showing the data source.
// Under Mono a Binding is not re-read when the BindingSource reports a changed item (ResetCurrentItem) or when the
// bound object raises PropertyChanged; the editors rely on both, so their bindings are re-read here then.
// Null values are written back as null (not DBNull), so nullable properties can be cleared.
// Mono also raises no BindingSource.CurrentItemChanged when a binding writes a new value into the current item, nor when the
// BindingSource reports its current item changed (ResetCurrentItem, ResetItem at its position); .NET does both, so they are raised here.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal static class BindingRefresher
    {
        public static void Attach(Control control)
        {
            var followed = new System.Collections.Generic.HashSet<Binding>(); // Mono reports an added binding twice
            control.DataBindings.CollectionChanged += (s, e) =>
            {
                var b = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && b != null && followed.Add(b)) Follow(b);
            };
            foreach (Binding b in control.DataBindings) if (followed.Add(b)) Follow(b);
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
            var bs = b.DataSource as BindingSource;
            Track(bs);
            object current = null, seen = null;
            PropertyDescriptor valueProp = null;
            // the binding wrote into the current item: a new value is reported as .NET does, by CurrentItemChanged
            // (Mono also writes a shown value back unchanged, which is no change)
            System.EventHandler onWritten = (s, e) =>
            {
                if (s != current || valueProp == null) return;
                var now = valueProp.GetValue(current);
                if (Equals(now, seen)) return;
                seen = now;
                RaiseCurrentItemChanged(bs);
            };
            System.EventHandler rehook = (s, e) =>
            {
                var m = b.BindingManagerBase;
                object cur = null;
                if (m != null && m.Count > 0 && m.Position >= 0)
                {
                    try { cur = m.Current; } catch (System.IndexOutOfRangeException) { }
                }
                if (cur == current) return;
                if (watched != null) watched.PropertyChanged -= onChange;
                if (valueProp != null) valueProp.RemoveValueChanged(current, onWritten);
                current = cur;
                watched = cur as INotifyPropertyChanged;
                if (watched != null) watched.PropertyChanged += onChange;
                valueProp = cur != null && bs != null && string.IsNullOrEmpty(b.BindingMemberInfo.BindingPath)
                    ? TypeDescriptor.GetProperties(cur).Find(b.BindingMemberInfo.BindingField, true) : null;
                if (valueProp != null)
                {
                    seen = valueProp.GetValue(cur);
                    valueProp.AddValueChanged(cur, onWritten);
                }
            };
            b.BindingComplete += (s, e) => rehook(s, e);
            if (list != null) list.ListChanged += (s, e) => rehook(s, e);
            if (bs != null) bs.CurrentChanged += (s, e) => rehook(s, e);
        }

        private static bool _reading, _raising;

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<BindingSource, object> Tracked =
            new System.Runtime.CompilerServices.ConditionalWeakTable<BindingSource, object>();

        /// <summary>The BindingSource's report of a changed current item raises CurrentItemChanged, once a report, as in .NET.</summary>
        internal static void Track(BindingSource bs)
        {
            object seen;
            if (bs == null || Tracked.TryGetValue(bs, out seen)) return;
            Tracked.Add(bs, null);
            bs.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex == bs.Position) RaiseCurrentItemChanged(bs);
            };
        }

        private static readonly System.Reflection.MethodInfo OnCurrentItemChanged =
            typeof(BindingSource).GetMethod("OnCurrentItemChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        private static void RaiseCurrentItemChanged(BindingSource bs)
        {
            // a write made by a CurrentItemChanged handler (e.g. through ResetBindings) raises no further one
            if (_raising || OnCurrentItemChanged == null) return;
            _raising = true;
            try { OnCurrentItemChanged.Invoke(bs, new object[] { System.EventArgs.Empty }); }
            catch (System.Reflection.TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            finally { _raising = false; }
        }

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
