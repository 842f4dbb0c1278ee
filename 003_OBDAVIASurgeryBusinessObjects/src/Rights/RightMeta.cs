/*
 * Describes each right by its display name and by whether edit, insert and delete exist for that
 * part of the program. The descriptions come from a fixed static table keyed by RightsEnum and
 * built once. Get looks a right up and falls back to the None entry when it is missing.
 */
using System.Collections.Generic;

namespace OBDAVIA.Surgery.BusinessObjects.Rights
{
    /// <summary>
    /// Opis uprawnienia: nazwa i operacje (edycja, dodawanie, usuwanie), które w danej części
    /// programu w ogóle występują.
    /// </summary>
    public class RightMeta
    {
        /// <summary>
        /// The constructor is private, so the only instances are the entries of _lista.
        /// </summary>
        private RightMeta(string name, bool canEdit, bool canInsert, bool canDelete)
        {
            Name = name;
            CanEdit = canEdit;
            CanInsert = canInsert;
            CanDelete = canDelete;
        }

        /// <summary>
        /// Set once in the constructor; the private setters leave the entries unchanged afterwards.
        /// </summary>
        public string Name { get; private set; }

        public bool CanEdit { get; private set; }

        public bool CanInsert { get; private set; }

        public bool CanDelete { get; private set; }

        /// <summary>
        /// Built once when the type is initialized. A duplicate key would make the initializer
        /// throw, and the type would then fail to initialize. Entries with all flags false, such as
        /// reports or backup, describe functions that have no edit, insert or delete operations.
        /// </summary>
        private static readonly Dictionary<RightsEnum, RightMeta> _lista = new Dictionary<RightsEnum, RightMeta>
        {
            { RightsEnum.None, new RightMeta("Brak uprawnień", false, false, false) },
            { RightsEnum.Wizyta, new RightMeta("Wizyta", true, true, true) },
            { RightsEnum.WizytaTermin, new RightMeta("Wizyta - termin", true, false, false) },
            { RightsEnum.WizytaWywiad, new RightMeta("Wizyta - wywiad lekarski", true, true, true) },
            { RightsEnum.WizytaBadanie, new RightMeta("Wizyta - badania", true, true, true) },
            { RightsEnum.WizytaRozpoznanie, new RightMeta("Wizyta - rozpoznanie", true, true, true) },
            { RightsEnum.WizytaProcedura, new RightMeta("Wizyta - procedury", true, true, true) },
            { RightsEnum.WizytaZalecenie, new RightMeta("Wizyta - zalecenia", true, true, true) },
            { RightsEnum.WizytaKwoty, new RightMeta("Wizyta - kwoty", true, false, false) },
            { RightsEnum.Pacjent, new RightMeta("Pacjenci", true, true, true) },
            { RightsEnum.PacjentKarta, new RightMeta("Karta pacjenta", true, false, false) },
            { RightsEnum.Skierowanie, new RightMeta("Skierowania", true, true, true) },
            { RightsEnum.Recepta, new RightMeta("Recepty", true, true, true) },
            { RightsEnum.Zwolnienie, new RightMeta("Zwolnienia lekarskie", true, true, true) },
            { RightsEnum.Dokument, new RightMeta("Dokumenty pozostałe", true, true, true) },
            { RightsEnum.Faktura, new RightMeta("Faktury", true, true, true) },
            { RightsEnum.Ewus, new RightMeta("eWUŚ", false, false, false) },
            { RightsEnum.SlownikGabinety, new RightMeta("Słownik gabinetów", true, true, true) },
            { RightsEnum.SlownikUslugi, new RightMeta("Słownik usług", true, true, true) },
            { RightsEnum.SlownikUzytkownicy, new RightMeta("Użytkownicy", true, true, true) },
            { RightsEnum.ParametryProgramu, new RightMeta("Parametry programu", true, false, false) },
            { RightsEnum.KopiaZapasowa, new RightMeta("Kopia zapasowa", false, false, false) },
            { RightsEnum.KopiaZapasowaImport, new RightMeta("Import danych z kopii zapasowej", false, false, false) },
            { RightsEnum.AktualizacjaProgramu, new RightMeta("Aktualizacja programu", false, false, false) },
            { RightsEnum.RaportWypisaneLekarstwa, new RightMeta("Raport wypisanych lekarstw", false, false, false) },
            { RightsEnum.RaportFaktury, new RightMeta("Raport faktur", false, false, false) },
            { RightsEnum.RaportProcedury, new RightMeta("Raport procedur", false, false, false) },
            { RightsEnum.RaportEwus, new RightMeta("Raport eWUŚ", false, false, false) },
        };

        public static RightMeta Get(RightsEnum rightEnum)
        {
            RightMeta result;
            // A RightsEnum value with no entry returns the None description, with every flag
            // false, instead of throwing.
            return _lista.TryGetValue(rightEnum, out result) ? result : _lista[RightsEnum.None];
        }
    }
}
