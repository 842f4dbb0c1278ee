using System;
using System.Collections.Generic;
using System.Linq;

namespace OBDAVIA.Surgery.BusinessObjects.Rights
{
    /// <summary>
    /// Rola użytkownika ze stałą listą uprawnień (administrator, rejestracja).
    /// </summary>
    public class Role
    {
        private static Role _roleAdmin;
        private static Role _roleRegistrat;

        private Role(DefaultRole.RolesEnum rola, List<Right> rightList)
        {
            Rola = rola;
            RightList = rightList;
        }

        public DefaultRole.RolesEnum Rola { get; private set; }

        public List<Right> RightList { get; private set; }

        /// <summary>
        /// Administrator: wszystkie uprawnienia. Z nowaInstancja = true powstaje nowa lista, którą
        /// wywołujący może zmieniać; inaczej zwracana jest wspólna rola.
        /// </summary>
        public static Role RoleAdmin(bool nowaInstancja)
        {
            if (nowaInstancja || _roleAdmin == null)
            {
                var role = new Role(DefaultRole.RolesEnum.A, wszystkie().Select(r => new Right(r, true, true, true, true)).ToList());
                if (nowaInstancja)
                {
                    return role;
                }
                _roleAdmin = role;
            }
            return _roleAdmin;
        }

        /// <summary>
        /// Rejestracja: terminy wizyt, pacjenci, faktury, eWUŚ i słowniki gabinetów i usług; bez
        /// części medycznych wizyty, dokumentów lekarskich, użytkowników i ustawień programu.
        /// </summary>
        public static Role RoleRegistrat(bool nowaInstancja)
        {
            if (nowaInstancja || _roleRegistrat == null)
            {
                var dostepne = new[]
                {
                    RightsEnum.Wizyta, RightsEnum.WizytaTermin, RightsEnum.WizytaKwoty, RightsEnum.Pacjent,
                    RightsEnum.Faktura, RightsEnum.Ewus, RightsEnum.SlownikGabinety, RightsEnum.SlownikUslugi,
                    RightsEnum.RaportFaktury, RightsEnum.RaportEwus
                };
                var role = new Role(DefaultRole.RolesEnum.R, wszystkie().Select(r =>
                {
                    bool dostep = dostepne.Contains(r);
                    return new Right(r, dostep, dostep, dostep, dostep);
                }).ToList());
                if (nowaInstancja)
                {
                    return role;
                }
                _roleRegistrat = role;
            }
            return _roleRegistrat;
        }

        private static IEnumerable<RightsEnum> wszystkie()
        {
            return Enum.GetValues(typeof(RightsEnum)).Cast<RightsEnum>().Where(r => r != RightsEnum.None);
        }
    }
}
