/*
 * Maps rows of visit_details_files, each tying one visit detail to an optional stored file, with
 * Lp as the row's sequence number.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace OBDAVIA.Surgery.BusinessObjects
{
    /// <summary>
    /// Przypisanie przechowywanego pliku (FileToStore) do szczegółu wizyty, z numerem kolejnym.
    /// </summary>
    [Table("visit_details_files")]
    public class Visit_Details_File
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("id")]
        public long Id { get; set; }

        [Column("visit_detail_id")]
        public long Visit_detailId { get; set; }

        [ForeignKey("Visit_detailId")]
        public Visit_Detail Visit_detail { get; set; }

        /// <summary>
        /// This id is nullable, so a row can exist without a file, while Visit_detailId is always
        /// required.
        /// </summary>
        [Column("file_id")]
        public long? FileToStoreId { get; set; }

        [ForeignKey("FileToStoreId")]
        public FileToStore FileToStore { get; set; }

        [Column("lp")]
        public int Lp { get; set; }
    }
}
