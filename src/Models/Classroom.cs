using System.ComponentModel.DataAnnotations;

namespace ALTENEX.Models
{
    /// <summary>
    /// Classroom record; display_name is the text of the classroom list in the course editor,
    /// which uses a monospaced font so the capacities line up.
    /// </summary>
    public class Classroom
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Capacity { get; set; }

        public string Description { get; set; }

        public string display_name
        {
            get { return string.Format("{0,-20} {1,4}", Name, Capacity); }
        }
    }
}
