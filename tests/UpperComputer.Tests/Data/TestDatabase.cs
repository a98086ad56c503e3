/*
 * Gives each instance its own temporary working folder, so code that opens UpperDBManager.mdb by
 * bare name finds the copies made here; Dispose restores the previous directory and deletes the
 * folder along with everything the test wrote.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace UpperComputer.Tests.Data
{
    /// <summary>
    /// Makes UpperDBManager.mdb and UpperDBManagerBackup.mdb from the shipped schema in a new
    /// folder and makes that folder the current directory, as the exe's folder is on Windows.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// A field initializer, so it is captured before the constructor changes the working
        /// directory.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "uc-" + Guid.NewGuid().ToString("N"));

        protected TestDatabase()
        {
            string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "UpperDBManager.sql"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            Create("UpperDBManager.mdb", schema);
            Create("UpperDBManagerBackup.mdb", schema);
        }

        private static void Create(string file, string schema)
        {
            // SQLite's default mode creates the file, and Pooling=False releases it on dispose so
            // the folder can be deleted.
            using (var connection = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
            {
                connection.Open();
                // Splitting at each semicolon requires that the schema has none inside a literal;
                // the empty piece after the last statement is skipped.
                foreach (string statement in schema.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    using (SqliteCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = statement;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(folder, true);
        }
    }
}
