/*
 * Invoice totals for a date range, together with the outstanding balance. Setting Brutto or
 * Zaplacono recomputes Do_zaplaty. PobierzKwoty runs one aggregate query over invoices issued in
 * the range and returns either the summed totals or zeros.
 */
using System;
using System.Linq;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class KwotyFaktury
    {
        public int Ilosc { get; set; }
        private decimal _brutto;
        public virtual decimal Brutto
        {
            get { return _brutto; }
            set
            {
                if (_brutto != value)
                {
                    _brutto = value;
                    policzDoZaplaty();
                }
            }
        }
        private decimal _zaplacono;
        public virtual decimal Zaplacono
        {
            get { return _zaplacono; }
            set
            {
                if (_zaplacono != value)
                {
                    _zaplacono = value;
                    policzDoZaplaty();
                }
            }
        }
        private decimal _do_zaplaty;
        public virtual decimal Do_zaplaty
        {
            get { return _do_zaplaty; }
            // Do_zaplaty is derived only, and an assigned value is ignored.
            set { }
        }
        private void policzDoZaplaty()
        {
            // Outstanding = gross − paid. For example, Brutto 1000 with Zaplacono 400 gives 600.
            _do_zaplaty = _brutto - _zaplacono;
        }
        public static KwotyFaktury PobierzKwoty(DateTime odDaty, DateTime doDaty)
        {
            // Moves the end to the start of the following day. Together with the strict < below,
            // this counts invoices issued at any time on the end day.
            doDaty = doDaty.AddDays(1);
            using (var model = new SurgeryDataModel())
            {
                // Grouping on a constant puts all matching invoices into one group, so the query
                // yields a single row of sums and a count.
                var lista = 
                    model.Invoices.Where(i => i.Data_wystawienia >= odDaty && i.Data_wystawienia < doDaty).GroupBy(i => 1)
                    .Select(g => new KwotyFaktury() {Brutto = g.Sum(item => item.Brutto),
                                                 Zaplacono = g.Sum(item => item.Zaplacono),
                                                 Ilosc = g.Count()});
                if (lista.Count() > 0)
                {
                    return lista.First();
                }
                else
                {
                    // With no invoices in the range there is no group, so zero totals are
                    // returned.
                    return new KwotyFaktury();
                }
                
            }
        }
    }
}
