/*
 * Groups seven PageItem instances on a Page subclass, each created along with the page and exposed
 * through its own read/write property. Nothing here reads, links or orders the items; callers
 * fetch one through its property and use it or swap it for another.
 */
namespace OBDAVIA.Surgery.Ribbon
{
  public class DatyPage : Page
  {
    /// <summary>
    /// Every field starts with a fresh PageItem, so a getter returns a usable item until a caller
    /// assigns something else, including null.
    /// </summary>
    private PageItem _data = new PageItem();
    private PageItem _odGodziny = new PageItem();
    private PageItem _doGodziny = new PageItem();
    private PageItem _dzien = new PageItem();
    private PageItem _tydzien = new PageItem();
    private PageItem _tydzienRoboczy = new PageItem();
    private PageItem _miesiac = new PageItem();

    public PageItem Data
    {
      get
      {
        return _data;
      }
      set
      {
        // The setter stores the new item only when != reports a difference; the other six
        // properties follow the same pattern.
        if ( _data != value )
        {
          _data = value;
        }
      }
    }

    public PageItem OdGodziny
    {
      get
      {
        return _odGodziny;
      }
      set
      {
        if ( _odGodziny != value )
        {
          _odGodziny = value;
        }
      }
    }

    public PageItem DoGodziny
    {
      get
      {
        return _doGodziny;
      }
      set
      {
        if ( _doGodziny != value )
        {
          _doGodziny = value;
        }
      }
    }

    public PageItem Dzien
    {
      get
      {
        return _dzien;
      }
      set
      {
        if ( _dzien != value )
        {
          _dzien = value;
        }
      }
    }

    public PageItem Tydzien
    {
      get
      {
        return _tydzien;
      }
      set
      {
        if ( _tydzien != value )
        {
          _tydzien = value;
        }
      }
    }

    public PageItem TydzienRoboczy
    {
      get
      {
        return _tydzienRoboczy;
      }
      set
      {
        if ( _tydzienRoboczy != value )
        {
          _tydzienRoboczy = value;
        }
      }
    }

    public PageItem Miesiac
    {
      get
      {
        return _miesiac;
      }
      set
      {
        if ( _miesiac != value )
        {
          _miesiac = value;
        }
      }
    }
  }
}
