/*
 * One row of a patient card, describing a visit entry with its type, name, content, statistical
 * disease data and amount. It also keeps links back to the visit and to the object it came from.
 */
using System;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class PozycjaKartyPacjenta
    {
        public DateTime? Data { get; set; }
        public DateTime? DataGodzina { get; set; }
        public Visit_Detail.Typ Rodzaj { get; set; }

        public string RodzajToString
        {
			// Gets the display text for Rodzaj from Visit_Detail.
			get { return Visit_Detail.PobierzNazweDlaTypu(this.Rodzaj); }
        }

        public long Id { get; set; }

        public long? WizytaId { get; set; }

        public Visit Wizyta { get; set; }
        public string Nazwa { get; set; }
        private string _nazwaKarta;
        /// <summary>
        /// Falls back to Nazwa when no card name was set. For example, with the card name unset and
        /// Nazwa "  Badanie ", it returns "Badanie".
        /// </summary>
        public string NazwaKarta
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_nazwaKarta))
                {
                    return this.Nazwa?.Trim();
                }
                return _nazwaKarta?.Trim();
            }
            set { _nazwaKarta = value; }
        }

        public string Tresc { get; set; }
        public string TrescKarta { get; set; }

        public string NrStatystycznyChoroby { get; set; }
        public string CzyPierwszeZachorowanie { get; set; }
        public string NiezdolnoscDoPracyOdDo { get; set; }
        public decimal Kwota { get; set; }

        public int Lp { get; set; }
        
        public bool WydrukDlaPacjenta { get; set; }


        // dodatkowe pole, używane w karcie pacjenta
        public string PacjentAsString { get; set; }

        public override string ToString()
        {
            // Fields that are null are joined as empty text, so their separating spaces remain.
            return Nazwa + " " + Tresc + " " + NrStatystycznyChoroby + " " + CzyPierwszeZachorowanie + " " + NiezdolnoscDoPracyOdDo;
        }

        public object MainObject { get; set; }

    }


}
