/*
 * Maps the migration history table, keyed by MigrationId then ContextKey, so one migration id can
 * recur under different context keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALTENEX.Models
{
    public class __MigrationHistory
    {
        [Key, Column(Order = 0)]
        public string MigrationId { get; set; }
        [Key, Column(Order = 1)]
        public string ContextKey { get; set; }

        public Byte Model { get; set; }

        public string ProductVersion { get; set; }
        }
}
