// Stand-in for an Entity Framework 6 provider for MariaDB, which no registry here serves:
// the provider services and their registration, over MySqlConnector.
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using MySqlConnector;

namespace MariaDbEF6
{
    /// <summary>
    /// Registers the provider under the invariant name "MySqlConnector" (the providerName of the
    /// connection string) and the interceptor that runs the given SQL Server text on MariaDB.
    /// </summary>
    public class MariaDbConfiguration : DbConfiguration
    {
        public const string InvariantName = "MySqlConnector";

        public MariaDbConfiguration()
        {
            SetProviderFactory(InvariantName, MySqlConnectorFactory.Instance);
            SetProviderServices(InvariantName, MariaDbProviderServices.Instance);
            AddInterceptor(new TSqlInterceptor());
        }
    }

    public class MariaDbProviderServices : DbProviderServices
    {
        public static readonly MariaDbProviderServices Instance = new MariaDbProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "MariaDB";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MariaDbProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new MySqlCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            foreach (var parameter in commandTree.Parameters)
            {
                command.Parameters.Add(new MySqlParameter(parameter.Key, DbTypeOf(parameter.Value)));
            }
            return new CommandDefinition(command);
        }

        internal static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                default: return DbType.String;
            }
        }

        /// <summary>
        /// Each execution gets its own copy of the prepared command.
        /// </summary>
        private class CommandDefinition : DbCommandDefinition
        {
            private readonly MySqlCommand prototype;

            public CommandDefinition(MySqlCommand prototype)
            {
                this.prototype = prototype;
            }

            public override DbCommand CreateCommand()
            {
                return prototype.Clone();
            }
        }
    }
}
