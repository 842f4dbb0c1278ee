// Stand-in for DevExpress (XtraEditors): the binding collection of the editors and labels.
// Under Mono a Binding whose data source is a BindingSource still between BeginInit and EndInit (as the designer
// files set them up) cannot resolve a nested path such as "Pacjent.Nazwa" and throws; such a binding is added
// once the BindingSource has finished initializing, as .NET does. Mono's BindingSource also keeps the list of a
// nested path on the data source it had when the binding was made; it is made again when the data source changes.
// A value the binding shows in an editor raises no EditValueChanging (BaseEdit.BindingPushes).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public sealed class EditorBindings : IEnumerable
    {
        private readonly ControlBindingsCollection _inner;
        internal EditorBindings(ControlBindingsCollection inner) { _inner = inner; }

        public int Count { get { return _inner.Count; } }
        public Binding this[int index] { get { return _inner[index]; } }
        public Binding this[string propertyName] { get { return _inner[propertyName]; } }

        public void Add(Binding binding)
        {
            var editor = _inner.Control as BaseEdit;
            if (editor != null && (binding.PropertyName == "EditValue" || binding.PropertyName == "Text")) binding.Format += (s, e) => editor.BindingPushes();
            FollowDataSource(binding);
            var source = binding.DataSource as ISupportInitializeNotification;
            if (source != null && !source.IsInitialized)
            {
                EventHandler ready = null;
                ready = (s, e) => { source.Initialized -= ready; _inner.Add(binding); };
                source.Initialized += ready;
                return;
            }
            _inner.Add(binding);
        }

        private static void FollowDataSource(Binding binding)
        {
            var source = binding.DataSource as BindingSource;
            string path = binding.BindingMemberInfo.BindingPath;
            if (source == null || path.Length == 0) return;
            source.DataSourceChanged += (s, e) =>
            {
                var manager = source.GetRelatedCurrencyManager(path);
                var related = manager == null ? null : manager.List as BindingSource;
                if (related == null) return;
                related.DataMember = string.Empty;
                related.DataMember = path;
            };
        }

        public Binding Add(string propertyName, object dataSource, string dataMember)
        {
            var binding = new Binding(propertyName, dataSource, dataMember);
            Add(binding);
            return binding;
        }

        public void AddRange(Binding[] bindings) { foreach (var b in bindings) Add(b); }
        public void Remove(Binding binding) { _inner.Remove(binding); }
        public void Clear() { _inner.Clear(); }
        public IEnumerator GetEnumerator() { return _inner.GetEnumerator(); }
    }
}
