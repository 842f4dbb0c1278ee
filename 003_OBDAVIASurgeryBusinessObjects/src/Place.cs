/*
 * Maps a consulting room row with its name, address, active flag and JSON parameters. canDelete
 * refuses deletion while visits or prices refer to the room. The static queries each open their
 * own SurgeryDataModel to list the active rooms or count them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Gabinet (miejsce przyjęć), do którego przypisuje się wizyty i ceny usług.
    /// </summary>
    [Table("places")]
    public class Place : MainObject
    {
        /// <summary>
        /// Parameterless constructor for Entity Framework materialization; it sets no defaults.
        /// </summary>
        protected Place()
        {
        }

        /// <summary>
        /// A new room always starts active.
        /// </summary>
        public Place(string nazwa)
        {
            Nazwa = nazwa;
            Aktywny = Consts.TakNie.Tak;
        }

        [Column("nazwa")]
        public string Nazwa { get; set; }

        [Column("adres")]
        public string Adres { get; set; }

        [Column("aktywny")]
        public string Aktywny { get; set; }

        [Column("parametry_json")]
        public string ParametryJson { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // The header is written first, and each failing check adds one reason line beneath it.
            errorsList.AppendLine(string.Format("Nie można usunąć gabinetu '{0}' ponieważ:", Nazwa));
            bool result = true;
            // Both checks always run, so the user sees every reason at once.
            if (detailsExists(model, "visits", "place_id"))
            {
                errorsList.AppendLine("Znaleziono wizyty przypisane do gabinetu");
                result = false;
            }
            if (detailsExists(model, "prices", "place_id"))
            {
                errorsList.AppendLine("Znaleziono usługi przypisane do gabinetu");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Aktywne gabinety wg nazwy oraz gabinet o id 'idBiezacego' (np. wizyty), nawet
        /// nieaktywny.
        /// </summary>
        public static List<Place> FindAktywne(long idBiezacego)
        {
            using (var model = new SurgeryDataModel())
            {
                // The room with id idBiezacego is included even when inactive, so a record that
                // already points to it can still show it. Only rooms marked Nie count as inactive.
                return model.Places.Where(p => p.Aktywny != Consts.TakNie.Nie || p.Id == idBiezacego).OrderBy(p => p.Nazwa).ToList();
            }
        }

        /// <summary> Liczba aktywnych gabinetów. </summary>
        public static int GetLiczbaGabinetow()
        {
            using (var model = new SurgeryDataModel())
            {
                // Counts every room not marked Nie.
                return model.Places.Count(p => p.Aktywny != Consts.TakNie.Nie);
            }
        }
    }
}
