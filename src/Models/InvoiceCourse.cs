/*
 * Join entity between invoices and courses; the composite key orders InvoiceId first and CourseId
 * second, so each pair can appear only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ALTENEX.Models;

namespace ALTENEX.Models
{
    public class InvoiceCourse
    {
        [Key]
        [Column(Order = 1)]
        public int InvoiceId { get; set; }
        public virtual Invoice Invoice { get; set; }

        [Key]
        [Column(Order = 2)]
        public int CourseId { get; set; }
        public virtual Course Course { get; set; }
    }
}
