/*
 * Kinds of medical record entries such as interview, examination, diagnosis, procedure and
 * recommendation. It provides a lazily filled list of the five base kinds for display, and text
 * lookup by enum. It also maps a visit detail type, plus an optional interview subtype code, to
 * the kind's number as a string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public static class MemoKind
    {
        private static List<IdName> _memoKindList = new List<IdName>();
        public static List<IdName> MemoKindList
        {
            // The list is filled on first read. Only the five base kinds are listed, numbered 1 to
            // 5 in display order.
            get
            {
                var result = _memoKindList;
                if (result.Count == 0)
                {
                    int No = 0;
                    result.Add(new IdName() {Id = (int)MemoKindEnum.Wywiad, Name = "Wywiad", No = ++No});
                    result.Add(new IdName() {Id = (int)MemoKindEnum.Badanie, Name = "Badanie", No = ++No});
                    result.Add(new IdName() {Id = (int)MemoKindEnum.Rozpoznanie, Name = "Rozpoznanie", No = ++No});
                    result.Add(new IdName() {Id = (int)MemoKindEnum.Procedura, Name = "Procedura", No = ++No});
                    result.Add(new IdName() {Id = (int)MemoKindEnum.Zalecenie, Name = "Zalecenie", No = ++No});
                }
                return result;

            }
        }

        /// <summary>
        /// Returns an empty string for None and for the interview subkinds 11 to 18, because they
        /// are not in MemoKindList.
        /// </summary>
        public static string MemoKindAsText(MemoKindEnum memoKindEnum)
        {
            string result = string.Empty;
            var fm = MemoKindList.Find(i => i.Id == (int)memoKindEnum);
            if (fm != null)
            {
                result = fm.Name;
            }
            return result;
        }
        /// <summary>
        /// For example, Wywiad with "TYPW3" gives "13", and Wywiad with an unknown subtype gives
        /// "1". A type with no case in the switch gives "0".
        /// </summary>
        public static string VisitDetailType2MemoKindENum(Visit_Detail.Typ typ, string podTyp = "")
        {
            MemoKindEnum res = MemoKindEnum.None;
            switch (typ)
            {
                case Visit_Detail.Typ.Badanie:
                    res = MemoKindEnum.Badanie;
                    break;
                case Visit_Detail.Typ.Wywiad:
                    res = MemoKindEnum.Wywiad;
                    // Each subtype check overwrites the plain Wywiad result. At most one can
                    // match, because the codes differ.
                    if (podTyp == "TYPW99") res = MemoKindEnum.WywiadInne;
                    if (podTyp == "TYPW1") res = MemoKindEnum.WywiadPrzebyteChoroby;
                    if (podTyp == "TYPW2") res = MemoKindEnum.WywiadChorobyPrzewlekle;
                    if (podTyp == "TYPW3") res = MemoKindEnum.WywiadHospitalizacje;
                    if (podTyp == "TYPW4") res = MemoKindEnum.WywiadZabiegiOperacyjne;
                    if (podTyp == "TYPW5") res = MemoKindEnum.WywiadSzczepieniaIPodaneSurowice;
                    if (podTyp == "TYPW6") res = MemoKindEnum.WywiadUczulenia;
                    if (podTyp == "TYPW7") res = MemoKindEnum.WywiadObciazeniaDziedziczne;

                    break;
                case Visit_Detail.Typ.Rozpoznanie:
                    res = MemoKindEnum.Rozpoznanie;
                    break;
                case Visit_Detail.Typ.Zalecenie:
                    res = MemoKindEnum.Zalecenie;
                    break;
                case Visit_Detail.Typ.Usluga:
                    res = MemoKindEnum.Procedura;
                    break;
            }
            return ((int)res).ToString();
        }

        /// <summary>
        /// Numer informuje o rodzaju pozycji, użyte w kodzie dlatego MemoKindEnum
        /// </summary>
        public enum MemoKindEnum
        {
            /// <summary>
            /// Base kinds use 1 to 5, and interview subkinds use 11 to 18.
            /// </summary>
            None = 0, 
            Wywiad = 1, 
            Badanie = 2, 
            Rozpoznanie = 3, 
            Procedura = 4, 
            Zalecenie = 5,

            WywiadPrzebyteChoroby = 11,
            WywiadChorobyPrzewlekle = 12,
            WywiadHospitalizacje = 13,
            WywiadZabiegiOperacyjne = 14,
            WywiadSzczepieniaIPodaneSurowice = 15,
            WywiadUczulenia = 16,
            WywiadObciazeniaDziedziczne = 17,
            WywiadInne = 18,
        }
    }
}
