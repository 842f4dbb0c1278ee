/*
 * Maps one row of the invoices table: its number, issue date, gross amount and amount paid, with
 * its detail lines kept in an in-memory list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Faktura albo rachunek z pozycjami (Invoice_Detail).
    /// </summary>
    [Table("invoices")]
    public partial class Invoice : MainObject
    {
        public Invoice()
        {
            Data_wystawienia = DateTime.Today;
            // The detail list starts empty rather than null, so lines can be added at once.
            // MaxLpInvoice_details still guards against null because the setter can replace the
            // list.
            Invoice_Details = new List<Invoice_Detail>();
        }

        [Column("nr")]
        public string Nr { get; set; }

        [Column("data_wystawienia")]
        public DateTime Data_wystawienia { get; set; }

        [Column("brutto")]
        public decimal Brutto { get; set; }

        [Column("zaplacono")]
        public decimal Zaplacono { get; set; }

        public List<Invoice_Detail> Invoice_Details { get; set; }

        /// <summary> Największy numer pozycji (Lp) na fakturze; 0 bez pozycji. </summary>
        public int MaxLpInvoice_details()
        {
            // Returns the highest Lp among the lines, whatever their order. For example, lines
            // numbered 1, 2 and 5 give 5, and a null or empty list gives 0.
            return Invoice_Details == null || Invoice_Details.Count == 0 ? 0 : Invoice_Details.Max(d => d.Lp);
        }

        protected override bool canDelete(SurgeryDataModel model, StringBuilder errorsList)
        {
            // Deletion is always allowed, with no check for related rows.
            return true;
        }
    }
}
