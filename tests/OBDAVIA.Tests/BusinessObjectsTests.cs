/*
 * Runs the data layer straight against SQLite files. Some tests use the one database that
 * TestDataFolder.Shared prepares. Others build a fresh file with NewDatabase, run code against it
 * through With, and read or change the file directly with Scalar and Execute. ClosingDialogs runs
 * a call while counting the message windows it raises, so a refusal shown to the user can be
 * asserted as a number. The period tests need no database and work from a fixed clock value. The
 * Collection attribute keeps these tests from running in parallel with others in that xUnit
 * collection, which matters because User.CurrentUser and Parameter.Instance are static state every
 * test reads.
 */
using System;
using System.IO;
using System.Linq;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using OBDAVIA.Surgery.Common;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// The data layer (003) against real SQLite files in temp folders: the database from scratch to
    /// version 37, login, demo limits, settings, and the mapping faults mended.
    /// </summary>
    [Collection("Database")]
    public class BusinessObjectsTests
    {
        /// <summary>
        /// Joins every stored CREATE statement, ordered by name, so two reads of an unchanged
        /// database give the identical string. Comparing the string before and after a second
        /// upgrade run shows that the run altered no table, index or trigger.
        /// </summary>
        private const string Schema = "select group_concat(sql, ';') from (select sql from sqlite_master where sql is not null order by name)";

        /// <summary>
        /// Reads the schema version that the upgrade keeps in the parameters table. Convert accepts
        /// whatever numeric type Scalar hands back for the column.
        /// </summary>
        private static long version(string db)
        {
            return Convert.ToInt64(TestDataFolder.Scalar(db, "select wersja from parameters"));
        }

        [Fact]
        public void New_install_creates_the_database_at_version_37_and_a_second_start_leaves_it()
        {
            // Reading Shared builds the database on first use, so afterwards the database file and
            // the documents folder must exist and the version must be 37.
            var db = TestDataFolder.Shared;

            Assert.True(File.Exists(ProgramConfig.DbFileName));
            Assert.True(Directory.Exists(ProgramConfig.Folder_dokumentow));
            Assert.Equal(37, version(db));
            var schema = TestDataFolder.Scalar(db, Schema);

            // Running the upgrade on a database already at 37 must report success and leave both
            // the version and the schema string unchanged.
            Assert.True(SurgeryDataModel.AktualizacjaStrukturySQLite());
            Assert.Equal(37, version(db));
            Assert.Equal(schema, TestDataFolder.Scalar(db, Schema));
        }

        [Fact]
        public void A_failing_step_rolls_back_its_block_and_a_later_start_upgrades_the_older_database()
        {
            var db = TestDataFolder.NewDatabase();
            // Step 26 creates data_sets; a table of that name already there makes it fail.
            TestDataFolder.Execute(db, "create table data_sets (id integer)");
            int shown;

            // The single window expected here is the one shown when the upgrade stops at the
            // failing step, and the call must return false.
            bool first = TestDataFolder.ClosingDialogs(() => TestDataFolder.With(db, SurgeryDataModel.AktualizacjaStrukturySQLite), out shown);

            Assert.False(first);
            Assert.Equal(1, shown);
            // Version 25 means everything up to 25 stayed committed while the whole block holding
            // step 26 was undone. Neither data_set_values nor the refferals column
            // pacjent_wiekasstring, which that block adds, may exist.
            Assert.Equal(25, version(db));
            Assert.Equal(0L, TestDataFolder.Scalar(db, "select count(*) from sqlite_master where name = 'data_set_values'"));
            Assert.Equal(0L, TestDataFolder.Scalar(db, "select count(*) from pragma_table_info('refferals') where name = 'pacjent_wiekasstring'"));

            // Once the blocking table is gone, the next run resumes from 25 and must reach 37,
            // creating the tables it skipped before.
            TestDataFolder.Execute(db, "drop table data_sets");
            Assert.True(TestDataFolder.With(db, SurgeryDataModel.AktualizacjaStrukturySQLite));
            Assert.Equal(37, version(db));
            Assert.Equal(1L, TestDataFolder.Scalar(db, "select count(*) from sqlite_master where name = 'data_set_values'"));
        }

        [Fact]
        public void Login_checks_the_password()
        {
            _ = TestDataFolder.Shared;

            // On a new database Admin logs in with an empty password, and any other password for
            // it is refused.
            Assert.True(UserHelper.SetUser("Admin", ""));
            Assert.Equal("Admin", User.CurrentUser.Login);
            Assert.NotNull(User.CurrentDoctor);
            Assert.NotEmpty(User.CurrentUser.Prawa);
            Assert.False(UserHelper.SetUser("Admin", "haslo"));

            // A Guid in the login keeps repeated runs on the shared database from colliding with
            // an existing user.
            var user = new User("lekarz" + Guid.NewGuid().ToString("N"), null);
            user.SetHashPassword("Tajne1");
            user.Zapisz();
            Assert.True(UserHelper.SetUser(user.Login, "Tajne1"));
            Assert.Equal(user.Id, User.CurrentUser.Id);
            Assert.False(UserHelper.SetUser(user.Login, ""));
            // Tajne1 and tajne1 differ only in case, so this shows the password check is
            // case-sensitive.
            Assert.False(UserHelper.SetUser(user.Login, "tajne1"));
            // Leaves Admin logged in, since User.CurrentUser is static and later tests rely on it.
            Assert.True(UserHelper.SetUser("Admin", ""));
        }

        [Theory]
        [InlineData("visits", "data_godzina", "datetime('now')")]
        [InlineData("patients", "nazwisko", "'Kowalski'")]
        [InlineData("prescriptions", "Data, pacjent_id, pacjent_nazwa, nfz, uprawnienia, choroby_przewlekle, lekarz, lekarz_nwz", "datetime('now'), 1, 'P', '07', 'X', 'X', 'L', '1'")]
        [InlineData("leaves", "data", "datetime('now')")]
        [InlineData("refferals", "pacjent_id, pacjent_nazwa, Lekarz", "1, 'P', 'L'")]
        public void Demo_refuses_the_eleventh_record(string table, string columns, string values)
        {
            // A fresh database per case means only this case's inserts are counted against the
            // limit.
            var db = TestDataFolder.NewDatabase();
            Assert.True(TestDataFolder.With(db, SurgeryDataModel.AktualizacjaStrukturySQLite));
            // Maps the table name to its limit check and runs that check against this case's
            // database.
            Func<bool> check = () => TestDataFolder.With(db, () =>
            {
                switch (table)
                {
                    case "visits": return SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciWyzytWersjiDemo();
                    case "patients": return SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciPacjentowWersjiDemo();
                    case "prescriptions": return SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciReceptWersjiDemo();
                    case "leaves": return SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciZwolnienWersjiDemo();
                    default: return SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciSkierowanWersjiDemo();
                }
            });
            int shown;
            Assert.True(ProgramOwner.Instance.CzyDemo);

            // At ten rows the check must return false and show nothing. The eleventh row makes it
            // return true and show exactly one message.
            for (int i = 0; i < 10; i++)
            {
                // The table, columns and values come only from the InlineData above. For
                // prescriptions and refferals the listed columns are the ones the insert must
                // fill.
                TestDataFolder.Execute(db, $"insert into {table} ({columns}) values ({values})");
            }
            Assert.False(TestDataFolder.ClosingDialogs(check, out shown));
            Assert.Equal(0, shown);

            TestDataFolder.Execute(db, $"insert into {table} ({columns}) values ({values})");
            Assert.True(TestDataFolder.ClosingDialogs(check, out shown));
            Assert.Equal(1, shown);
        }

        [Fact]
        public void Settings_and_user_parameters_are_saved_and_read_back()
        {
            _ = TestDataFolder.Shared;
            Assert.True(UserHelper.SetUser("Admin", ""));

            Parameter.Instance.UzNazwa = "Gabinet testowy";
            Parameter.Instance.Karta_pacjenta_auto_bool = true;
            Parameter.Instance.ParametryDodatkowe.LicenceRead = true;
            // Zapisz writes the shared settings row, including the nested ParametryDodatkowe flag.
            // Reading it back through a new SurgeryDataModel shows the values reached the file and
            // are not only held in Parameter.Instance.
            Parameter.Instance.Zapisz();
            User.CurrentDoctor.ParametryUzytkownika.VisitDuration = 25;
            User.CurrentDoctor.Zapisz();

            using (var model = new SurgeryDataModel())
            {
                // Single also requires the parameters table to hold exactly one row.
                var parametry = model.Parameters.Single();
                Assert.Equal("Gabinet testowy", parametry.UzNazwa);
                Assert.True(parametry.Karta_pacjenta_auto_bool);
                Assert.True(parametry.ParametryDodatkowe.LicenceRead);
            }
            // GetUser reloads the doctor, so a VisitDuration of 25 here must have made the round
            // trip through ParametryUzytkownika.
            Assert.Equal(25, User.GetUser((int)User.CurrentDoctor.Id).ParametryUzytkownika.VisitDuration);
        }

        [Theory]
        [InlineData(OkresCzasu.TypOkresu.Aktualne, "2024-03-13", "2024-03-13")]
        [InlineData(OkresCzasu.TypOkresu.NadchodząceDzien, "2024-03-11", "2024-03-17")]
        [InlineData(OkresCzasu.TypOkresu.NadchodzącyTydzien, "2024-03-11", "2024-03-15")]
        [InlineData(OkresCzasu.TypOkresu.NadchodząceMiesiac, "2024-03-01", "2024-03-31")]
        [InlineData(OkresCzasu.TypOkresu.Ten_tydzien, "2024-03-11", "2024-03-13")]
        [InlineData(OkresCzasu.TypOkresu.PoprzedniTydzien, "2024-03-04", "2024-03-10")]
        [InlineData(OkresCzasu.TypOkresu.PoprzedniMiesiac, "2024-02-01", "2024-02-29")]
        [InlineData(OkresCzasu.TypOkresu.PoprzedniRok, "2023-01-01", "2023-12-31")]
        [InlineData(OkresCzasu.TypOkresu.Przyszle, "2024-03-14", "0001-01-01")]
        [InlineData(OkresCzasu.TypOkresu.Rozwiń, "0001-01-01", "0001-01-01")]
        public void Each_period_type_gives_its_dates(OkresCzasu.TypOkresu typ, string od, string doDaty)
        {
            // 13 March 2024 is a Wednesday.
            var okres = OkresCzasu.PodajOkres(typ, new DateTime(2024, 3, 13, 15, 30, 0));

            // Every expected date is at midnight, so the 15:30 in the input must be dropped.
            // Examples: PoprzedniMiesiac from 13 March 2024 gives 1 to 29 February, because 2024
            // is a leap year, and Ten_tydzien runs from Monday 11 March to the given day.
            // 0001-01-01 is DateTime.MinValue, which is expected for the end of Przyszle and for
            // both dates of Rozwiń.
            Assert.Equal(DateTime.Parse(od), okres.OdDaty);
            Assert.Equal(DateTime.Parse(doDaty), okres.DoDaty);
        }

        [Fact]
        public void A_changed_period_reports_its_old_dates()
        {
            // Aktualne starts at today, and the event must report that value as OldOdDaty.
            var okres = new OkresCzasu(OkresCzasu.TypOkresu.Aktualne);
            OkresCzasu.TimePeriodEventArgs zmiana = null;
            OkresCzasu.ChangedOkresCzasuEventHandler handler = (s, e) => zmiana = e;
            // OkresCzasuChanged is static, so the handler is removed in finally to stop it from
            // catching period changes made by other tests.
            OkresCzasu.OkresCzasuChanged += handler;
            try
            {
                okres.OdDaty = DateTime.Today.AddDays(-3);
            }
            finally
            {
                OkresCzasu.OkresCzasuChanged -= handler;
            }

            Assert.Equal(DateTime.Today, zmiana.OldOdDaty);
            Assert.Equal(DateTime.Today.AddDays(-3), zmiana.OkresCzasuAfterChange.OdDaty);
        }

        [Fact]
        public void A_verification_with_a_numeric_operation_id_and_no_patient_reads_back()
        {
            _ = TestDataFolder.Shared;
            // Ticks have 18 digits, so keeping the first 11 drops the last 7. That makes the value
            // change once a second (10^7 ticks), which gives each run its own PESEL for
            // GetEwusVerification to find.
            var pesel = DateTime.Now.Ticks.ToString().Substring(0, 11);
            new EwusVerification { PeselToVerify = pesel, Date = DateTime.Now, IdOperacji = "123456", VerificationCode = 1 }.Save();

            var read = EwusVerification.GetEwusVerification(pesel);

            Assert.Equal("123456", read.IdOperacji);
            // IdOperacji must come back as the same text "123456", and a verification saved
            // without a patient must read back with IdPacjenta null.
            Assert.Null(read.IdPacjenta);
        }

        [Fact]
        public void A_new_prescription_keeps_the_patients_entitlements()
        {
            _ = TestDataFolder.Shared;
            Assert.True(UserHelper.SetUser("Admin", ""));
            var pacjent = new Patient("Nowak", "Anna") { Uprawnienia = "IB", ChorobyPrzewlekle = "P" };

            var recepta = new Prescription(pacjent);
            // A patient with no Uprawnienia set gives a prescription whose Uprawnienia is X.
            var bezUprawnien = new Prescription(new Patient("Nowak", "Jan"));

            Assert.Equal("IB", recepta.Uprawnienia);
            Assert.Equal("P", recepta.ChorobyPrzewlekle);
            Assert.Equal("X", bezUprawnien.Uprawnienia);
        }
    }
}
