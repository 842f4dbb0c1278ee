/*
 * Drives the main window's dictionaries through MainMenu.Click the way a user would. Each
 * Func<Form, bool> step is offered the forms that open and takes one by returning true; on<T>
 * fills the form's fields and presses a button. Steps are listed in the order the dialogs are
 * expected to appear. A final step that only focuses a row confirms that the list is shown again
 * with the new record. The collection Click returns is expected to be empty on success and to hold
 * one entry when the passwords differ. After the window closes, each test reads the data back
 * through the business objects, using random names from nowy so that runs against the shared
 * database do not collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Rights;
using OBDAVIA.Surgery.Dialogs;
using OBDAVIA.Surgery.Forms;
using OBDAVIA.Surgery.WPF.Model;
using Action = System.Action;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// Users and rights, and the dictionaries (services, institutions, offices, data sets), reached
    /// through the main window's menu: each opens a list (SlownikForm) whose New/Edit open an edit form.
    /// </summary>
    [Collection("Database")]
    public class UsersDictionariesTests
    {
        /// <summary>
        /// Finds a control by Name, or by Text when its Name is empty. The first match in
        /// StartTests.All's order wins, and no match throws.
        /// </summary>
        private static T field<T>(Control form, string name) where T : Control
        {
            return StartTests.All(form).OfType<T>().First(c => c.Name == name || (c.Name == "" && c.Text == name));
        }

        /// <summary> A step for the dialog of type T: fills it and presses the button. </summary>
        private static Func<Form, bool> on<T>(Action<Form> fill, string button) where T : Form
        {
            return form =>
            {
                // Returning false leaves the form to the other steps.
                if (!(form is T)) return false;
                fill(form);
                MainMenu.Press(form, button);
                return true;
            };
        }

        /// <summary> Focuses the list's row that matches; false when there is none. </summary>
        private static bool focus(Form list, Func<object, bool> row)
        {
            // Uses the first grid on the form. The handle is the index of the first row the
            // predicate accepts, or -1 when none does, in which case the method returns false.
            var view = (GridView)StartTests.All(list).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
            int handle = Enumerable.Range(0, view.RowCount).Where(i => row(view.GetRow(i))).DefaultIfEmpty(-1).First();
            view.FocusedRowHandle = handle;
            return handle >= 0;
        }

        /// <summary>
        /// A "t" followed by the first 8 hex digits of a new GUID.
        /// </summary>
        private static string nowy() => "t" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void Users_list_adds_a_user_with_a_role_and_a_hashed_password()
        {
            string login = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // Opens the list and presses the new-record button, fills the edit form and
                // confirms it, then expects the list back with the new login among its rows.
                var messages = MainMenu.Click(menu, "Użytkownicy",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f =>
                    {
                        field<TextEdit>(f, "Login").Text = login;
                        field<TextEdit>(f, "Nazwisko").Text = "Nowak";
                        // The role lookup takes the role code as its value, and the same code is
                        // read back below.
                        field<LookUpEdit>(f, "Rola").EditValue = "R";
                        field<TextEdit>(f, "Nowe hasło").Text = "tajne";
                        field<TextEdit>(f, "Powtórz hasło").Text = "tajne";
                    }, "simpleButtonOK"),
                    f => f is SlownikForm && focus(f, o => ((User)o).Login == login));
                Assert.Empty(messages);
            }
            // Logging in with the plain password works, while the stored Pass differs from it.
            var user = User.GetUser(login, "tajne");
            Assert.NotNull(user);
            Assert.Equal("Nowak", user.Nazwisko);
            Assert.Equal("R", user.Rola);
            Assert.NotEqual("tajne", user.Pass);
        }

        [Fact]
        public void A_registrar_whose_rights_are_customised_becomes_individual_without_deleting_visits()
        {
            string login = nowy();
            // The registrar is saved directly with role R, so the test starts from that role
            // without going through the UI.
            var user = new User(login, null) { Rola = "R" };
            user.Zapisz();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // Edits the user, opens the rights from the edit form, customises them, clears
                // delete on the visit right, and confirms both forms.
                var messages = MainMenu.Click(menu, "Użytkownicy",
                    on<SlownikForm>(f => Assert.True(focus(f, o => ((User)o).Login == login)), "simpleButtonEdytuj"),
                    on<EdycjaForm>(f => { }, "Uprawnienia..."),
                    on<UserRightsForm>(f =>
                    {
                        // Customising comes before changing a right; once the window closes, the
                        // user is expected to have role I.
                        field<SimpleButton>(f, "dostosujSimpleButton").PerformClick();
                        var view = (GridView)field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").MainView;
                        // Focuses the visit right's row so that the checkbox below applies to it;
                        // First throws if the grid has no such row.
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((Right)view.GetRow(i)).RightEnum == RightsEnum.Wizyta);
                        field<CheckEdit>(f, "deleteCheckEdit").Checked = false;
                    }, "okSimpleButton"),
                    on<EdycjaForm>(f => { }, "simpleButtonOK"),
                    f => f is SlownikForm);
                Assert.Empty(messages);
            }
            // Logs in as the new user with an empty password, matching the null it was created
            // with, so CurrentUser carries the saved role and rights.
            Assert.True(OBDAVIA.Surgery.BusinessObjects.Helpers.UserHelper.SetUser(login, ""));
            Assert.Equal("I", User.CurrentUser.Rola);
            var wizyta = User.CurrentUser.Prawa.Single(r => r.RightEnum == RightsEnum.Wizyta);
            // Only delete was cleared, so view and edit stay allowed.
            Assert.True(wizyta.Visible && wizyta.Editable);
            Assert.False(wizyta.Deletable);
        }

        [Theory]
        [InlineData("A")]
        [InlineData("R")]
        public void Opening_the_rights_form_keeps_a_fixed_role(string rola)
        {
            var user = new User("x", null) { Rola = rola };
            using (new UserRightsForm(user))
            {
                Assert.Equal(rola, user.Rola);
            }
        }

        [Fact]
        public void A_user_is_not_saved_when_the_repeated_password_differs()
        {
            string login = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // No focus step follows: the differing passwords keep the form from saving, and
                // one entry is expected back.
                var messages = MainMenu.Click(menu, "Użytkownicy",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f =>
                    {
                        field<TextEdit>(f, "Login").Text = login;
                        field<TextEdit>(f, "Nowe hasło").Text = "jedno";
                        field<TextEdit>(f, "Powtórz hasło").Text = "drugie";
                    }, "simpleButtonOK"));
                Assert.Single(messages);
            }
            // No user exists under this login, so signing in with the first password finds
            // nothing.
            Assert.Null(User.GetUser(login, "jedno"));
        }

        [Fact]
        public void A_service_is_added_edited_and_deactivated_with_its_price_and_VAT()
        {
            string nazwa = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                // Two round trips: the first creates the service at 100 net, the second reopens it
                // to set 200 net and deactivate it.
                var messages = MainMenu.Click(menu, "Usługi (cennik)",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f =>
                    {
                        field<TextEdit>(f, "Nazwa").Text = nazwa;
                        field<SpinEdit>(f, "Netto").EditValue = 100m;
                        // The VAT lookup takes the rate code, which is stored as Vat_id.
                        field<LookUpEdit>(f, "Vat_id").EditValue = "23%";
                    }, "simpleButtonOK"),
                    on<SlownikForm>(f => Assert.True(focus(f, o => ((Price)o).Nazwa == nazwa)), "simpleButtonEdytuj"),
                    on<EdycjaForm>(f =>
                    {
                        field<SpinEdit>(f, "Netto").EditValue = 200m;
                        field<CheckEdit>(f, "Aktywna").Checked = false;
                    }, "simpleButtonOK"),
                    f => f is SlownikForm);
                Assert.Empty(messages);
            }
            var cena = Price.Wyszukaj.Wszystkie().Single(p => p.Nazwa == nazwa);
            // 200 net at 23% gives 46 VAT and 246 gross, so the amounts are recomputed from the
            // edited net.
            Assert.Equal(new[] { 200m, 46m, 246m }, new[] { cena.NettoBrutto.Netto, cena.NettoBrutto.Vat, cena.NettoBrutto.Brutto });
            Assert.Equal("23%", cena.NettoBrutto.Vat_id);
            // The deactivated service is still found by Wszystkie but is left out of Aktywne.
            Assert.DoesNotContain(Price.Wyszukaj.Aktywne(), p => p.Nazwa == nazwa);
        }

        [Fact]
        public void An_institution_added_in_its_dictionary_is_a_payer_the_visit_can_choose()
        {
            string nazwa = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var messages = MainMenu.Click(menu, "Instytucje",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f =>
                    {
                        field<TextEdit>(f, "Nazwa").Text = nazwa;
                        field<TextEdit>(f, "Nip").Text = "5260250274";
                    }, "simpleButtonOK"),
                    f => f is SlownikForm && focus(f, o => ((Patient)o).Nazwa == nazwa));
                Assert.Empty(messages);
            }
            var instytucja = Patient.Klienci().Single(p => p.Nazwa == nazwa);
            // The institution is stored among the clients with the Kontrahent kind.
            Assert.Equal(Consts.RodzajeKlientow.Kontrahent, instytucja.Rodzaj);
        }

        [Fact]
        public void An_office_added_and_then_deactivated_leaves_the_active_offices()
        {
            string nazwa = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var messages = MainMenu.Click(menu, "Gabinety",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f => field<TextEdit>(f, "Nazwa").Text = nazwa, "simpleButtonOK"),
                    on<SlownikForm>(f => Assert.True(focus(f, o => ((Place)o).Nazwa == nazwa)), "simpleButtonEdytuj"),
                    on<EdycjaForm>(f =>
                    {
                        // A new office starts out active.
                        Assert.True(field<CheckEdit>(f, "Aktywny").Checked);
                        field<CheckEdit>(f, "Aktywny").Checked = false;
                    }, "simpleButtonOK"),
                    f => f is SlownikForm);
                Assert.Empty(messages);
            }
            // Once deactivated, the office is no longer returned by FindAktywne(0).
            Assert.DoesNotContain(Place.FindAktywne(0), p => p.Nazwa == nazwa);
        }

        [Fact]
        public void A_data_set_added_in_its_dictionary_is_offered_for_its_kinds()
        {
            string kod = nowy();
            using (var menu = StartTests.OpenMainWindow(SelectedActionKind.OnlyLogin))
            {
                var messages = MainMenu.Click(menu, "Zestawy danych",
                    on<SlownikForm>(f => { }, "simpleButtonNowy"),
                    on<EdycjaForm>(f =>
                    {
                        field<TextEdit>(f, "Code").Text = kod;
                        field<TextEdit>(f, "Name").Text = "Zestaw " + kod;
                        // Kinds is a comma-separated list; the new code is listed among the kinds,
                        // so DataForMemoKind(kod) finds this data set.
                        field<TextEdit>(f, "Kinds").Text = "A," + kod;
                    }, "simpleButtonOK"),
                    f => f is SlownikForm && focus(f, o => ((ClientDataSet)o).Code == kod));
                Assert.Empty(messages);
            }
            Assert.Equal("Zestaw " + kod, ClientDataSet.Wyszukaj.DataForMemoKind(kod).Single().Name);
        }
    }
}
