/*
 * Shows a password-change dialog built on EdycjaForm. If the current password checks out and the
 * two new entries match, it stores a hash of the new password. Pokaz creates three masked fields
 * and gives the form a callback that runs zmien on their texts; the dialog result tells the caller
 * whether the change went through.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Dialogs
{
    /// <summary>
    /// Zmiana hasła zalogowanego użytkownika: obecne hasło, nowe hasło podane dwa razy. Nowe hasło
    /// jest zapisywane jako skrót (User.SetHashPassword).
    /// </summary>
    public static class ZmianaHasla
    {
        public static bool Pokaz(User user)
        {
            // The editors start as null and are assigned only after the form exists. This works
            // because the lambda captures the variables themselves, not their values, so when it
            // runs it reads the fields added below.
            TextEdit obecne = null;
            TextEdit nowe = null;
            TextEdit powtorz = null;
            using (EdycjaForm form = new EdycjaForm("Zmiana hasła", () => zmien(user, obecne.Text, nowe.Text, powtorz.Text)))
            {
                obecne = form.DodajTekst("Obecne hasło");
                nowe = form.DodajTekst("Nowe hasło");
                powtorz = form.DodajTekst("Powtórz nowe hasło");
                obecne.Properties.PasswordChar = '*';
                nowe.Properties.PasswordChar = '*';
                powtorz.Properties.PasswordChar = '*';
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static bool zmien(User user, string obecne, string nowe, string powtorz)
        {
            // The user is looked up again by login and the typed current password. A null result
            // is treated as a wrong password, and nothing is changed.
            if (User.GetUser(user.Login, obecne) == null)
            {
                MessageBox.Show("Obecne hasło jest nieprawidłowe.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The comparison is exact, so a trailing space in only one field counts as a mismatch.
            if (nowe != powtorz)
            {
                MessageBox.Show("Powtórzone hasło różni się od nowego hasła.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The hash is set on the in-memory user and then persisted by Zapisz. Both earlier
            // false returns leave the user untouched.
            user.SetHashPassword(nowe);
            user.Zapisz();
            return true;
        }
    }
}
