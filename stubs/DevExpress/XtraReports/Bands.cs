// Stands in for DevExpress (XtraReports.UI): report bands (detail printed once per data row, top and bottom
// margin bands printed on every page) and the detail band's multi-column settings.
// Own code written from the project's callers (Reports/*.cs).
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of the report holding controls; HeightF is its height in report units.</summary>
    public abstract class Band : XRControl
    {
        internal XtraReport OwnerReport { get; set; }

        public override XtraReport Report { get { return OwnerReport; } }
    }

    /// <summary>Printed once for every row of the report's data source.</summary>
    public class DetailBand : Band
    {
        public DetailBand()
        {
            MultiColumn = new MultiColumn();
        }

        public MultiColumn MultiColumn { get; private set; }
    }

    /// <summary>Printed in the top margin of every page.</summary>
    public class TopMarginBand : Band
    {
    }

    /// <summary>Printed in the bottom margin of every page.</summary>
    public class BottomMarginBand : Band
    {
    }

    /// <summary>
    /// Prints the detail band in several columns: ColumnCount columns, or as many of ColumnWidth as fit
    /// the page (ColumnSpacing apart); sizes in report units.
    /// </summary>
    public class MultiColumn
    {
        public int ColumnCount { get; set; }
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnLayout Layout { get; set; }
    }

    public class BandCollection : IEnumerable<Band>
    {
        private readonly XtraReport _owner;
        private readonly List<Band> _items = new List<Band>();

        internal BandCollection(XtraReport owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public Band this[int index] { get { return _items[index]; } }

        public Band this[string name]
        {
            get { return _items.Find(b => b.Name == name); }
        }

        public void Add(Band band)
        {
            band.OwnerReport = _owner;
            _items.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands) Add(b);
        }

        public bool Remove(Band band)
        {
            if (!_items.Remove(band)) return false;
            band.OwnerReport = null;
            return true;
        }

        internal T Find<T>() where T : Band
        {
            foreach (Band b in _items)
                if (b is T) return (T)b;
            return null;
        }

        public IEnumerator<Band> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }
}
