// Stand-in for DevExpress (XtraDataLayout): a layout control that also holds a data source.
namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control bound to a data source (the editors carry their own bindings).</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
