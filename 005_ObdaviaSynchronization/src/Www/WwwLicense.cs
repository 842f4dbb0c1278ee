namespace Obdavia.Synchronization.Www
{
    /// <summary>
    /// Licencja klienta z serwisu WWW (lista z ApiLicenses.GetLicensesAsync). Żaden plik nie czyta jej pól.
    /// </summary>
    public class WwwLicense
    {
    }
}
