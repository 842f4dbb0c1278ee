/*
 * A ribbon page with three command items. Their backing fields have inline initialisers, which C#
 * runs before the Page base constructor, so that constructor finds the instances and subscribes to
 * each one's Changed.
 */
namespace OBDAVIA.Surgery.Ribbon
{
    public class PacjentPage : Page
    {
        public PageItem Dodaj
        {
            get
            {
                return _dodaj;
            }
            // Swapping in another PageItem raises no event, and the new item isn't subscribed,
            // because that wiring happens only in Page's constructor.
            set
            {
                if (_dodaj != value)
                {
                    _dodaj = value;
                }
            }
        }

        public PageItem Otworz
        {
            get
            {
                return _otworz;
            }
            set
            {
                if (_otworz != value)
                {
                    _otworz = value;
                }
            }
        }

        public PageItem Wyszukaj
        {
            get
            {
                return _wyszukaj;
            }
            set
            {
                if (_wyszukaj != value)
                {
                    _wyszukaj = value;
                }
            }
        }

        private PageItem _dodaj = new PageItem();
        private PageItem _otworz = new PageItem();
        private PageItem _wyszukaj = new PageItem();
    }
}
