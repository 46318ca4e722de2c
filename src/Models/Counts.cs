using System.ComponentModel.DataAnnotations;

namespace ALTENEX.Models
{
    /// <summary>
    /// One named counter (User, Tutor, Student, Invoice); Maxcount is the last number given out.
    /// </summary>
    public class Counts
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Maxcount { get; set; }
    }
}
