/*
 * Console demo that checks for a connection-string argument, builds a renamed tenant inside a
 * TenantAccessor and a UserAccessor holding a user and token, then prints them. It then creates a
 * connection from the argument through SqlConnectionFactory, prints its data source, database and
 * state, and disposes it.
 */
using System;
using Brirelia.BuildingBlocks.CrossCutting;
using Brirelia.BuildingBlocks.CrossCutting.Sql;

namespace Example
{
    /// <summary>
    /// Uses the library as a service does: usage is dotnet run --project example -- "connection string".
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // With no argument the program writes usage to stderr and exits with code 1 before
            // building anything.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"<connection string>\"");
                return 1;
            }

            var tenant = new Tenant(Guid.NewGuid(), "Acme", "acme", "acme-client", "acme-secret");
            tenant.ChangeName("Acme Ltd");
            ITenantAccessor current = new TenantAccessor { Tenant = tenant };
            Console.WriteLine($"tenant: {current.Tenant.Name} ({current.Tenant.UniqueName}), active: {current.Tenant.IsActive}");

            IUserAccessor userAccessor = new UserAccessor { User = new User(), AccessToken = "example-token" };
            Console.WriteLine($"user set: {userAccessor.User != null}, access token: {userAccessor.AccessToken}");

            ISqlConnectionFactory factory = new SqlConnectionFactory();
            // The using block disposes the connection once it is printed; nothing here calls Open
            // on it.
            using (var connection = factory.CreateConnection(args[0]))
            {
                Console.WriteLine($"connection: {connection.DataSource}, database {connection.Database}, {connection.State}");
            }
            return 0;
        }
    }
}
