/*
 * Xunit tests pin down what DataBaseRepository returns for the Person and Town tables.
 * GenerateDataTable is checked for table name, column types and row values, and for giving a named
 * but empty table for an unknown name. GenerateColumnTypes is checked for its six description
 * columns and their rows, and for throwing on an unknown name. A theory then joins the two
 * methods: every description row must name real columns of its table and carry a width that parses
 * as an int.
 */
namespace DataTableColumns.Tests {
    using System;
    using System.Data;
    using System.Linq;
    using Xunit;
    
    public class DataBaseRepositoryTests {
        
        [Fact]
        public void GenerateDataTableFillsPersonAndTown() {
            DataTable person = DataBaseRepository.GenerateDataTable("Person");
            Assert.Equal("Person", person.TableName);
            Assert.Equal(new[] { typeof(bool), typeof(string) }, person.Columns.Cast<DataColumn>().Select(c => c.DataType));
            Assert.Equal(new[] { "Person0", "Person1", "Person2", "Person3", "Person4" }, person.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            Assert.Equal(new[] { false, false, true, true, false }, person.Rows.Cast<DataRow>().Select(r => (bool)r["IsActive"]));
            
            DataTable town = DataBaseRepository.GenerateDataTable("Town");
            Assert.Equal(new[] { "Population", "Name" }, town.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(typeof(int), town.Columns["Population"].DataType);
            // Population grows by 1000 per row, so row i holds i * 1000; for example, row 4 holds
            // 4000.
            Assert.Equal(new[] { 0, 1000, 2000, 3000, 4000 }, town.Rows.Cast<DataRow>().Select(r => (int)r["Population"]));
            Assert.Equal("Town4", town.Rows[4]["Name"]);
        }
        
        [Fact]
        public void GenerateDataTableGivesAnEmptyNamedTableForAnUnknownName() {
            DataTable dt = DataBaseRepository.GenerateDataTable("Village");
            Assert.Equal("Village", dt.TableName);
            Assert.Empty(dt.Columns);
            Assert.Empty(dt.Rows);
        }
        
        [Fact]
        public void GenerateColumnTypesDescribesPersonAndTown() {
            DataTable person = DataBaseRepository.GenerateColumnTypes("Person");
            Assert.Equal(new[] { "Type", "FieldName", "Caption", "FieldID", "Width", "Visible" }, person.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Each description row is folded by Describe, so only FieldName, Caption, Width and
            // Visible are compared here.
            Assert.Equal(new[] { "IsActive|IsActive|100|1", "Name|Name|170|1" }, Describe(person));
            Assert.Equal(new[] { "Population|Population|130|1", "Name|Name|130|1" }, Describe(DataBaseRepository.GenerateColumnTypes("Town")));
        }
        
        [Fact]
        public void GenerateColumnTypesThrowsForAnUnknownName() {
            ArgumentException e = Assert.Throws<ArgumentException>(() => DataBaseRepository.GenerateColumnTypes("Village"));
            // Only ParamName is compared, so the message text is left free.
            Assert.Equal("Village", e.ParamName);
        }
        
        // Window1.GenerateColumn binds each column to FieldID and converts Width to an int.
        [Theory]
        [InlineData("Person")]
        [InlineData("Town")]
        public void EachDescriptionNamesAColumnOfItsTable(string tableName) {
            DataTable dt = DataBaseRepository.GenerateDataTable(tableName);
            foreach (DataRow dr in DataBaseRepository.GenerateColumnTypes(dt.TableName).Rows) {
                Assert.True(dt.Columns.Contains(dr["FieldName"].ToString()));
                Assert.True(dt.Columns.Contains(dr["FieldID"].ToString()));
                // The result is discarded; the call only has to not throw, since a FormatException
                // fails the test.
                Convert.ToInt32(dr["Width"].ToString());
            }
        }
        
        /// <summary>
        /// Joining the fields with '|' lets a whole row be compared as one string.
        /// </summary>
        private static string[] Describe(DataTable dataColumnTypes) {
            return dataColumnTypes.Rows.Cast<DataRow>().Select(r => r["FieldName"] + "|" + r["Caption"] + "|" + r["Width"] + "|" + r["Visible"]).ToArray();
        }
    }
}
