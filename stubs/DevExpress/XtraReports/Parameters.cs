// Stands in for DevExpress (XtraReports.Parameters): report parameters that report controls bind to.
// Own code written from the project's callers (Reports/*.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A named value of a report; controls bound to it print its Value.</summary>
    public class Parameter : Component
    {
        public Parameter()
        {
            Visible = true;
            Type = typeof(string);
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }

        /// <summary>Whether the user is asked for the value before printing (the stand-in never asks).</summary>
        public bool Visible { get; set; }

        public override string ToString() { return Name ?? base.ToString(); }
    }

    public class ParameterCollection : IEnumerable<Parameter>
    {
        private readonly List<Parameter> _items = new List<Parameter>();

        public int Count { get { return _items.Count; } }
        public Parameter this[int index] { get { return _items[index]; } }

        /// <summary>The parameter with the given name, or null.</summary>
        public Parameter this[string name]
        {
            get { return _items.Find(p => string.Equals(p.Name, name, StringComparison.Ordinal)); }
        }

        public void Add(Parameter parameter) { _items.Add(parameter); }

        public void AddRange(Parameter[] parameters) { _items.AddRange(parameters); }

        public bool Remove(Parameter parameter) { return _items.Remove(parameter); }

        public IEnumerator<Parameter> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }
}
