/*
 * Groups seven PageItem instances on a Page subclass, one per property, each created along with
 * the page. The properties only hand out or replace the stored items; no method here ties them
 * together or requires a call order.
 */
namespace OBDAVIA.Surgery.Ribbon
{
  public class EdycjaPage : Page
  {
    /// <summary>
    /// Each field starts with its own new PageItem, so getters return a non-null item unless a
    /// caller assigns null through the setter.
    /// </summary>
    private PageItem _dodaj     = new PageItem();
    private PageItem _otworz    = new PageItem();
    private PageItem _zapisz    = new PageItem();
    private PageItem _anuluj    = new PageItem();
    private PageItem _odswiez   = new PageItem();
    private PageItem _wydruk    = new PageItem();
    private PageItem _usun      = new PageItem();
    
    public PageItem Dodaj
    {
      get
      {
        return _dodaj;
      }
      set
      {
        // Only a value that != reports as different is stored; the same check guards each of the
        // other setters.
        if ( _dodaj != value )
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
        if ( _otworz != value )
        {
          _otworz = value;
        }
      }
    }

    public PageItem Zapisz
    {
      get
      {
        return _zapisz;
      }
      set
      {
        if ( _zapisz != value )
        {
          _zapisz = value;
        }
      }
    }

    public PageItem Anuluj
    {
      get
      {
        return _anuluj;
      }
      set
      {
        if ( _anuluj != value )
        {
          _anuluj = value;
        }
      }
    }

    public PageItem Odswiez
    {
      get
      {
        return _odswiez;
      }
      set
      {
        if ( _odswiez != value )
        {
          _odswiez = value;
        }
      }
    }

    public PageItem Wydruk
    {
      get
      {
        return _wydruk;
      }

      set
      {
        if ( _wydruk != value )
        {
          _wydruk = value;
        }
      }
    }

    public PageItem Usun
    {
      get
      {
        return _usun;
      }

      set
      {
        if ( _usun != value )
        {
          _usun = value;
        }
      }
    }
  }
}
