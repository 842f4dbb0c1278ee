/*
 * Base for ribbon pages: on construction it finds the PageItems exposed through public properties
 * and relays any item change as the page's own Changed.
 */
using System;
using System.Reflection;

namespace OBDAVIA.Surgery.Ribbon
{
    public abstract class Page
    {
        public delegate void ChangedPageEventHandler(object sender, EventArgs e);

        public event ChangedPageEventHandler Changed;

        public Page()
        {
            PropertyInfo[] list = this.GetType().GetProperties();
            foreach(PropertyInfo pi in list)
            {
                // Every public property of a derived page must hold a PageItem or null, or this
                // cast throws; null items are skipped.
                PageItem item = (PageItem)pi.GetValue(this, null);
                if (item != null)
                {   
                    item.Changed += changeItem;
                }
            }
        }

        protected virtual void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, new EventArgs());
            }
        }

        protected void changeItem()
        {
            OnChanged();
        }
    }
}
