using System;
using System.Linq;
using System.Security.Cryptography;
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

        /// <summary>
        /// What pgUser keeps of a password: "pbkdf2:", a random salt and the PBKDF2 (HMAC-SHA256,
        /// 10000 rounds) hash of the password under that salt, both in Base64.
        /// </summary>
        public static string hashpassword(string password)
        {
            byte[] salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return hashpassword(password, salt);
        }

        /// <summary>
        /// Whether password gives the stored hash. A user saved before passwords were hashed still
        /// has the password itself stored.
        /// </summary>
        public static bool checkpassword(string password, string stored)
        {
            if (stored == null || !stored.StartsWith("pbkdf2:"))
            {
                return password == stored;
            }
            return stored == hashpassword(password, Convert.FromBase64String(stored.Split(':')[1]));
        }

        private static string hashpassword(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
            {
                return "pbkdf2:" + Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }
    }
}
