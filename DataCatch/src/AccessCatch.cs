/*
 * Reads a database file through the Jet OLE DB provider. init only stores a connection string
 * built from the file path, so it must run before the other methods; each of them then opens its
 * own connection from that string. getTableNames lists names from the provider's Tables schema.
 * getColNames gets a table's column names from a query that returns no rows. execSelect runs a
 * caller's query into a DataSet. The last two return null on any error, while getTableNames lets
 * exceptions reach the caller.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

namespace DataCatch
{
    public class AccessCatch : BaseDataCatch
    {
        private string connString;

        public AccessCatch()
        {
        }

        /// <summary>
        /// Always returns true: nothing is opened or checked here, so a bad path only shows up in
        /// the later calls.
        /// </summary>
        public bool init(string accessFile)
        {
            connString = "Provider=Microsoft.Jet.OLEDB.4.0;"
                  + "Data Source=" + accessFile ;
            return true;
        }

        public string[] getTableNames()
        {            
            OleDbConnection conn = null;
            DataTable tabTable = null;
            conn = new OleDbConnection(connString);
            conn.Open();
            // Null restrictions return every row of the Tables schema, so the list is not filtered
            // by TABLE_TYPE.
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
                // The false filter "where 0" leaves only the column layout, so a table with
                // columns Id and Name gives {"Id","Name"} and no rows.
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
                // The result sits in a table named "ImportTable", which callers use to look it up.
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
