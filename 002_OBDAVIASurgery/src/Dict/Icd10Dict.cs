using OBDAVIA.Surgery.BusinessObjects;
using System.Data.Entity;
using System.Linq;

namespace OBDAVIA.Surgery.Dict
{
    /// <summary>
    /// Słownik ICD-10: wybór kodu rozpoznania (lub kilku, gdy wieleKodow) z tabeli icd10s.
    /// </summary>
    public class Icd10Dict : IcdDict<Icd10>
    {
        public Icd10Dict(bool wieleKodow)
            : base(wieleKodow, "Słownik ICD-10", model => model.Icd10s.AsNoTracking().OrderBy(i => i.Kod).ToList())
        {
        }
    }
}
