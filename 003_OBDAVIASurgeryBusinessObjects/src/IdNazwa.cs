using System.Collections.Generic;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class IdNazwa
    {
        public IdNazwa(int id, string nazwa)
        {
            Id = id;
            Nazwa = nazwa;
        }

        public int Id { get; set; }

        public string Nazwa { get; set; }

        /// <summary>
        /// The ids are fixed values for document kinds and must not be renumbered.
        /// </summary>
        public static List<IdNazwa> ListaRodzajowDokumentu()
        {
            return new List<IdNazwa>()
            {
                new IdNazwa(1, "Orzeczenie"),
                new IdNazwa(2, "Opinia"),
                new IdNazwa(3, "Plik")
            };
        }

        /// <summary>
        /// The ids follow the interview types and must stay in step with them. Inne deliberately
        /// uses 99, leaving room for further types after 7.
        /// </summary>
        public static List<IdNazwa> ListaTypowWywiadu()
        {
            return new List<IdNazwa>()
            {
                new IdNazwa(0, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.None)),
                new IdNazwa(1, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.PrzebyteChoroby)),
                new IdNazwa(2, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ChorobyPrzewlekle)),
                new IdNazwa(3, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Hospitalizacje)),
                new IdNazwa(4, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ZabiegiOperacyjne)),
                new IdNazwa(5, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.SzczepieniaIPodaneSurowice)),
                new IdNazwa(6, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Uczulenia)),
                new IdNazwa(7, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ObciazeniaDziedziczne)),
                new IdNazwa(99, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Inne)),
            };
        }
    }
}
