using System;
using MySqlConnector;
using RestaurantHome.Tools;
using Xunit;

namespace RestaurantTests
{
    /// <summary>
    /// A fresh database made by the programs' own start routine, with admin logged in; the tests
    /// that use it run one after another.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            MyConnection.Execute_Query(MyConnection.Connection(false), "DROP DATABASE IF EXISTS `restaurant_pos`");
            MyConnection.PrepareDatabase();
            Assert.True(MyTools.LogIn("admin", "12345"));
        }

        /// <summary>
        /// Runs SQL against the test database and returns the first value.
        /// </summary>
        public static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(MyConnection.Connection()))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
