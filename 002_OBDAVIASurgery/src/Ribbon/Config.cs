/*
 * Gathers the ribbon's pages into one object and turns a change on any of them into a single
 * Changed event. Each property setter stores a page and, when it is non-null, subscribes
 * changeItem to that page's Changed event. For Page-derived pages the notification path runs
 * PageItem.Changed, then Page.Changed, then Config.Changed. Subscribers get the Config as sender
 * and a fresh EventArgs, so they can't tell which page or item changed and must re-read the state
 * they show.
 */
using System;

namespace OBDAVIA.Surgery.Ribbon
{
    public class Config
    {
        /// <summary>
        /// changeItem has this same (object, EventArgs) shape, which lets it be attached to the
        /// pages' Changed events.
        /// </summary>
        public delegate void ChangedConfigEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Each backing field stays null until a caller assigns the page, so the getters return
        /// null before that.
        /// </summary>
        private DodajPage _dodaj;
        private EdycjaPage _edycja;
        private DatyPage _daty;
        private FiltrPage _filtr;
        private PacjentPage _pacjent;
        private FakturaPage _faktura;
        private SzczegolyWizytyPage _szczegolyWizytyPage;

        public event ChangedConfigEventHandler Changed;

        /// <summary>
        /// Raises Changed only when a handler is attached; the null check avoids a
        /// NullReferenceException when nobody listens.
        /// </summary>
        protected virtual void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// This one handler forwards every page's Changed event; the page's sender and arguments
        /// are dropped, and the event is raised again with this Config as sender.
        /// </summary>
        protected void changeItem(object sender, EventArgs e)
        {
            OnChanged();
        }

        public DodajPage Dodaj
        {
            get
            {
                return _dodaj;
            }
            // A non-null page is wired to changeItem here, so a page reports through Config only
            // after it has been assigned.
            set
            {
                if (_dodaj != value)
                {
                    _dodaj = value;
                }
                if (_dodaj != null)
                {
                    _dodaj.Changed += changeItem;
                }
            }
        }

        public EdycjaPage Edycja
        {
            get
            {
                return _edycja;
            }
            set
            {
                if (_edycja != value)
                {
                    _edycja = value;
                    if (_edycja != null)
                    {
                        _edycja.Changed += changeItem;
                    }
                }
            }
        }

        public DatyPage Daty
        {
            get
            {
                return _daty;
            }
            set
            {
                if (_daty != value)
                {
                    _daty = value;
                    if (_daty != null)
                    {
                        _daty.Changed += changeItem;
                    }
                }
            }
        }

        public FiltrPage Filtr
        {
            get
            {
                return _filtr;
            }
            set
            {
                if (_filtr != value)
                {
                    _filtr = value;
                }
                if (_filtr != null)
                {
                    _filtr.Changed += changeItem;
                }
            }
        }

        /// <summary>
        /// PacjentPage's constructor has already wired its items, so assigning the page here
        /// completes the chain to Config.Changed.
        /// </summary>
        public PacjentPage Pacjent
        {
            get
            {
                return _pacjent;
            }
            set
            {
                if (_pacjent != value)
                {
                    _pacjent = value;
                }
                if (_pacjent != null)
                {
                    _pacjent.Changed += changeItem;
                }
            }
        }

        public FakturaPage Faktura
        {
            get
            {
                return _faktura;
            }
            set
            {
                if (_faktura != value)
                {
                    _faktura = value;
                }
                if (_faktura != null)
                {
                    _faktura.Changed += changeItem;
                }
            }
        }

        public SzczegolyWizytyPage SzczegolyWizytyPage
        {
            get
            {
                return _szczegolyWizytyPage;
            }
            set
            {
                if (_szczegolyWizytyPage != value)
                {
                    _szczegolyWizytyPage = value;
                }
                if (_szczegolyWizytyPage != null)
                {
                    _szczegolyWizytyPage.Changed += changeItem;
                }
            }
        }
    }
}
