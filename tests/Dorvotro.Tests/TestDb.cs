using System;
using System.Data.Odbc;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dorvotro.Tests
{
    /// <summary>
    /// A fresh database on the private MariaDB server that scripts/test.sh starts
    /// (DORVOTRO_DB_HOST, DORVOTRO_DB_PORT).
    /// </summary>
    public static class TestDb
    {
        public static string Host => Environment.GetEnvironmentVariable("DORVOTRO_DB_HOST") ?? "127.0.0.1";
        public static string Port => Environment.GetEnvironmentVariable("DORVOTRO_DB_PORT") ?? "33071";

        public static string ServerConnectionString =>
            "Driver={MariaDB Unicode};Server=" + Host + ";Port=" + Port + ";User=root;Password=;";

        /// <summary>Creates an empty database and returns the connection string naming it.</summary>
        public static string Create(string p_prefix)
        {
            string name = p_prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var connection = new OdbcConnection(ServerConnectionString))
            {
                connection.Open();
                new OdbcCommand("CREATE DATABASE `" + name + "`", connection).ExecuteNonQuery();
            }
            return ServerConnectionString + "Database=" + name + ";";
        }
    }
}
