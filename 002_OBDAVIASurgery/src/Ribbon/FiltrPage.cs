/*
 * Holds three PageItem instances on a Page subclass and offers SetDates, which writes two DateTime
 * values into the Value of the OdDaty and DoDaty items.
 */
using System;

namespace OBDAVIA.Surgery.Ribbon
{
  public class FiltrPage : Page
  {
    private PageItem _filtr = new PageItem();
    private PageItem _odDaty = new PageItem();
    private PageItem _doDaty = new PageItem();

    public PageItem Filtr
    {
      get
      {
        return _filtr;
      }
      set
      {
        if ( _filtr != value )
        {
          _filtr = value;
        }
      }
    }

    public PageItem OdDaty
    {
      get
      {
        return _odDaty;
      }
      set
      {
        if ( _odDaty != value )
        {
          _odDaty = value;
        }
      }
    }

    public PageItem DoDaty
    {
      get
      {
        return _doDaty;
      }
      set
      {
        if ( _doDaty != value )
        {
          _doDaty = value;
        }
      }
    }

    /// <summary>
    /// Ustaw datę w polach filtrowania
    /// </summary>
    /// <param name="odDaty">Data od, MinValue - do nie wybrano daty</param>
    /// <param name="doDaty">Data do, MinValue - do nie wybrano daty</param>
    public void SetDates( DateTime odDaty, DateTime doDaty )
    {
      // DateTime.MinValue stands for no date: it, and no other value, is turned into null, so
      // passing MinValue for both clears the two items. Both writes go through the properties, so
      // they reach whichever items are currently assigned.
      if ( odDaty > DateTime.MinValue ) OdDaty.Value = odDaty; else OdDaty.Value = null;
      if ( doDaty > DateTime.MinValue ) DoDaty.Value = doDaty; else DoDaty.Value = null;
    }
  }
}
