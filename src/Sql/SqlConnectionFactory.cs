/*
 * Returns a new, unopened SqlConnection on each call, and the caller must open and dispose it.
 */
using System.Data.SqlClient;

namespace Brirelia.BuildingBlocks.CrossCutting.Sql
{
    public class SqlConnectionFactory : ISqlConnectionFactory
    {
        public SqlConnection CreateConnection(string connectionString) => new SqlConnection(connectionString);
    }
}
