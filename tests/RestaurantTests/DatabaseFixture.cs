using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

    /// <summary>
    /// Answers the message boxes that the code shows while a test runs: keeps their texts and
    /// closes each with the given result.
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Shown = new List<string>();
        private static Timer _timer;

        public static void Answer(DialogResult result)
        {
            Shown.Clear();
            _timer?.Dispose();
            _timer = new Timer { Interval = 50 };
            _timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.DialogResult = result;
                    box.Close();
                }
            };
            _timer.Start();
        }
    }
}
