namespace OBDAVIA.Surgery.BusinessObjects.Dict
{
    using System.Collections.Generic;

    /// <summary>
    /// Obiekt statusu
    /// </summary>
    public class Status
    {
        /// <summary>
        /// Identyfikator numeryczny statusu
        /// </summary>
        private StatusIds _statusId;

        /// <summary>
        /// Wartość numeryczna statusu
        /// </summary>
        private int _statusIdValue;

        /// <summary>
        /// Nazwa tekstowa statusu
        /// </summary>
        private string _nazwa;

        #region Constructor

        /// <summary>
        /// Inicjalizuje nowe wystąpienie klasy <see cref="Status"/>.
        /// </summary>
        /// <param name="status">
        /// Identyfikator numeryczny statusu
        /// </param>
        public Status(StatusIds status)
        {
            // The name is resolved once at construction from PodajStatus.
            this._statusId = status;
            // The numeric values are fixed explicitly in StatusIds, from None = 0 to
            // ZakonczonaNiezaplacona = 5, so reordering the members does not change them.
            this._statusIdValue = (int)status;
            this._nazwa = PodajStatus(status);
        }

        #endregion

        #region Enum StatusIds

        /// <summary>
        /// Identyfikatory statusów
        /// </summary>
        public enum StatusIds
        {
            /// <summary>
            /// Brak statusu
            /// </summary>
            None = 0,

            /// <summary>
            /// Planowana
            /// </summary>
            Planowana = 1,

            /// <summary>
            /// W trakcie
            /// </summary>
            Wtrakcie = 2,

            /// <summary>
            /// Zakończona
            /// </summary>
            Zakonczona = 3,

            /// <summary>
            /// Anulowana
            /// </summary>
            Anulowana = 4,

            /// <summary>
            /// Zakończona bez pełnej płatności
            /// </summary>
            ZakonczonaNiezaplacona = 5
        }
        #endregion


        /// <summary>
        /// Gets identyfikator numeryczny statusu.
        /// </summary>
        public StatusIds StatusId
        {
            get
            {
                return this._statusId;
            }
        }

        /// <summary>
        /// Gets wartość numeryczna statusu.
        /// </summary>
        public int StatusIdValue
        {
            get
            {
                return this._statusIdValue;
            }
        }

        /// <summary>
        /// Gets Nazwa tekstowa statusu.
        /// </summary>
        public string Nazwa
        {
            get
            {
                return this._nazwa;
            }
        }

        /// <summary>
        /// Zwraca listę statusów
        /// </summary>
        /// <returns>
        /// Lista statusów
        /// </returns>
        public static IList<Status> Statusy()
        {
            // A new list is built on each call. Only Planowana, Wtrakcie, Zakonczona and Anulowana
            // are offered. None and ZakonczonaNiezaplacona have names but are never in this list.
            List<Status> statusy = new List<Status>();

            Status statusDlaWizyty = new Status(StatusIds.Planowana);
            statusy.Add(statusDlaWizyty);
            statusDlaWizyty = new Status(StatusIds.Wtrakcie);
            statusy.Add(statusDlaWizyty);
            statusDlaWizyty = new Status(StatusIds.Zakonczona);
            statusy.Add(statusDlaWizyty);
            statusDlaWizyty = new Status(StatusIds.Anulowana);
            statusy.Add(statusDlaWizyty);
            return statusy;
        }

        /// <summary>
        /// Zwraca nazwę statusu
        /// </summary>
        /// <param name="statusId"> 
        /// Identyfikator statusu wizyty
        /// </param>
        /// <returns>
        /// Nazwa tekstowa reprezentującna status wizyty
        /// </returns>
        public static string PodajStatus(StatusIds statusId)
        {
            string status = string.Empty;
            // There is no default branch. An undefined value, such as (StatusIds)9, returns
            // string.Empty.
            switch (statusId)
            {
                case StatusIds.None:
                    status = "<Brak>";
                    break;
                case StatusIds.Planowana:
                    status = "Planowana";
                    break;
                case StatusIds.Wtrakcie:
                    status = "W trakcie";
                    break;
                case StatusIds.Zakonczona:
                    status = "Zakończona";
                    break;
                case StatusIds.Anulowana:
                    status = "Anulowana";
                    break;
                case StatusIds.ZakonczonaNiezaplacona:
                    // The display text is shorter than the member name. ZakonczonaNiezaplacona is
                    // shown only as "Niezapłacona".
                    status = "Niezapłacona";
                    break;
            }

            return status;
        }
    }
}
