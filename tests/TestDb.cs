/*
 * Resets the test data by running all of users.sql as one command. Test parallelization is turned
 * off for the assembly, so one test's reload never runs during another test's reads.
 */
using System.IO;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Server.Tests
{
    static class TestDb
    {
        /// <summary>Loads the test rows of users.sql into qoData.users.</summary>
        public static void Load()
        {
            using (var conn = new MySqlConnection(Config.clsPram.SQLConnStr))
            {
                conn.Open();
                new MySqlCommand(File.ReadAllText("users.sql"), conn).ExecuteNonQuery();
            }
        }
    }
}
