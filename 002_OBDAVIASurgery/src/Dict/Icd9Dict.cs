using OBDAVIA.Surgery.BusinessObjects;
using System.Data.Entity;
using System.Linq;

namespace OBDAVIA.Surgery.Dict
{
    /// <summary>
    /// Słownik ICD-9: wybór kodu procedury (lub kilku, gdy wieleKodow) z tabeli icd9s.
    /// </summary>
    public class Icd9Dict : IcdDict<Icd9>
    {
        public Icd9Dict(bool wieleKodow)
            : base(wieleKodow, "Słownik ICD-9", model => model.Icd9s.AsNoTracking().OrderBy(i => i.KodSort).ToList())
        {
        }
    }
}
