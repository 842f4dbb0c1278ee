/*
 * Maps rows of the dict_texts table: named texts grouped by a Visit_Detail.Typ stored as an int,
 * plus an optional PodRodzaj string. Static helpers each open and dispose their own
 * SurgeryDataModel, so returned entities are detached. The list helpers filter by type, and some
 * treat null and empty PodRodzaj alike. DodajNazwe and DodajMemoText insert only when no matching
 * row exists, and UsunNazwe deletes every match.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable once CheckNamespace
namespace OBDAVIA.Surgery.BusinessObjects
{
    [Table("dict_texts")]
    public class DictText
    {
        /// <summary>
        /// The parameterless constructor is left for Entity Framework to materialise rows;
        /// application code uses the public one.
        /// </summary>
        protected DictText() { }
        public DictText(Visit_Detail.Typ typ, string nazwa, string podTyp = null)
        {
            Rodzaj = typ;
            Nazwa = nazwa;
            PodRodzaj = podTyp;
            // Id stays 0 so the identity column assigns the key on SaveChanges.
            Id = 0;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// RodzajValue is the persisted column; the queries below compare against it because Entity
        /// Framework cannot translate the NotMapped Rodzaj wrapper into SQL.
        /// </summary>
        [Column("Rodzaj")]
        public int RodzajValue { get; set; }   // int dla Typ z Visit_Detail
        [Column("memo_text")]
        public string MemoText { get; set; }
        /// <summary>
        /// Line breaks become spaces before truncation, so the 100-character limit counts the
        /// flattened text. A 250-character memo yields its first 100 flattened characters, a
        /// 40-character one is returned whole, and a null or empty memo falls back to Nazwa.
        /// </summary>
        [NotMapped]
        public string MemoTekstJakoNazwa
        {
            get
            {
                string value;

                if (!string.IsNullOrEmpty(MemoText))
                {
                    string szablon = MemoText.Replace("\r\n", " ");
                    int iloscZnakow = szablon.Length < 100 ? szablon.Length : 100;
                    value = szablon.Substring(0, iloscZnakow);
                }
                else
                {
                    value = Nazwa;
                }

                return value;
            }
        }
        [NotMapped]
        public Visit_Detail.Typ Rodzaj 
        {
            get => (Visit_Detail.Typ)RodzajValue;
            set => RodzajValue = (int)value;
        }
        [Column("pod_rodzaj")]
        public string PodRodzaj { get; set; }

        /// <summary>
        /// Filtering, sorting by Nazwa and projection all run in the database; rows with any
        /// non-empty PodRodzaj are excluded.
        /// </summary>
        public static List<string> ListaNazw(Visit_Detail.Typ typ)
        {
            using (var model = new SurgeryDataModel())
            {
                return model.DictTexts
                    .Where(n => n.RodzajValue == (int)typ && (n.PodRodzaj == null || n.PodRodzaj == ""))
                    .OrderBy(n => n.Nazwa)
                    .Select(n => n.Nazwa)
                    .ToList();
            }
        }
        /// <summary>
        /// zwraca tylko te, ktore nie maja podrodzaju (jest null)
        /// UWAGA podrodzaj NULL różni się od całkiem braku podrodzaju
        /// </summary>
        public static List<DictText> Lista(Visit_Detail.Typ typ, bool podRodzajIsNull = true)
        {
            // With the default true, rows whose PodRodzaj is null or an empty string both match;
            // false returns every row of the type whatever its PodRodzaj.
            using (var model = new SurgeryDataModel())
            {
                if (podRodzajIsNull)
                {
                    return model.DictTexts.Where(w => w.RodzajValue == (int)typ && (w.PodRodzaj == null || w.PodRodzaj == "")).ToList();
                }
                return model.DictTexts.Where(w => w.RodzajValue == (int)typ).ToList();
            }
        }
        /// <summary>
        /// Unlike Lista, null and empty are not folded together here; only rows whose PodRodzaj
        /// equals the argument are returned.
        /// </summary>
        public static List<DictText> ListaWgTypuPodrodzaju(Visit_Detail.Typ typ, string podRodzaj)
        {
            using (var model = new SurgeryDataModel())
            {
                return model.DictTexts.Where(w => w.RodzajValue == (int)typ && w.PodRodzaj == podRodzaj).ToList();
            }
        }
        public static DictText GetById(long id)
        {
            using (var model = new SurgeryDataModel())
            {
                return model.DictTexts.FirstOrDefault(w => w.Id == id);
            }
        }
        public static bool DodajNazwe(Visit_Detail.Typ typ, string nazwa, string podRodzaj = null)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(nazwa))
            {
                using (var model = new SurgeryDataModel())
                {
                    // A name exists when type and name match and either PodRodzaj matches or no
                    // podRodzaj was given. With (typ, "A", "S1") stored, DodajNazwe(typ, "A")
                    // returns false and inserts nothing, while DodajNazwe(typ, "A", "S2") adds a
                    // row.
                    bool istnieje = model.DictTexts.Where(w => w.RodzajValue == (int)typ
                                                               && w.Nazwa == nazwa
                                                               && (w.PodRodzaj == podRodzaj || string.IsNullOrEmpty(podRodzaj))).Any();
                    if (!istnieje)
                    {
                        var nowyTekst = new DictText(typ, nazwa, podRodzaj);
                        model.DictTexts.Add(nowyTekst);
                        model.Entry(nowyTekst).State = System.Data.Entity.EntityState.Added;
                        model.SaveChanges();
                        result = true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// szukanie wg zawartości, a nie nazwy
        /// </summary>
        public static bool DodajMemoText(Visit_Detail.Typ typ, string memoText, string podRodzaj = null)
        {
            bool result = false;

            using (var model = new SurgeryDataModel())
            {
                // Duplicates are found by MemoText content, not by name, with the same PodRodzaj
                // rule as DodajNazwe.
                bool istnieje = model.DictTexts.Where(w => w.RodzajValue == (int)typ
                                                           && w.MemoText == memoText
                                                           && (w.PodRodzaj == podRodzaj || string.IsNullOrEmpty(podRodzaj))).Any();
                if (!istnieje)
                {
                    // Nazwa keeps the first 100 characters of the raw memo, line breaks included,
                    // while MemoText keeps all of it; a 150-character memo gives a 100-character
                    // Nazwa.
                    var nazwa = memoText.Length < 100 ? memoText : memoText.Substring(0, 100);
                    var nowyTekst = new DictText(typ, nazwa, podRodzaj) { MemoText = memoText };
                    model.DictTexts.Add(nowyTekst);
                    model.Entry(nowyTekst).State = System.Data.Entity.EntityState.Added;
                    model.SaveChanges();
                    result = true;
                }
            }
            return result;
        }
        public static bool UsunNazwe(Visit_Detail.Typ typ, string nazwa, string podRodzaj = null)
        {
            bool result = false;

            using (var model = new SurgeryDataModel())
            {
                // With podRodzaj null or empty this matches the name under every PodRodzaj of the
                // type, so all such rows are removed; false is returned when nothing matched.
                var usuwane = model.DictTexts.Where(w => w.RodzajValue == (int)typ
                                                         && w.Nazwa == nazwa
                                                         && (w.PodRodzaj == podRodzaj || string.IsNullOrEmpty(podRodzaj)));
                if (usuwane.Any())
                {
                    foreach (var ent in usuwane)
                    {
                        model.DictTexts.Remove(ent);
                    }
                    model.SaveChanges();
                    result = true;
                }
            }

            return result;
        }
    }
}
