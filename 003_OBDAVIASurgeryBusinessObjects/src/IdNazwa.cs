/*
 * Pairs an integer id with a display name and provides two fixed lists of such pairs: document
 * kinds with ids 1 to 3, and interview types whose ids and names both come from Visit_Detail. Each
 * call builds a new list, so a caller may change its copy without affecting others.
 */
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

        public static List<IdNazwa> ListaRodzajowDokumentu()
        {
            // The ids are literal values, not taken from an enum, and callers receive them in the
            // order 1, 2, 3.
            return new List<IdNazwa>()
            {
                new IdNazwa(1, "Orzeczenie"),
                new IdNazwa(2, "Opinia"),
                new IdNazwa(3, "Plik")
            };
        }

        /// <summary>
        /// The ids are the interview types' numbers. Inne deliberately uses 99, leaving room for
        /// further types after 7.
        /// </summary>
        public static List<IdNazwa> ListaTypowWywiadu()
        {
            // Entries follow the order listed, starting with None; each id is the enum member's
            // integer value, and each name comes from PobierzNazweDlaTypuWywiadu for that same
            // member.
            return new List<IdNazwa>()
            {
                new IdNazwa((int)Visit_Detail.TypWywiadu.None, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.None)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.PrzebyteChoroby, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.PrzebyteChoroby)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.ChorobyPrzewlekle, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ChorobyPrzewlekle)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.Hospitalizacje, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Hospitalizacje)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.ZabiegiOperacyjne, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ZabiegiOperacyjne)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.SzczepieniaIPodaneSurowice, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.SzczepieniaIPodaneSurowice)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.Uczulenia, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Uczulenia)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.ObciazeniaDziedziczne, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.ObciazeniaDziedziczne)),
                new IdNazwa((int)Visit_Detail.TypWywiadu.Inne, Visit_Detail.PobierzNazweDlaTypuWywiadu(Visit_Detail.TypWywiadu.Inne)),
            };
        }
    }
}
