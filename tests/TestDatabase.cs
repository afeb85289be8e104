using System;
using System.IO;
using Mono.Data.Sqlite;

namespace Tests
{
    /// <summary>A fresh SQLite database made from App_Data/schema.sql (and seed.sql when asked).</summary>
    public static class TestDatabase
    {
        public static readonly string WebRoot = FindWebRoot();

        static TestDatabase()
        {
            // Reads the provider list from App.config before a site host is made in this domain,
            // which turns this domain's configuration over to System.Web.
            System.Data.Common.DbProviderFactories.GetFactoryClasses();
        }

        static string FindWebRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "004_ElteTo")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return Path.Combine(dir, "004_ElteTo", "src");
        }

        public static void Make(string file, bool seed)
        {
            using (var conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                Run(conn, "schema.sql");
                if (seed) Run(conn, "seed.sql");
            }
        }

        static void Run(SqliteConnection conn, string script)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = File.ReadAllText(Path.Combine(WebRoot, "App_Data", script));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The connection string of a new database, in the form the site's web.config uses.</summary>
        public static string Create(bool seed = false)
        {
            string file = Path.Combine(Path.GetTempPath(), "elteto-" + Guid.NewGuid().ToString("N") + ".sdf");
            Make(file, seed);
            return "Data Source=" + file;
        }
    }
}
