// Stand-in for an Entity Framework 6 provider for MariaDB, which no registry here serves:
// runs the SQL Server text that the program sends as written on MariaDB.
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace MariaDbEF6
{
    /// <summary>
    /// "select top N ..." becomes "... LIMIT N"; "backup database ... to disk=@disk" exports the
    /// connection's database to that file and "RESTORE DATABASE ... FROM DISK=@disk" imports it,
    /// both with MySqlBackup.NET.
    /// </summary>
    public class TSqlInterceptor : IDbCommandInterceptor
    {
        private static readonly Regex SelectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*?);?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Backup = new Regex(@"^\s*backup\s+database\s.*\sto\s+disk\s*=\s*@disk", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Restore = new Regex(@"\brestore\s+database\s.*\sfrom\s+disk\s*=\s*@disk", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            var top = SelectTop.Match(command.CommandText);
            if (top.Success)
            {
                command.CommandText = "select " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value;
            }
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            bool backup = Backup.IsMatch(command.CommandText);
            if (!backup && !Restore.IsMatch(command.CommandText))
            {
                return;
            }
            string file = (string)command.Parameters["@disk"].Value;
            using (var backupCommand = new MySqlCommand())
            using (var mb = new MySqlBackup(backupCommand))
            {
                backupCommand.Connection = (MySqlConnection)command.Connection;
                // MySqlBackup writes and reads the file as UTF-8 but takes its SET NAMES from the
                // session's character_set_database, the server's default on a reused connection.
                backupCommand.CommandText = "SET character_set_database = utf8mb4";
                backupCommand.ExecuteNonQuery();
                if (backup)
                {
                    mb.ExportToFile(file);
                }
                else
                {
                    mb.ImportFromFile(file);
                }
            }
            interceptionContext.Result = -1;
        }

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
    }
}
