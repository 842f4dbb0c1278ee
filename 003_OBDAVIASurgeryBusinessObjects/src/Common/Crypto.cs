namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Hasła pliku bazy danych wybierane wg kodu licencji (SurgeryDataModel.InitDbPassword:
    /// Ps[kod % 3]). Wpisy są własne tego programu; bez licencji (kod ujemny) żadne nie jest używane.
    /// </summary>
    public static class Crypto
    {
        public static readonly string[] Ps =
        {
            "Gabinet-Baza-Pierwsza",
            "Gabinet-Baza-Druga",
            "Gabinet-Baza-Trzecia"
        };
    }
}
