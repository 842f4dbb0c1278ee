using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Właściciel programu wg licencji. Dopóki nie ustawi go licencja, program jest wersją
    /// demonstracyjną z jej ograniczeniami ilości danych.
    /// </summary>
    public class ProgramOwner
    {
        private static readonly ProgramOwner _instance = new ProgramOwner();

        private ProgramOwner()
        {
            CzyDemo = true;
        }

        public static ProgramOwner Instance
        {
            get { return _instance; }
        }

        public string Nazwa { get; private set; }

        public string Nip { get; private set; }

        public bool CzyDemo { get; private set; }

        public static void UstawNaPodstawieLicencji(Licencja licencja)
        {
            if (licencja != null)
            {
                _instance.Nazwa = licencja.Nazwa;
                _instance.Nip = licencja.Nip;
                _instance.CzyDemo = licencja.CzyDemo;
            }
        }
    }
}
