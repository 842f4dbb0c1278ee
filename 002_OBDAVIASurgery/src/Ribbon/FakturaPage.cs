/*
 * Holds two PageItem instances on a Page subclass, each created with the page and exposed by a
 * property whose setter stores a new item only when != reports a difference.
 */
namespace OBDAVIA.Surgery.Ribbon
{
  public class FakturaPage : Page
  {
    private PageItem _korekta = new PageItem();
    private PageItem _zmienNumer = new PageItem();

    public PageItem Korekta
    {
      get
      {
        return _korekta;
      }
      set
      {
        if ( _korekta != value )
        {
          _korekta = value;
        }
      }
    }

    public PageItem ZmienNumer
    {
      get
      {
        return _zmienNumer;
      }
      set
      {
        if ( _zmienNumer != value )
        {
          _zmienNumer = value;
        }
      }
    }
  }
}
