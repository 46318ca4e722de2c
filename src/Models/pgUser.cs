/*
 * Stores an application user's string User_Id code, name, password, post and integer level, keyed
 * by the integer Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALTENEX.Models
{
    public class pgUser
    {
        [Key]
        public int Id { get; set; }

        public string User_Id { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public string Post { get; set; }

        public int Level { get; set; }
    }
}
