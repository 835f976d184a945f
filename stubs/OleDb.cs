// Stand-in for the Access database engine (Microsoft.ACE.OLEDB.12.0), which can't run here.
// It keeps only the OleDb members that Form1_Load calls. The database that the connection
// string's Data Source names is a folder holding one UTF-8 tab-separated file per table
// (<table>.tsv, first line the column names); a blank cell reads as DBNull. The password and
// the other keys of the connection string are not used.
using System.IO;
using System.Linq;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString { get; set; }

        internal string DataSource { get; private set; }

        /// <summary>Throws, as the engine does, when the database is missing.</summary>
        public void Open()
        {
            string source = ConnectionString.Split(';')
                .Select(part => part.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                .Select(pair => pair[1].Trim())
                .FirstOrDefault() ?? "";
            source = source.Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(source))
            {
                throw new InvalidOperationException("Could not find file '" + source + "'.");
            }
            DataSource = source;
        }

        /// <summary>Each Fill reads its file whole, so no file is held open between them.</summary>
        public void Close()
        {
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>
        /// Reads the table that "select*from &lt;table&gt;" names into a new table srcTable of
        /// dataSet, all columns as text. Returns the number of rows read.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            int from = selectCommandText.IndexOf("from", StringComparison.OrdinalIgnoreCase);
            string table = selectCommandText.Substring(from + 4).Trim();
            string[] lines = File.ReadAllLines(Path.Combine(connection.DataSource, table + ".tsv"));

            DataTable dataTable = dataSet.Tables.Add(srcTable);
            foreach (string name in lines[0].Split('\t'))
            {
                dataTable.Columns.Add(name);
            }
            foreach (string line in lines.Skip(1).Where(line => line != ""))
            {
                dataTable.Rows.Add(line.Split('\t').Select(cell => cell == "" ? (object)DBNull.Value : cell).ToArray());
            }
            return dataTable.Rows.Count;
        }
    }
}
