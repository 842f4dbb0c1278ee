namespace OBDAVIA.Surgery.BusinessObjects.Rights
{
    /// <summary>
    /// Role domyślne. Nazwa roli (A, R, I) jest zapisywana w users.Rola.
    /// </summary>
    public class DefaultRole
    {
        public enum RolesEnum
        {
            /// <summary> Administrator: wszystkie uprawnienia </summary>
            A,

            /// <summary> Rejestracja </summary>
            R,

            /// <summary> Uprawnienia indywidualne, zapisane w parametrach użytkownika </summary>
            I
        }
    }
}
