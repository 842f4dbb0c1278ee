namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Dostępne grupy widoków
    /// </summary>
    public enum BaseViewGroup
    {
        /// <summary>
        /// Brak
        /// </summary>
        None,

        /// <summary>
        /// Planowanie
        /// </summary>
        Planning,

        /// <summary>
        /// Przeszłość
        /// </summary>
        Past,

        /// <summary>
        /// Pozostałe
        /// </summary>
        Choosen,

        /// <summary>
        /// Terminarz
        /// </summary>
        Scheduler,

        /// <summary>
        /// Pacjenci
        /// </summary>
        Petients
    }
}
