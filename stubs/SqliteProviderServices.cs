// Stand-in: an Entity Framework 6 provider for SQLite through Mono.Data.Sqlite, with SQL Server's manifest and SQL.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;

namespace QUIZIServices
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            DbCommand command = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateCommand();
            string sql = Regex.Replace(sqlCommand.CommandText, @"TOP \((\d+)\)(.*)", "$2 LIMIT $1", RegexOptions.Singleline);
            command.CommandText = sql.Replace("INSERT [", "INSERT INTO [").Replace("\nSELECT", ";\nSELECT")
                .Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = sqlParameter.ParameterName;
                parameter.Value = sqlParameter.Value;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }
    }
}
