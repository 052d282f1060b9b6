using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace cncbox.PublicClass
{
    /// <summary>
    /// Holds "select columns from table" of a SQLite file as a DataTable; Update writes the
    /// table's changes back. The table needs a primary key for the command builder.
    /// </summary>
    public class SqliteTable
    {
        private readonly SqliteDataAdapter adapter;

        public DataTable DataTable { get; }

        public SqliteTable(string path, string columns, string table)
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar));
            adapter = new SqliteDataAdapter("select " + columns + " from " + table, connection);
            new SqliteCommandBuilder(adapter);
            DataTable = new DataTable(table);
            adapter.Fill(DataTable);
        }

        public void Update()
        {
            adapter.Update(DataTable);
        }
    }
}
