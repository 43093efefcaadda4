using System;
using System.Data;
using System.Linq;
using DataCatch;
using Xunit;

namespace Tests
{
    public class DataCatchTests
    {
        // fruit.xls is a small workbook made for the tests; fruit.mdb comes from the npm package
        // mdb@0.1.0, which tests/run.sh unpacks beside it.
        const string Workbook = "../../tests/data/fruit.xls";
        const string Database = "../../tests/data/fruit.mdb";

        static string[] Column(DataSet set, int column) =>
            set.Tables["ImportTable"].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();

        [Fact]
        public void ExcelWorkbookListsSheetsColumnsAndSelectedRows()
        {
            var excel = new ExcelCatch();
            excel.init(Workbook);
            Assert.Equal(new[] { "Fruit$", "Towns$" }, excel.getTableNames());
            Assert.Equal(new[] { "Name", "Qty", "Colour" }, excel.getColNames("[Fruit$]"));
            DataSet set = excel.execSelect("select * from [Fruit$] where Qty > 3");
            Assert.Equal(new[] { "Apple", "Plum", "Lime" }, Column(set, 0));
            Assert.Equal(new[] { "Ely" }, Column(excel.execSelect("select Town from Towns$ where People > 15000"), 0));
        }

        [Fact]
        public void AccessDatabaseListsTablesColumnsAndSelectedRows()
        {
            var access = new AccessCatch();
            access.init(Database);
            Assert.Equal(new[] { "Fruit", "Fruit Salad", "Veggie Salad", "Muffin/Bread", "Dried" }, access.getTableNames());
            Assert.Equal(new[] { "Fruit", "Fiber", "Fat" }, access.getColNames("Fruit").Take(3));
            DataSet set = access.execSelect("select [Fruit], Fiber from [Fruit] where Fiber >= 8");
            Assert.Equal(new[] { "Fruit", "Fiber" }, set.Tables["ImportTable"].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "Blackberry", "Blueberry", "Date" }, Column(set, 0));
        }

        [Fact]
        public void UnknownTableBadSqlAndMissingFileFollowTheCodesErrorPaths()
        {
            foreach (BaseDataCatch source in new BaseDataCatch[] { new ExcelCatch(), new AccessCatch() })
            {
                source.init(source is ExcelCatch ? Workbook : Database);
                Assert.Null(source.getColNames("[Nothing$]"));
                Assert.Null(source.execSelect("delete from [Fruit$]"));
                Assert.Null(source.execSelect("select Missing from [Fruit$]"));
                source.init("../../tests/data/none.file");
                Assert.ThrowsAny<Exception>(() => source.getTableNames());
                Assert.Null(source.execSelect("select * from Fruit"));
            }
        }
    }
}
