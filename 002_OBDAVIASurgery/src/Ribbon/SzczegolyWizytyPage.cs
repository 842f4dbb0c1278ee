/*
 * A ribbon page for visit details with fourteen command items, each a PageItem behind a property.
 * The items are created by the field initialisers at the end of the class, which run before the
 * Page base constructor, so that constructor subscribes to every one of them. A change to any
 * item's Visible, Enabled or Value then raises this page's Changed, and Config relays it further.
 */
namespace OBDAVIA.Surgery.Ribbon
{
    public class SzczegolyWizytyPage : Page
    {
        /// <summary>
        /// The getter returns the instance created at construction, so callers can set Visible,
        /// Enabled or Value without a null check, unless null has been assigned.
        /// </summary>
        public PageItem Fakturuj
        {
            get
            {
                return _fakturuj;
            }
            // Replacement only swaps the reference: no Changed is raised, and the new item isn't
            // subscribed, since subscription happens once in Page's constructor.
            set
            {
                if (_fakturuj != value)
                {
                    _fakturuj = value;
                }
            }
        }

        /// <summary>
        /// Any new command added here must also be a PageItem property, because Page's constructor
        /// casts the value of every public property to PageItem.
        /// </summary>
        public PageItem Zaplanuj
        {
            get
            {
                return _zaplanuj;
            }
            set
            {
                if (_zaplanuj != value)
                {
                    _zaplanuj = value;
                }
            }
        }

        /// <summary>
        /// The items share one parameterless handler in Page, so this page's Changed does not
        /// identify which of them changed.
        /// </summary>
        public PageItem WprowadzWywiad
        {
            get
            {
                return _wprowadzWywiad;
            }
            set
            {
                if (_wprowadzWywiad != value)
                {
                    _wprowadzWywiad = value;
                }
            }
        }

        /// <summary>
        /// Each item's Visible and Enabled start false; setting either to true is a change and
        /// raises this page's Changed.
        /// </summary>
        public PageItem WprowadzBadanie
        {
            get
            {
                return _wprowadzBadanie;
            }
            set
            {
                if (_wprowadzBadanie != value)
                {
                    _wprowadzBadanie = value;
                }
            }
        }

        public PageItem WprowadzRozpoznanie
        {
            get
            {
                return _wprowadzRozpoznanie;
            }
            set
            {
                if (_wprowadzRozpoznanie != value)
                {
                    _wprowadzRozpoznanie = value;
                }
            }
        }

        public PageItem WprowadzUsluge
        {
            get
            {
                return _wprowadzUsluge;
            }
            set
            {
                if (_wprowadzUsluge != value)
                {
                    _wprowadzUsluge = value;
                }
            }
        }

        public PageItem WprowadzZalecenie
        {
            get
            {
                return _wprowadzZalecenie;
            }
            set
            {
                if (_wprowadzZalecenie != value)
                {
                    _wprowadzZalecenie = value;
                }
            }
        }

        public PageItem WprowadzLekarstwo
        {
            get
            {
                return _wprowadzLekarstwo;
            }
            set
            {
                if (_wprowadzLekarstwo != value)
                {
                    _wprowadzLekarstwo = value;
                }
            }
        }

        public PageItem WprowadzSwiadczenie
        {
            get
            {
                return _wprowadzSwiadczenie;
            }
            set
            {
                if (_wprowadzSwiadczenie != value)
                {
                    _wprowadzSwiadczenie = value;
                }
            }
        }

        public PageItem WprowadzOrzeczenie
        {
            get
            {
                return _wprowadzOrzeczenie;
            }
            set
            {
                if (_wprowadzOrzeczenie != value)
                {
                    _wprowadzOrzeczenie = value;
                }
            }
        }

        /// <summary>
        /// Setting Value here also invokes the item's Execute handler when one is attached, because
        /// each PageItem starts with CanExecute true.
        /// </summary>
        public PageItem Recepta
        {
            get
            {
                return _recepta;
            }
            set
            {
                if (_recepta != value)
                {
                    _recepta = value;
                }
            }
        }

        public PageItem Skierowanie
        {
            get
            {
                return _skierowanie;
            }
            set
            {
                if (_skierowanie != value)
                {
                    _skierowanie = value;
                }
            }
        }

        public PageItem Zwolnienie
        {
            get
            {
                return _zwolnienie;
            }
            set
            {
                if (_zwolnienie != value)
                {
                    _zwolnienie = value;
                }
            }
        }

        /// <summary>
        /// The order of these declarations has no effect, since every item is wired to the same
        /// forwarding handler.
        /// </summary>
        public PageItem Dokument
        {
            get
            {
                return _dokument;
            }
            set
            {
                if (_dokument != value)
                {
                    _dokument = value;
                }
            }
        }

        /// <summary>
        /// These initialisers are required: without them the properties are null when Page's
        /// constructor runs, so those items are never subscribed and their getters return null.
        /// </summary>
        private PageItem _fakturuj = new PageItem();
        private PageItem _zaplanuj = new PageItem();
        private PageItem _wprowadzWywiad = new PageItem();
        private PageItem _wprowadzBadanie = new PageItem();
        private PageItem _wprowadzRozpoznanie = new PageItem();
        private PageItem _wprowadzUsluge = new PageItem();
        private PageItem _wprowadzZalecenie = new PageItem();
        private PageItem _wprowadzLekarstwo = new PageItem();
        private PageItem _wprowadzSwiadczenie = new PageItem();
        private PageItem _wprowadzOrzeczenie = new PageItem();
        private PageItem _recepta = new PageItem();
        private PageItem _skierowanie = new PageItem();
        private PageItem _zwolnienie = new PageItem();
        private PageItem _dokument = new PageItem();
    }
}
