/*
 * Contract shared by the readers: call init with a source, then query tables.
 */
using System.Data;

namespace DataCatch
{
    public interface BaseDataCatch
    {
        bool init(string conStr);
        string[] getTableNames();
        string[] getColNames(string tabName);
        DataSet execSelect(string sql);
    }
}
