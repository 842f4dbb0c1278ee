namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Pozycja słownika: identyfikator, nazwa i numer kolejny na liście.
    /// </summary>
    public class IdName
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int No { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
