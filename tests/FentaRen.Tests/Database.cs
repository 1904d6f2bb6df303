using System;
using System.IO;
using MySql.Data.MySqlClient;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The MariaDB database the tests share: FENTAREN_MYSQL, else the loopback default. It is
    /// emptied once and given every schema that the program ships (Schema/*.sql in the program's
    /// folder).
    /// </summary>
    public class Database : IDisposable
    {
        public static string ConnectionString =>
            Environment.GetEnvironmentVariable("FENTAREN_MYSQL") ?? "Server=127.0.0.1;Database=fentaren;Uid=fentaren;Pwd=fentaren;";

        /// <summary>The program's folder (sFSDir), with a trailing separator.</summary>
        public static string ProgramDir => AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        public MySqlConnection Connection { get; }

        public string CWD { get; }

        public Database()
        {
            Connection = new MySqlConnection(ConnectionString);
            Connection.Open();
            // Key checks are off while the old tables are dropped and the schemas are loaded, so a
            // table can be dropped or created before the tables its foreign keys point to. They
            // are turned back on below.
            Execute("SET FOREIGN_KEY_CHECKS = 0");
            using (var reader = new MySqlCommand("SHOW FULL TABLES", Connection).ExecuteReader())
            {
                var drops = new System.Text.StringBuilder();
                while (reader.Read())
                    drops.AppendFormat("DROP {0} IF EXISTS `{1}`;", reader.GetString(1) == "VIEW" ? "VIEW" : "TABLE", reader.GetString(0));
                // The reader is closed before Execute because the connection cannot run a second
                // command while a reader is open on it.
                reader.Close();
                // An empty database gives no DROP statements, so no command is sent.
                if (drops.Length > 0)
                    Execute(drops.ToString());
            }
            string schemaDir = Path.Combine(ProgramDir, "Schema");
            if (Directory.Exists(schemaDir))
                // The main program's tables first, then the plug-ins' own.
                foreach (string file in System.Linq.Enumerable.OrderBy(Directory.GetFiles(schemaDir, "*.sql"), f => Path.GetFileName(f) == "FentaRen.sql" ? 0 : 1))
                    new MySqlScript(Connection, File.ReadAllText(file)).Execute();
            Execute("SET FOREIGN_KEY_CHECKS = 1");
            // The folder is new for each Database. Since xUnit builds the fixture once per
            // collection, every test in the collection shares it.
            CWD = Path.Combine(Path.GetTempPath(), "fentaren-tests-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(CWD);
        }

        public int Execute(string sql, params object[] values)
        {
            using (var cmd = new MySqlCommand(sql, Connection))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// This returns the first column of the first row: null when there is no row, and
        /// DBNull.Value when that column is NULL.
        /// </summary>
        public object Scalar(string sql, params object[] values)
        {
            using (var cmd = new MySqlCommand(sql, Connection))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>
    /// Every class marked [Collection("Database")] gets this one Database, and xUnit does not run
    /// those classes in parallel.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
