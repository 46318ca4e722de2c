using System.Linq;
using ALTENEX.DAL;
using ALTENEX.Models;

namespace ALTENEX
{
    /// <summary>
    /// Shared services of the forms.
    /// </summary>
    public static class PGMScommonservicelib
    {
        /// <summary>
        /// Moves the named counter (User, Tutor, Student, Invoice) of the Counts table on by one
        /// when mode is "ADD" and returns its number, so ids run 1, 2, 3, ... action is the
        /// caller's mode ("ADD" or "COPY").
        /// </summary>
        public static int addandremoveMaxcount(string name, string action, string mode)
        {
            using (var db = new ALMEROContext())
            {
                Counts counter = db.Counts.Where(p => p.Name == name).FirstOrDefault();
                if (mode == "ADD")
                {
                    counter.Maxcount++;
                }
                db.SaveChanges();
                return counter.Maxcount;
            }
        }
    }
}
