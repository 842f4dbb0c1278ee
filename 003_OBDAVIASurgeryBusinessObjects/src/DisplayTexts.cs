namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Klasa, content stała część treści komunikatów
    /// </summary>
    public class DisplayTexts
    {
        #region Składowe

        /// <summary>
        /// Dopełniacz slowa Faktura
        /// </summary>
        private string _fakture="Fakturę";

        /// <summary>
        /// Slowo "Faktury"
        /// </summary>
        private string _faktury = "Faktury";

        /// <summary>
        /// Dlopennacz slowa faktury
        /// </summary>
        private string _fakturyDopelniacz = "Faktury";
        
        /// <summary>
        /// Slowo "Faktura"
        /// </summary>
        private string _faktura="Faktura";

        /// <summary>
        /// Slowo "Pozycje faktury"
        /// </summary>
        private string _pozycjeFaktury = "Pozycje faktury";

        /// <summary>
        /// Slowo  "Szczegóły faktury"
        /// </summary>
        private string _szczegolyFaktury = "Szczegóły faktury";

        /// <summary>
        ///Slowo " Czy usunąć pozycję faktury?"
        /// </summary>
        private string _czyUsnacPozycjeFaktury = "Czy usunąć pozycję faktury?";

        /// <summary>
        /// Slowo "Fakturuj"
        /// </summary>
        private string _fakturuj = "Fakturuj";

        /// <summary>
        /// Slowo "Wprowadź nowa fakturę"
        /// </summary>
        private string _wprowadzNowaFakture = "Wprowadź nową fakturę";

        /// <summary>
        /// Slowo "Nową fakturę"
        /// </summary>
        private string _nowaFakture = "Nową fakturę";

        /// <summary>
        /// Slowo "Nowa faktura"
        /// </summary>
        private string _nowaFaktura = "Nowa faktura";

        #endregion
        #region Procedury

        /// <summary>
        /// Procedura, content tekst uspolisza slod na podstawie rodzaju faktury
        /// </summary>
        /// <param name="rodzajFaktury">Parametr określający rodzaj faktury (faktura VAT czy rachunek)</param>
        public void UstawTeksty(string rodzajFaktury)
        {
            // Anything other than the Rachunek kind falls back to the invoice wording, so an
            // unknown or null kind shows "Faktura" texts. Every field is set in both branches so
            // calling this again after a switch leaves no stale word behind.
            if (rodzajFaktury == Consts.RodzajeFaktury.Rachunek)
            {
                _faktury = "Rachunki";
                _faktura = "Rachunek";
                // The bill wording uses "Rachunek" for the accusative form as well, since that
                // noun does not change in this case.
                _fakture = "Rachunek";
                _fakturuj = "Utwórz rachunek";
                _pozycjeFaktury = "Pozycje rachunku";
                _szczegolyFaktury="Szczegóły rachunku";
                _wprowadzNowaFakture = "Wprowadź nowy rachunek";
                _czyUsnacPozycjeFaktury = "Czy usunąć pozycję rachunku?";
                // The genitive form differs from the plural ("Rachunki" vs "Rachunku"), which is
                // why a separate field exists for it.
                _fakturyDopelniacz = "Rachunku";
                // In the bill wording both new-item texts are the same, because "rachunek" keeps
                // one form in the nominative and accusative.
                _nowaFakture = "Nowy rachunek";
                _nowaFaktura = "Nowy rachunek";
            }
            else
            {
                // These values repeat the field initialisers, so switching back from bill wording
                // restores the starting texts.
                _faktury = "Faktury";
                _faktura = "Faktura";
                _fakture = "Fakturę";
                _fakturuj = "Fakturuj";
                _pozycjeFaktury = "Pozycje faktury";
                _szczegolyFaktury = "Szczegóły faktury";
                _wprowadzNowaFakture = "Wprowadź nową fakturę";
                // Unlike the initialiser and the bill branch, this text has no question mark, so
                // the two states of the same message differ in punctuation.
                _czyUsnacPozycjeFaktury = "Czy usunąć pozycję faktury";
                _fakturyDopelniacz = "Faktury";
                _nowaFakture = "Nową fakturę";
                _nowaFaktura = "Nowa faktura";
            }
        }

        /// <summary>
        ///Dopelniacz slowa Faktura
        /// </summary>
        public string Fakture
        {
            get { return _fakture; }
            // The setter lets a caller override a single word, but the next UstawTeksty call
            // overwrites it again.
            set { _fakture = value; }
        }

        /// <summary>
        /// Slowo Faktury
        /// </summary>
        public string Faktury
        {
            get { return _faktury; }
            set { _faktury = value; }
        }

        /// <summary>
        /// Slowo Faktury (dopelniacz)
        /// </summary>
        public string FakturyDopelniacz
        {
            get{return _fakturyDopelniacz;}
            set{_fakturyDopelniacz = value;}
        }

        /// <summary>
        /// Slowo Faktura
        /// </summary>
        public string Faktura
        {
            get { return _faktura; }
            set { _faktura = value; }
        }

        /// <summary>
        /// Slowo Pozycje faktury
        /// </summary>

        public string PozycjeFaktury
        {
            get { return _pozycjeFaktury; }
            set { _pozycjeFaktury = value; }
        }

        /// <summary>
        ///Slowo Szczegóły faktury
        /// </summary>
        public string SzczegolyFaktury
        {
            get { return _szczegolyFaktury; }
            set { _szczegolyFaktury = value; }
        }

        /// <summary>
        /// Slowo Czy usunąć pozycję faktury
        /// </summary>
        public string CzyUsnacPozycjeFaktury
        {
            get { return _czyUsnacPozycjeFaktury; }
            set { _czyUsnacPozycjeFaktury = value; }
        }

        /// <summary>
        /// Slowo fakturuj
        /// </summary>
        public string Fakturuj
        {
            get { return _fakturuj; }
            set { _fakturuj = value; }
        }

        /// <summary>
        /// Slowa Wprowadź noają fakturę
        /// </summary>
        public string WprowadzNowaFakture
        {
            get { return _wprowadzNowaFakture; }
            set { _wprowadzNowaFakture = value; }
        }

        /// <summary>
        ///Slowo Nową fakturę
        /// </summary>
        public string NowaFakture
        {
            get { return _nowaFakture; }
            set { _nowaFakture = value; }
        }

        /// <summary>
        /// Slowo Nowa faktura
        /// </summary>
        public string NowaFaktura
        {
            get { return _nowaFaktura; }
            set { _nowaFaktura = value; }
        }

        #endregion



    }
}
