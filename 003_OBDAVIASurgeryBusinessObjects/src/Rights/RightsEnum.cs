namespace OBDAVIA.Surgery.BusinessObjects.Rights
{
    /// <summary>
    /// Identyifkatory uprawnień
    /// </summary>
    public enum RightsEnum
    {
        /// <summary>
        /// Brak uprawnien
        /// </summary>
        None,

        /// <summary>
        /// Menu wizyty
        /// </summary>
        Wizyta,

        /// <summary>
        /// Podmenu terminu wizyty
        /// </summary>
        WizytaTermin,

        /// <summary>
        /// Podmenu wywiadu lekarskiego
        /// </summary>
        WizytaWywiad,

        /// <summary>
        /// Podmenu badań lekarskich
        /// </summary>
        WizytaBadanie,

        /// <summary>
        /// Podmenu rozpoznania
        /// </summary>
        WizytaRozpoznanie,

        /// <summary>
        /// Podmenu procedury
        /// </summary>
        WizytaProcedura,

        /// <summary>
        /// Podmenu zalecenia
        /// </summary>
        WizytaZalecenie,

        /// <summary>
        /// Podmenu kwoty
        /// </summary>
        WizytaKwoty,

        /// <summary>
        /// Podmenu pacjenci
        /// </summary>
        Pacjent,

        /// <summary>
        /// Podmenu karty pacjenta
        /// </summary>
        PacjentKarta,

        /// <summary>
        /// Podmenu dokument skierowania
        /// </summary>
        Skierowanie,

        /// <summary>
        /// Podmenu dokument recepty
        /// </summary>
        Recepta,

        /// <summary>
        /// Podmenu dokument zwolnienia lekarskiego
        /// </summary>
        Zwolnienie,

        /// <summary>
        /// Podmenu dokument pozostałe
        /// </summary>
        Dokument,

        /// <summary>
        /// Podmenu Faktura
        /// </summary>
        Faktura,

        /// <summary>
        /// Podnemu EWUŚ
        /// </summary>
        Ewus,

        /// <summary>
        /// Podmenu słowniki gabinetu
        /// </summary>
        SlownikGabinety,

        /// <summary>
        /// Podmenu słowniki usługi
        /// </summary>
        SlownikUslugi,

        /// <summary>
        /// Podmenu użytkownicy
        /// </summary>
        SlownikUzytkownicy,

        /// <summary>
        /// Podmenu parametry programu
        /// </summary>
        ParametryProgramu,

        /// <summary>
        /// Podmenu kopia zapasowa
        /// </summary>
        KopiaZapasowa,

        /// <summary>
        /// Podmenu import danych w kopii zapasowej
        /// </summary>
        KopiaZapasowaImport,

        /// <summary>
        /// Podmenu aktualizacji 
        /// </summary>
        AktualizacjaProgramu,

        /// <summary>
        /// Podmenu raportu wypisanych lekarstw
        /// </summary>
        RaportWypisaneLekarstwa,

        /// <summary>
        /// Podmenu raportu faktur
        /// </summary>
        RaportFaktury,

        /// <summary>
        /// Podmenu raportu procedur
        /// </summary>
        RaportProcedury,

        /// <summary>
        /// Podmenu raportu EWUŚ
        /// </summary>
        RaportEwus
    }
}
