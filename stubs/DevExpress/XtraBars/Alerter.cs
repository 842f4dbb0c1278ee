// Stand-in for DevExpress (XtraBars.Alerter): the alert component, which the project only declares.
using System.ComponentModel;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container) : this()
        {
            container?.Add(this);
        }
    }
}
