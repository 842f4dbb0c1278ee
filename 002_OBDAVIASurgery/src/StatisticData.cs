/*
 * Computes visit and invoice totals over a date range derived from a reference date and a period
 * kind. The constructor derives the range with ustalDaty and then calls Odswiez, which fetches
 * amounts for that range from BusinessObjects and sums them into fields read back through
 * properties. Changing Data or PrzedzialCzasu moves the range but leaves the totals as they were
 * until Odswiez runs again.
 */
using System;

namespace OBDAVIA.Surgery
{
  public class StatisticData
  {
    #region Definitions

    public enum RodzajPrzedzialuCzasu
    {
      Brak = -1,
      Dzien = 0,
      Tydzien = 1,
      Miesiac = 2,
    }

    #endregion

    #region Private members

    private RodzajPrzedzialuCzasu _przedzialCzasu;
    private DateTime _data;
    private DateTime _odDaty;
    private DateTime _doDaty;
    
    private decimal _wizytyWszystkie;
    private decimal _wizytyOdbyte;
    private decimal _wizytyPozostale;
    private decimal _wizytyRazem;
    private decimal _wizytyDoZaplaty;
    
    private decimal _fakturyRazem;
    private decimal _fakturyDoZaplaty;
    #endregion

    #region Public part

    public StatisticData( RodzajPrzedzialuCzasu rodzajPrzedzialuCzasu,
                          DateTime data )
    {
      _przedzialCzasu = rodzajPrzedzialuCzasu;
      _data           = data;

      ustalDaty( _przedzialCzasu, _data );
      
      Odswiez();
    }

    /// <summary>
    /// Brak and Dzien give a one-day range; the week and day cases keep the time of day carried by
    /// data, while the month case starts at midnight.
    /// </summary>
    public void ustalDaty( RodzajPrzedzialuCzasu rodzajPrzedzialuCzasu,
                           DateTime              data )
    {
      switch ( rodzajPrzedzialuCzasu )
      {
        case RodzajPrzedzialuCzasu.Brak:
          _odDaty = data;
          _doDaty = data;
          break;

        case RodzajPrzedzialuCzasu.Dzien:
          _odDaty = data;
          _doDaty = data;
          break;

        case RodzajPrzedzialuCzasu.Tydzien:
          // (int)DayOfWeek counts from Sunday as 0, so (n + 6) % 7 is the number of days since
          // Monday: a Wednesday gives (3 + 6) % 7 = 2 and steps back two days, a Sunday gives 6
          // and steps back to the previous Monday.
          _odDaty = data.AddDays( -( ( (int)data.DayOfWeek + 6 ) % 7 ) );
          _doDaty = _odDaty.AddDays( 6 );
          break;

        case RodzajPrzedzialuCzasu.Miesiac:
          _odDaty = new DateTime( data.Year, data.Month, 1 );
          // Adding a month to day 1 and stepping back one day yields the last day of the month,
          // for example day 30 in a 30-day month.
          _doDaty = _odDaty.AddMonths( 1 ).AddDays( -1 );
          break;
      }
    }

    public void Odswiez()
    {
      _fakturyRazem      = 0;
      // Zeroing first means that if the fetch throws, the invoice totals read zero instead of
      // keeping the previous range's values.
      _fakturyDoZaplaty  = 0;

      var kwotyFaktur = BusinessObjects.KwotyFaktury.PobierzKwoty( _odDaty, _doDaty );

      _fakturyRazem     = kwotyFaktur.Brutto;
      _fakturyDoZaplaty = kwotyFaktur.Do_zaplaty;
          
      _wizytyRazem       = 0;
      _wizytyDoZaplaty   = 0;
      _wizytyWszystkie   = 0;
      _wizytyOdbyte      = 0;
      _wizytyPozostale   = 0;

      var kwotyWizyt = BusinessObjects.KwotyWizyty.PobierzKwotyWizyty( _odDaty, _doDaty );

      if ( kwotyWizyt.Count > 0 )
      {
        foreach ( var kwotaWizyty in kwotyWizyt)
        {
          _wizytyRazem += kwotaWizyty.Brutto;

          if ( kwotaWizyty.Status_id == BusinessObjects.Dict.Status.StatusIds.ZakonczonaNiezaplacona )
          {
            _wizytyDoZaplaty += kwotaWizyty.Do_zaplaty;
          }

          // Rows whose status is neither done nor remaining add to WizytyWszystkie only: rows
          // Zakonczona 3, Planowana 2 and another status 1 give 6 in all, 3 done and 2 remaining.
          _wizytyWszystkie += kwotaWizyty.Ilosc;

          if ( kwotaWizyty.Status_id == BusinessObjects.Dict.Status.StatusIds.ZakonczonaNiezaplacona ||
               kwotaWizyty.Status_id == BusinessObjects.Dict.Status.StatusIds.Zakonczona )
          {
            _wizytyOdbyte += kwotaWizyty.Ilosc;
          }

          if ( kwotaWizyty.Status_id == BusinessObjects.Dict.Status.StatusIds.Planowana ||
               kwotaWizyty.Status_id == BusinessObjects.Dict.Status.StatusIds.Wtrakcie )
          {
            _wizytyPozostale += kwotaWizyty.Ilosc;
          }
        }
      }
    }

    public RodzajPrzedzialuCzasu PrzedzialCzasu
    {
      get { return _przedzialCzasu; }

      set
      {
        if ( _przedzialCzasu != value )
        {
          _przedzialCzasu = value;

          ustalDaty( _przedzialCzasu, _data );
        }
      }
    }

    public DateTime Data
    {
      get
      {
        return _data;
      }

      set
      {
        if ( _data != value )
        {
          _data = value;

          ustalDaty( _przedzialCzasu, _data );
        }
      }
    }

    /// <summary>
    /// Setting OdDaty or DoDaty overrides the derived range directly, and the next change to Data
    /// or PrzedzialCzasu replaces it again.
    /// </summary>
    public DateTime OdDaty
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

    public DateTime DoDaty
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
    /// The statistic values come only from Odswiez; assigning to this or the properties below
    /// leaves them unchanged.
    /// </summary>
    public decimal WizytyWszystkie
    {
      get
      {
        return _wizytyWszystkie;
      }
      set
      {

      }
    }

    public decimal WizytyOdbyte
    {
      get
      {
        return _wizytyOdbyte;
      }
      set
      {

      }
    }

    public decimal WizytyPozostale
    {
      get
      {
        return _wizytyPozostale;
      }
      set
      {

      }
    }

    public decimal WizytyRazem
    {
      get
      {
        return _wizytyRazem;
      }
      set
      {

      }
    }

    public decimal WizytyDoZaplaty
    {
      get
      {
        return _wizytyDoZaplaty;
      }
      set
      {

      }
    }

    public decimal FakturyRazem
    {
      get
      {
        return _fakturyRazem;
      }
      set
      {

      }
    }

    public decimal FakturyDoZaplaty
    {
      get
      {
        return _fakturyDoZaplaty;
      }
      set
      {

      }
    }
    #endregion
  }
}
