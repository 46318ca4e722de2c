/*
 * Join entity between courses and students, keyed by the pair CourseId then StudentId, so a
 * student is linked to a course at most once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALTENEX.Models
{
    public class StudentCourse
    {
        [Key]
        [Column(Order = 1)]
        public int CourseId { get; set; }
        public virtual Course Course { get; set; }

        [Key]
        [Column(Order = 2)]
        public int StudentId { get; set; }
        public virtual Student Student { get; set; }
    }
}
