/*
 * Reads a workbook file as tables through the Jet OLE DB provider, in the same way as the database
 * file reader. init stores a connection string whose Extended Properties make the provider treat
 * the file as a workbook. Each later call opens its own connection from that string, so init must
 * come first. getTableNames lists the schema's table names, which here stand for the workbook's
 * sheets. getColNames reads the header layout from a query that returns no rows, and execSelect
 * fills a DataSet. Both of these return null on any error.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

namespace DataCatch
{
    public class ExcelCatch : BaseDataCatch
    {
        private string connString;

        public ExcelCatch()
        {
        }

        /// <summary>
        /// Always returns true after storing the string, without opening the file.
        /// </summary>
        public bool init(string excelFile)
        {
            connString = "Provider=Microsoft.Jet.OLEDB.4.0;"
                  + "Data Source=" + excelFile + ";Extended Properties=Excel 8.0;";
            return true;
        }

        public string[] getTableNames()
        {
            OleDbConnection conn = null;
            DataTable tabTable = null;
            conn = new OleDbConnection(connString);
            conn.Open();
            // There is no catch here, so a failed Open or schema read throws to the caller.
            tabTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            if (tabTable == null)
            {
                return null;
            }
            //表名数组
            string[] tabName = new string[tabTable.Rows.Count];
            //添加表名到数组
            int ii = 0;
            foreach (DataRow tabRow in tabTable.Rows)
            {
                tabName[ii] = tabRow["TABLE_NAME"].ToString();
                ii++;
            }
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
            }
            if (tabTable != null)
            {
                tabTable.Dispose();
            }
            return tabName;
        }

        public string[] getColNames(string tabName)
        {
            DataTable dt = new DataTable();
            try
            {
                // With "where 0" nothing matches, so Fill loads only the column names.
                OleDbDataAdapter da = new OleDbDataAdapter("select * from " + tabName + " where 0", connString);
                da.Fill(dt);
            }
            catch
            {
                return null;
            }
            DataColumnCollection dc = dt.Columns;
            string[] colName = new string[dt.Columns.Count];
            int ii = 0;
            foreach (DataColumn dci in dc)
            {
                colName[ii] = dci.ColumnName;
                ii++;
            }
            return colName;
        }
        public DataSet execSelect(string sql)
        {
            try
            {
                DataSet dataSet = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, connString);
                // The filled table is named "ImportTable" in the returned DataSet.
                adapter.Fill(dataSet, "ImportTable");
                return dataSet;
            }
            catch
            {
                return null;
            }
        }
    }
}
