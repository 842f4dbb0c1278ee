namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Rodzaje list 
    /// </summary>
    public enum BaseViewListKind
    {
        /// <summary>
        /// Brak przypisania
        /// </summary>
        None,

        /// <summary>
        /// Lista wizyt
        /// </summary>
        Wizyty,

        /// <summary>
        /// Lista badań
        /// </summary>
        Badania,

        /// <summary>
        /// Lista pacjentów
        /// </summary>
        Pacjenci,

        /// <summary>
        /// Lista faktur
        /// </summary>
        Faktury,

        /// <summary>
        /// Lista recept
        /// </summary>
        Recepty,

        /// <summary>
        /// Lista skierowań
        /// </summary>
        Skierowania,

        /// <summary>
        /// Lista zwolnień lekarskich
        /// </summary>
        Zwolnienia,

        /// <summary>
        /// Lista dokumentów
        /// </summary>
        Dokumenty,

        /// <summary>
        /// Lista terminarza
        /// </summary>
        Terminarz,
    }
}
