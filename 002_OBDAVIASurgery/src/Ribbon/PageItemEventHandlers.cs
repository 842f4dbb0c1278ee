namespace OBDAVIA.Surgery.Ribbon
{
    /// <summary>
    /// Wywoływany przez PageItem po zmianie widoczności, dostępności lub wartości.
    /// </summary>
    public delegate void ChangedItemEventHandler();

    /// <summary>
    /// Wywoływany przez PageItem, gdy polecenie ma zostać wykonane.
    /// </summary>
    public delegate void ExecuteItemEventHandler();
}
