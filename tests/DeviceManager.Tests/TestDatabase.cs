using System;
using MySqlConnector;

namespace DeviceManager.Tests
{
    /// <summary>
    /// An empty MariaDB database of its own for a test, dropped at the end. The server comes from
    /// DEVICEMANAGER_TEST_DB (a connection string whose user may create databases), by default
    /// the one .ci/run sets up on loopback.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("DEVICEMANAGER_TEST_DB")
            ?? "server=127.0.0.1;user id=devicemanager;password=devicemanager";

        public string Name { get; } = "dmtest_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public string ConnectionString => new MySqlConnectionStringBuilder(Server) { Database = Name }.ConnectionString;

        public TestDatabase() => Execute("CREATE DATABASE `" + Name + "`");

        public void Execute(string sql)
        {
            using var c = new MySqlConnection(Server);
            c.Open();
            using var cmd = new MySqlCommand(sql, c);
            cmd.ExecuteNonQuery();
        }

        public object Scalar(string sql)
        {
            using var c = new MySqlConnection(ConnectionString);
            c.Open();
            using var cmd = new MySqlCommand(sql, c);
            return cmd.ExecuteScalar();
        }

        public void Dispose() => Execute("DROP DATABASE IF EXISTS `" + Name + "`");
    }
}
