/*
 * Builds the user dictionary on top of SlownikForm and EdycjaForm. Pokaz hands SlownikForm a
 * loader, a factory for new records, the Edytuj callback and column definitions. Edytuj binds the
 * User fields to an EdycjaForm and gives it a save delegate. That delegate reads two password
 * editors created later in the same method, then runs zapisz. zapisz checks that the passwords
 * match and that the user is valid, hashes a non-empty password, then saves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Rights;
using OBDAVIA.Surgery.Dialogs;

namespace OBDAVIA.Surgery.Forms
{
    /// <summary>
    /// Słownik użytkowników: lista, nowy użytkownik i edycja danych, roli, hasła oraz uprawnień
    /// (UserRightsForm).
    /// </summary>
    public static class Uzytkownicy
    {
        /// <summary> Role użytkownika: kod zapisywany w User.Rola i jego nazwa. </summary>
        public static List<KodNazwa> Role()
        {
            // Each Kod is the enum member name (RolesEnum.A gives "A"), so User.Rola stores that
            // name; Edytuj's combo shows Nazwa and stores Kod.
            return new List<KodNazwa>
            {
                new KodNazwa(Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.A), "Administrator"),
                new KodNazwa(Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.R), "Rejestracja"),
                new KodNazwa(Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.I), "Uprawnienia indywidualne")
            };
        }

        public static void Pokaz()
        {
            // The strings after the edit callback come in pairs of property name then column
            // caption, e.g. "Tytul" shown as "Tytuł".
            SlownikForm.Pokaz("Użytkownicy", lista, nowy, o => Edytuj((User)o),
                "Login", "Login", "Tytul", "Tytuł", "Imie", "Imię", "Nazwisko", "Nazwisko", "Npwz", "NPWZ", "Rola", "Rola");
        }

        private static IList lista()
        {
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                // ToList runs the query while the model is still open, so the returned list does
                // not depend on the model disposed at the end of the using block.
                return model.Users.OrderBy(u => u.Login).ToList();
            }
        }

        private static object nowy()
        {
            // New users start with role R.
            return new User(null, null) { Rola = Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.R) };
        }

        /// <summary>
        /// Edycja użytkownika. Nowe hasło (podane dwa razy) jest zapisywane jako skrót
        /// (User.SetHashPassword); puste pole hasła zostawia dotychczasowe hasło.
        /// </summary>
        public static bool Edytuj(User user)
        {
            // The save lambda captures these variables. Both are assigned below before ShowDialog,
            // so they hold the password editors by the time saving runs.
            TextEdit haslo = null;
            TextEdit powtorzHaslo = null;
            using (EdycjaForm form = new EdycjaForm("Użytkownik", () => zapisz(user, haslo.Text, powtorzHaslo.Text)))
            {
                form.DodajTekst("Login", user, "Login");
                form.DodajTekst("Tytuł", user, "Tytul");
                form.DodajTekst("Imię", user, "Imie");
                form.DodajTekst("Nazwisko", user, "Nazwisko");
                form.DodajTekst("NPWZ", user, "Npwz");
                form.DodajTekst("PESEL", user, "Pesel");
                form.DodajTekst("E-mail", user, "Email");
                form.DodajWybor("Rola", user, "Rola", Role(), "Nazwa", "Kod");
                form.DodajPrzycisk("Uprawnienia...", (s, e) =>
                {
                    UserRightsForm.ShowDialogForm(user);
                    // Re-reads the bound fields after the rights dialog may have changed the user.
                    form.Odswiez();
                });
                haslo = form.DodajTekst("Nowe hasło");
                haslo.Properties.PasswordChar = '*';
                powtorzHaslo = form.DodajTekst("Powtórz hasło");
                powtorzHaslo.Properties.PasswordChar = '*';
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static bool zapisz(User user, string haslo, string powtorzHaslo)
        {
            // This check runs before validation; two empty boxes are equal and pass.
            if (haslo != powtorzHaslo)
            {
                MessageBox.Show("Powtórzone hasło różni się od nowego hasła.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ObjectValidation walidacja = user.IsValid();
            if (!walidacja.IsValid)
            {
                walidacja.ShowErrors();
                return false;
            }
            // An empty new password keeps the stored password, so edits without a password change
            // leave it untouched.
            if (!string.IsNullOrEmpty(haslo))
            {
                user.SetHashPassword(haslo);
            }
            user.Zapisz();
            return true;
        }
    }
}
