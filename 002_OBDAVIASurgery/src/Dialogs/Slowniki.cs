/*
 * Opens the program's dictionary windows, each wired to a fetch, a factory for new items, an edit
 * routine and grid columns. Every edit routine goes through edytuj, which fills an EdycjaForm with
 * bound fields. On OK it runs an optional pre-save step, validates the item and writes it with a
 * fresh SurgeryDataModel. The returned success flag tells SlownikForm whether to reload. Fetches
 * materialise their results inside the context's using block, so the listed and edited items
 * belong to no open context.
 */
using System;
using System.Collections;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Dialogs
{
    /// <summary>
    /// Słowniki programu: usługi (cennik), instytucje (płatnicy wizyt), gabinety i zestawy danych.
    /// Pozycji się nie usuwa: wycofana pozycja zostaje oznaczona jako nieaktywna.
    /// </summary>
    public static class Slowniki
    {
        public static void PokazCennik()
        {
            // New price items start with the code of the first VAT rate from StawkiVat. The dotted
            // column names read nested NettoBrutto properties.
            SlownikForm.Pokaz("Usługi (cennik)", () => Price.Wyszukaj.Wszystkie(),
                () => new Price(StawkaVat.StawkiVat()[0].Kod), o => edytujCene((Price)o),
                "Nazwa", "Nazwa", "NettoBrutto.Netto", "Netto", "NettoBrutto.Vat_id", "VAT", "NettoBrutto.Brutto", "Brutto", "Aktywna", "Aktywna");
        }

        public static void PokazInstytucje()
        {
            SlownikForm.Pokaz("Instytucje", instytucje, noweInstytucja, o => edytujInstytucje((Patient)o),
                "Nazwa", "Nazwa", "Nip", "NIP", "Miejscowosc", "Miejscowość", "Platnik", "Płatnik", "Aktywny", "Aktywna");
        }

        public static void PokazGabinety()
        {
            SlownikForm.Pokaz("Gabinety", gabinety, () => new Place(null), o => edytujGabinet((Place)o),
                "Nazwa", "Nazwa", "Adres", "Adres", "Aktywny", "Aktywny");
        }

        public static void PokazZestawyDanych()
        {
            SlownikForm.Pokaz("Zestawy danych", () => ClientDataSet.Wyszukaj.AllData(), () => new ClientDataSet { ActiveAsBool = true },
                o => edytujZestaw((ClientDataSet)o),
                "Code", "Kod", "Name", "Nazwa", "Kinds", "Rodzaje", "Version", "Wersja", "ActiveAsBool", "Aktywny");
        }

        /// <summary>
        /// Instytucje to klienci rodzaju kontrahent (np. płatnicy wizyt).
        /// </summary>
        private static IList instytucje()
        {
            string kontrahent = Consts.RodzajeKlientow.Kontrahent;
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                // Only clients of the counterparty kind are listed. ToList runs the query before
                // the context is disposed, because a deferred query could not be enumerated after
                // the using block ends.
                return model.Patients.Where(p => p.Rodzaj == kontrahent).OrderBy(p => p.Nazwa).ToList();
            }
        }

        private static object noweInstytucja()
        {
            // New institutions are created already as counterparties and payers, so after saving
            // they appear in this list.
            return new Patient(null, null) { Rodzaj = Consts.RodzajeKlientow.Kontrahent, Platnik = Consts.TakNie.Tak };
        }

        private static IList gabinety()
        {
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                return model.Places.OrderBy(p => p.Nazwa).ToList();
            }
        }

        private static bool edytujCene(Price cena)
        {
            return edytuj("Usługa", cena, () =>
            {
                // VAT i brutto są wyliczane z netto i stawki.
                cena.NettoBrutto.ObliczVat();
                // This runs on OK before validation, so the derived amounts are checked and saved
                // together with the netto and rate the user entered.
                cena.NettoBrutto.ObliczBruttoZNetto();
            }, form =>
            {
                form.DodajTekst("Nazwa", cena, "Nazwa");
                form.DodajTekst("PKWiU", cena, "Pkwiu");
                form.DodajLiczbe("Cena netto", cena.NettoBrutto, "Netto");
                // The VAT rate code is both shown and stored, so Vat_id receives the Kod value.
                form.DodajWybor("Stawka VAT", cena.NettoBrutto, "Vat_id", StawkaVat.StawkiVat(), "Kod", "Kod");
                form.DodajTekst("Jednostka miary", cena.NettoBrutto, "Jednostka_miary");
                // The current GabinetId, or 0 when none is set, is passed to FindAktywne. The Id
                // of the chosen row is written to GabinetId.
                form.DodajWybor("Gabinet", cena, "GabinetId", Place.FindAktywne(cena.GabinetId ?? 0), "Nazwa", "Id");
                form.DodajTekst("Kod ICD-9", cena, "Icd9");
                form.DodajZnacznik("Aktywna", cena, "Aktywna", Consts.TakNie.Tak, Consts.TakNie.Nie);
                form.DodajZnacznik("Domyślna", cena, "Domyslna", Consts.TakNie.Tak, Consts.TakNie.Nie);
                form.DodajZnacznik("Wizyta domowa", cena, "Domowa", Consts.TakNie.Tak, Consts.TakNie.Nie);
            });
        }

        private static bool edytujInstytucje(Patient instytucja)
        {
            return edytuj("Instytucja", instytucja, null, form =>
            {
                form.DodajTekst("Nazwa", instytucja, "Nazwa");
                form.DodajTekst("NIP", instytucja, "Nip");
                form.DodajTekst("Ulica", instytucja, "Ulica");
                form.DodajTekst("Nr domu", instytucja, "NrDomu");
                form.DodajTekst("Nr lokalu", instytucja, "NrLokalu");
                form.DodajTekst("Kod pocztowy", instytucja, "KodPocztowy");
                form.DodajTekst("Miejscowość", instytucja, "Miejscowosc");
                form.DodajTekst("Telefon", instytucja, "Telefon");
                form.DodajTekst("E-mail", instytucja, "Email");
                form.DodajZnacznik("Płatnik", instytucja, "Platnik", Consts.TakNie.Tak, Consts.TakNie.Nie);
                form.DodajZnacznik("Aktywna", instytucja, "Aktywny", Consts.TakNie.Tak, Consts.TakNie.Nie);
            });
        }

        private static bool edytujGabinet(Place gabinet)
        {
            return edytuj("Gabinet", gabinet, null, form =>
            {
                form.DodajTekst("Nazwa", gabinet, "Nazwa");
                form.DodajTekst("Adres", gabinet, "Adres");
                form.DodajZnacznik("Aktywny", gabinet, "Aktywny", Consts.TakNie.Tak, Consts.TakNie.Nie);
            });
        }

        private static bool edytujZestaw(ClientDataSet zestaw)
        {
            return edytuj("Zestaw danych", zestaw, null, form =>
            {
                form.DodajTekst("Kod", zestaw, "Code");
                form.DodajTekst("Nazwa", zestaw, "Name");
                form.DodajTekst("Rodzaje (po przecinku)", zestaw, "Kinds");
                form.DodajTekst("Wersja", zestaw, "Version");
                // These flags are bound to bool properties, so they use true and false instead of
                // the Tak/Nie codes used elsewhere.
                form.DodajZnacznik("Domyślny", zestaw, "DefaultDataSetAsBool", true, false);
                form.DodajZnacznik("Aktywny", zestaw, "ActiveAsBool", true, false);
            });
        }

        /// <summary>
        /// Okno edycji pozycji; OK sprawdza pozycję (atrybuty walidacji) i zapisuje ją w bazie.
        /// </summary>
        private static bool edytuj(string tytul, MainObject pozycja, Action przedZapisem, Action<EdycjaForm> pola)
        {
            // The save callback runs only when the user presses OK: first the optional pre-save
            // step, then validation and the database write.
            using (EdycjaForm form = new EdycjaForm(tytul, () =>
            {
                przedZapisem?.Invoke();
                return zapisz(pozycja);
            }))
            {
                // Fields must be added before ShowDialog. The result is true only when the save
                // succeeded, because EdycjaForm sets OK only then.
                pola(form);
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static bool zapisz(MainObject pozycja)
        {
            ObjectValidation walidacja = pozycja.IsValid();
            if (!walidacja.IsValid)
            {
                // On invalid input the errors are shown, and returning false keeps the edit window
                // open.
                walidacja.ShowErrors();
                return false;
            }
            using (SurgeryDataModel model = new SurgeryDataModel())
            {
                // A positive Id marks a stored row: the object is attached to the new context and
                // flagged Modified, so all its columns are written. Otherwise it is added and
                // inserted.
                if (pozycja.Id > 0)
                {
                    model.Set(pozycja.GetType()).Attach(pozycja);
                    model.Entry(pozycja).State = EntityState.Modified;
                }
                else
                {
                    model.Set(pozycja.GetType()).Add(pozycja);
                }
                model.SaveChanges();
            }
            return true;
        }
    }
}
