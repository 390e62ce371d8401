/*
 * Declares a contract that turns a connection string into a SQL Server connection.
 */
using System.Data.SqlClient;

namespace Brirelia.BuildingBlocks.CrossCutting.Sql
{
    public interface ISqlConnectionFactory
    {
        SqlConnection CreateConnection(string connectionString);
    }
}
