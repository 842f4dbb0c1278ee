/*
 * Summarizes visits by status over a date range, giving the count and the sums of Brutto and
 * Do_zaplaty for each status, computed in one grouped database query.
 */
namespace OBDAVIA.Surgery.BusinessObjects
{
    using static OBDAVIA.Surgery.BusinessObjects.Dict.Status;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class KwotyWizyty
    {
        public decimal Brutto { get; set; }
        public decimal Do_zaplaty { get; set; }
        public long Ilosc { get; set; }
        public StatusIds Status_id { get; set; }

        public static List<KwotyWizyty> PobierzKwotyWizyty(DateTime odDaty, DateTime doDaty)
        {
            // Moving the end forward a day and comparing with < takes in all of doDaty; e.g. day 1
            // to day 3 takes visits before midnight at the start of day 4, as long as doDaty
            // carries no time.
            doDaty = doDaty.AddDays(1);
            using (var db = new SurgeryDataModel())
            {
                // Statuses with no visits in the range get no entry.
                var result = db.Visits.Where(v => v.Data_godzina >= odDaty && v.Data_godzina < doDaty)
                        .GroupBy(v => v.Status_idValue).Select(g => new KwotyWizyty
                        {
                            Brutto = g.Sum(item => (decimal?)item.Brutto) ?? 0,
                            Do_zaplaty = g.Sum(item => (decimal?)item.Do_zaplaty) ?? 0,
                            Ilosc = g.Count(),
                            Status_id = (StatusIds)g.Key
                        });
                return result.ToList();
            }
        }
    }
}
