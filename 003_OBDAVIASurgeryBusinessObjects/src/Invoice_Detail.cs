/*
 * Invoice lines that can be built empty, attached to an invoice, or copied from a visit detail.
 * When attached, a line takes the next free Lp and adds itself to the invoice's collection.
 * Constructors chain in order: the protected one creates NettoBrutto, the invoice one links and
 * numbers the line and sets the default PKWiU, and the visit-detail one copies values and builds
 * the name. After that, changing quantity or unit price recomputes the netto amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Windows.Forms;
using System.Collections; // dla ArrayList
using System.ComponentModel; // dla pola BindingList, która ogłasza zmiany


namespace OBDAVIA.Surgery.BusinessObjects
{
	[Table("invoice_details")]
    public class Invoice_Detail
    {
        protected Invoice_Detail()
        {
            // Creating NettoBrutto here means ObliczNetto, reached from the setters, has an object
            // to write to.
            this.NettoBrutto = new NettoBrutto();
        }

        public Invoice_Detail(Invoice invoice)
            : this()
        {
            if (invoice != null)
            {
                this.InvoiceId = invoice.Id;
                this.Lp = invoice.MaxLpInvoice_details() + 1;

                // Adds the line to the invoice's own collection, so the invoice sees it at once.
                invoice.Invoice_Details.Add(this);
            }
            // Sets the default PKWiU. The visit-detail constructor may later replace it with the
            // PKWiU of the price.
            this.Pkwiu = Parameter.Instance.Domyslny_pkwiu;
        }

        public Invoice_Detail(Invoice invoice, Visit_Detail detalWizyty, bool danePacjenta = false)
            : this(invoice)
        {
            this.VisitId = detalWizyty.Visit.Id;
            this.PriceId = detalWizyty.PriceId;
            // Writing the backing fields skips ObliczNetto, so netto is not recomputed from
            // quantity times price. The amounts come from the NettoBrutto copied two lines below.
            this.cena_jednostkowa = detalWizyty.Cena_jednostkowa;
            this.ilosc = detalWizyty.Ilosc;
			this.NettoBrutto = new NettoBrutto( detalWizyty.NettoBrutto );
            // Builds the name step by step. For example, "Wizyta: <date>" becomes "Wizyta:
            // <date>-<surname and name> <PESEL>" when patient data is requested, then gets ",
            // <price name>" added when a price is linked.
            this.Nazwa = string.Format("Wizyta: {0}", detalWizyty.Visit.Data_godzina.ToShortDateString());
            if (danePacjenta && detalWizyty.Visit.Pacjent != null)
            {
                this.Nazwa = string.Format("{0}-{1} {2}", this.Nazwa, detalWizyty.Visit.Pacjent.NazwiskoImie,
                                           detalWizyty.Visit.Pacjent.PeselNumer);
            }

            if (this.PriceId.HasValue)
            {
                var cena = Price.Wyszukaj.Cena((int) this.PriceId.Value);
                this.Nazwa = string.Format("{0}, {1}", this.Nazwa, cena.Nazwa);
                // The price's PKWiU replaces the default. It may be empty, which the check below
                // handles.
                this.Pkwiu = cena.Pkwiu;
            }
            //Uzupelnij jednak zawsze PKWiU jeśli nie zostało uzupełnione
            if (string.IsNullOrEmpty(this.Pkwiu))
            {
                this.Pkwiu = Parameter.Instance.Domyslny_pkwiu;
            }
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("id")]
        public long Id { get; set; }

        [Column("invoice_id")]
        public long InvoiceId { get; set; }

        [Column("visit_id")]
        public long? VisitId { get; set; }

        [Column("price_id")]
        public long? PriceId { get; set; }

        [Column("lp")]
        public int Lp { get; set; }

        [Column("nazwa")]
        public string Nazwa { get; set; }

        [Column("pkwiu")]
        public string Pkwiu { get; set; }

        private decimal cena_jednostkowa;
        [Column("cena_jednostkowa")]
        public decimal Cena_jednostkowa
        {
            get { return cena_jednostkowa; }
            set
            {
                if (cena_jednostkowa != value)
                {
                    cena_jednostkowa = value;
                    ObliczNetto();
                }
            }
        }

        private decimal ilosc;
        [Column("ilosc")]
        public decimal Ilosc
        {
            get { return ilosc; }
            set
            {
                if (ilosc != value)
                {
                    ilosc = value;
                    ObliczNetto();
                }
            }
        }

        /// <summary>
        /// Netto = quantity × unit price. For example, 2 × 50.00 gives 100.00. It runs only when
        /// one of the two values actually changes.
        /// </summary>
        private void ObliczNetto()
        {
            this.NettoBrutto.Netto = ilosc * cena_jednostkowa;
        }

		public NettoBrutto NettoBrutto { get; set; }
    }
} // namespace
