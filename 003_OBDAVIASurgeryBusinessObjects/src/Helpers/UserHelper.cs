using System;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.BusinessObjects.Helpers
{
    /// <summary>
    /// Logowanie użytkownika i sloty wizyt wg godzin przyjęć użytkownika.
    /// </summary>
    public static class UserHelper
    {
        /// <summary>
        /// Sprawdza login i hasło (User.GetUser); przy poprawnych ustawia bieżącego użytkownika,
        /// bieżącego lekarza (sam użytkownik, gdy ma numer PWZ, inaczej pierwszy lekarz w bazie, a
        /// gdy go brak - użytkownik), jego prawa i parametry. Złe hasło albo login daje false.
        /// </summary>
        public static bool SetUser(string login, string password)
        {
            var user = User.GetUser(login ?? string.Empty, password);
            if (user == null)
            {
                return false;
            }
            user.SetPrawa();
            User.CurrentUser = user;
            User.CurrentDoctor = String.IsNullOrEmpty(user.Npwz) ? (User.GetDoctor(user) ?? user) : user;
            if (User.CurrentDoctor != user)
            {
                User.CurrentDoctor.SetParametryUzytkownika();
            }
            return true;
        }

        /// <summary>
        /// Slot wizyty zawierający początek okresu: sloty mają długość wizyty użytkownika i są
        /// liczone od początku jego godzin przyjęć w danym dniu (bez godzin przyjęć - od północy).
        /// Gdy wgGodzinPrzyjec, a dzień nie ma godzin przyjęć albo początek okresu jest poza nimi,
        /// wynikiem jest null.
        /// </summary>
        public static OkresCzasu.OdDatyDoDaty GetSlot(User user, OkresCzasu.OdDatyDoDaty okres, bool wgGodzinPrzyjec = true)
        {
            if (user == null || okres == null)
            {
                return null;
            }
            var parametry = user.ParametryUzytkownika;
            int dlugosc = parametry.VisitDuration > 0 ? parametry.VisitDuration : Parameter.Instance.Ilosc_minut_wizyty;
            if (dlugosc <= 0)
            {
                return null;
            }

            var dzien = okres.OdDaty.Date;
            var poczatekDnia = dzien;
            var godziny = parametry.GetVisitTimeInterval(dzien.DayOfWeek);
            if (godziny != null)
            {
                var od = dzien.Add(godziny.OdDaty.TimeOfDay);
                var doGodziny = dzien.Add(godziny.DoDaty.TimeOfDay);
                if (wgGodzinPrzyjec && (okres.OdDaty < od || okres.OdDaty >= doGodziny))
                {
                    return null;
                }
                if (okres.OdDaty >= od)
                {
                    poczatekDnia = od;
                }
            }
            else if (wgGodzinPrzyjec)
            {
                return null;
            }

            int nrSlotu = (int)Math.Floor((okres.OdDaty - poczatekDnia).TotalMinutes / dlugosc);
            var poczatek = poczatekDnia.AddMinutes(nrSlotu * dlugosc);
            return new OkresCzasu.OdDatyDoDaty { OdDaty = poczatek, DoDaty = poczatek.AddMinutes(dlugosc) };
        }
    }
}
