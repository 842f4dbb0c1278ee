namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Rodzaje widoku
    /// </summary>
    public enum BaseViewKind
    {
        /// <summary>
        /// Brak przypisania
        /// </summary>
        None,

        /// <summary>
        /// Widok listy
        /// </summary>
        List,

        /// <summary>
        /// Widok szczegółów wizyty
        /// </summary>
        DetailWizyta,

        /// <summary>
        /// Widok z detalami dla faktury
        /// </summary>
        DetailFaktura,

        /// <summary>
        /// Widok ze szczegółami pacjenta
        /// </summary>
        DetailPacjent,

        /// <summary>
        /// Widok szczegółów skierowania
        /// </summary>
        DetailSkierowanie,

        /// <summary>
        /// Widok szczegółów recepty
        /// </summary>
        DetailRecepta,

        /// <summary>
        /// Widok szczegółów zwolnienia
        /// </summary>
        DetailZwolnienie,

        /// <summary>
        /// Widok szczegółów dokumentów
        /// </summary>
        DetailDokument
    }
}
