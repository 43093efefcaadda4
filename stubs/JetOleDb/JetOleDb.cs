// Stand-in for the Windows Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb,
// which Mono does not implement. It holds only what DataCatch calls and is compiled into the
// DataCatch DLL, where these types take the place of System.Data's OleDb types. Excel 8.0 workbooks
// are read with ExcelDataReader, Access databases with mdbtools (mdb-tables, mdb-export); the
// select statements that DataCatch sends are run on the loaded tables.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        private readonly bool excel;
        private Dictionary<string, DataTable> tables;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length < 2) continue;
                string key = pair[0].Trim().ToLowerInvariant();
                if (key == "data source") dataSource = pair[1].Trim();
                if (key == "extended properties") excel = pair[1].IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        public void Open()
        {
            if (!File.Exists(dataSource))
                throw new OleDbException("Could not find file '" + dataSource + "'.");
            tables = excel ? ReadWorkbook(dataSource) : ReadAccess(dataSource);
        }

        public void Close() { tables = null; }

        public void Dispose() { Close(); }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var result = new DataTable("Tables");
            result.Columns.Add("TABLE_NAME");
            foreach (string name in tables.Keys)
                result.Rows.Add(name);
            return result;
        }

        /// <summary>Runs "select * | col, ... from table [where condition]" on the open source.</summary>
        internal DataTable Select(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\[[^\]]+\]|[^\s\[\]]+)(\s+where\s+(?<where>.+?))?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new OleDbException("Syntax error in query: " + sql);
            string tableName = m.Groups["table"].Value.Trim('[', ']');
            DataTable table;
            if (!tables.TryGetValue(tableName, out table))
                throw new OleDbException("The Microsoft Jet database engine could not find the object '" + tableName + "'.");
            var view = new DataView(table);
            string where = m.Groups["where"].Value.Trim();
            // Jet reads 0 as false and any other number as true.
            if (Regex.IsMatch(where, @"^-?\d+$"))
                where = where.Trim('-') == "0" ? "false" : "";
            view.RowFilter = where;
            string cols = m.Groups["cols"].Value.Trim();
            if (cols == "*")
                return view.ToTable();
            string[] names = cols.Split(',').Select(c => c.Trim().Trim('[', ']')).ToArray();
            foreach (string name in names)
                if (!table.Columns.Contains(name))
                    throw new OleDbException("No value given for one or more required parameters: " + name);
            return view.ToTable(false, names);
        }

        private static Dictionary<string, DataTable> ReadWorkbook(string path)
        {
            var result = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int c = 0; c < row.Length; c++)
                            row[c] = reader.GetValue(c);
                        rows.Add(row);
                    }
                    // The first row holds the column names, as Jet reads a sheet with HDR=Yes.
                    result.Add(reader.Name + "$", ToTable(reader.Name + "$", rows));
                } while (reader.NextResult());
            }
            return result;
        }

        private static Dictionary<string, DataTable> ReadAccess(string path)
        {
            var result = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in Run("mdb-tables", "-1", path).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var rows = new List<object[]>();
                using (var parser = new TextFieldParser(new StringReader(Run("mdb-export", path, name))))
                {
                    parser.SetDelimiters(",");
                    parser.HasFieldsEnclosedInQuotes = true;
                    while (!parser.EndOfData)
                        rows.Add(parser.ReadFields());
                }
                result.Add(name, ToTable(name, rows));
            }
            return result;
        }

        private static string Run(string program, params string[] args)
        {
            var info = new ProcessStartInfo(program, string.Join(" ", args.Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new OleDbException(program + ": " + error.Trim());
                return output;
            }
        }

        /// <summary>A column whose values are all numbers becomes a double column, others text.</summary>
        private static DataTable ToTable(string name, List<object[]> rows)
        {
            var table = new DataTable(name);
            if (rows.Count == 0)
                return table;
            object[] header = rows[0];
            List<object[]> data = rows.Skip(1).ToList();
            for (int c = 0; c < header.Length; c++)
            {
                string column = Convert.ToString(header[c]);
                if (string.IsNullOrEmpty(column)) column = "F" + (c + 1);
                double number;
                bool numeric = data.All(r => c >= r.Length || Convert.ToString(r[c]) == "" ||
                    double.TryParse(Convert.ToString(r[c], Globalization.CultureInfo.InvariantCulture), Globalization.NumberStyles.Float, Globalization.CultureInfo.InvariantCulture, out number));
                table.Columns.Add(column, numeric ? typeof(double) : typeof(string));
            }
            foreach (object[] r in data)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < header.Length && c < r.Length; c++)
                    if (Convert.ToString(r[c]) != "")
                        row[c] = table.Columns[c].DataType == typeof(double) ? (object)Convert.ToDouble(r[c], Globalization.CultureInfo.InvariantCulture) : Convert.ToString(r[c]);
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string sql;
        private readonly string connectionString;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            sql = selectCommandText;
            connectionString = selectConnectionString;
        }

        public int Fill(DataTable dataTable)
        {
            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                dataTable.Merge(connection.Select(sql), false, MissingSchemaAction.Add);
                return dataTable.Rows.Count;
            }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            if (!dataSet.Tables.Contains(srcTable))
                dataSet.Tables.Add(srcTable);
            return Fill(dataSet.Tables[srcTable]);
        }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }
}
