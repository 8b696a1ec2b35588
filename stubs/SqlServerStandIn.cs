// Stand-in for SQL Server: EF's SQL Server provider writes the SQL, rewritten to run on PostgreSQL.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Npgsql;

namespace DropDownListDemo
{
    public class SqlServerStandIn : DbProviderServices
    {
        public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub always uses the token "2008" for any connection, while EF's SQL Server
            // provider reads the token from the server's version.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand tsql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            string text = Regex.Replace(tsql.CommandText, @"\[([^\]]*)\]", "\"$1\"");
            text = Regex.Replace(text, @"TOP \((\d+)\)((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!)))", "$2 LIMIT $1");
            NpgsqlCommand command = new NpgsqlCommand(Regex.Replace(text, "^INSERT ", "INSERT INTO "));
            foreach (DbParameter p in tsql.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(p.ParameterName, p.Value) { DbType = p.DbType });
            }
            return CreateCommandDefinition(command);
        }
    }
}
