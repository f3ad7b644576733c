/*
 * Builds small in-memory sample tables for the names "Person" and "Town", plus a second table that
 * describes each one's grid columns. GenerateDataTable stores the requested name in TableName.
 * Window1 later passes that name to GenerateColumnTypes to get the matching column descriptions,
 * so the two methods must agree on the same names and field names.
 */
namespace DataTableColumns {
    using System.Data;
    using System;
    
    public class DataBaseRepository {
        
        public static DataTable GenerateColumnTypes(string tableName) {
            return FillColumnTypeData(tableName);
        }
        
        public static DataTable GenerateDataTable(string tableName) {
            DataTable dt = new DataTable();
            dt.TableName = tableName;
            if ((tableName == "Person")) {
                dt.Columns.Add(new DataColumn("IsActive", typeof(bool)));
                dt.Columns.Add(new DataColumn("Name", typeof(string)));
                FillPersonData(dt);
            }
            else {
                // Any other name falls through both checks and returns a table with no columns or
                // rows instead of raising an error.
                if ((tableName == "Town")) {
                    dt.Columns.Add(new DataColumn("Population", typeof(int)));
                    dt.Columns.Add(new DataColumn("Name", typeof(string)));
                    FillTownData(dt);
                }
            }
            
            return dt;
        }
        
        private static void FillPersonData(DataTable dt) {
            for (int i = 0; (i < 5); i++) {
                DataRow dr = dt.NewRow();
                // Integer division makes i = 2 and 3 give 1, so only Person2 and Person3 are
                // active; i = 0, 1 and 4 give 0, 0 and 2.
                dr["IsActive"] = (i / 2) == 1;
                dr["Name"] = "Person" + i;
                dt.Rows.Add(dr);
            }
        }
        
        private static void FillTownData(DataTable dt) {
            for (int i = 0; (i < 5); i++) {
                DataRow dr = dt.NewRow();
                // Populations run 0, 1000, 2000, 3000, 4000.
                dr["Population"] = i * 1000;
                dr["Name"] = "Town" + i;
                dt.Rows.Add(dr);
            }
        }
        
        private static DataTable FillColumnTypeData(string tableName) {
            DataTable dt = new DataTable();
            // Columns added without a type hold strings, so Width 100 is stored as "100" and
            // readers must parse it back.
            dt.Columns.Add(new DataColumn("Type"));
            dt.Columns.Add(new DataColumn("FieldName"));
            dt.Columns.Add(new DataColumn("Caption"));
            dt.Columns.Add(new DataColumn("FieldID"));
            dt.Columns.Add(new DataColumn("Width"));
            dt.Columns.Add(new DataColumn("Visible"));
            DataRow dr;
            if ((tableName == "Person")) {
                dr = dt.NewRow();
                // Type is "string" even for the bool and int columns; GenerateColumn never reads
                // it.
                dr["Type"] = "string";
                dr["FieldName"] = "IsActive";
                dr["Caption"] = "IsActive";
                dr["FieldID"] = "IsActive";
                dr["Width"] = 100;
                dr["Visible"] = "1";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Type"] = "string";
                dr["FieldName"] = "Name";
                dr["Caption"] = "Name";
                dr["FieldID"] = "Name";
                dr["Width"] = 170;
                dr["Visible"] = "1";
                dt.Rows.Add(dr);
            }
            else {
                if ((tableName == "Town")) {
                    dr = dt.NewRow();
                    dr["Type"] = "string";
                    dr["FieldName"] = "Population";
                    dr["Caption"] = "Population";
                    dr["FieldID"] = "Population";
                    dr["Width"] = 130;
                    dr["Visible"] = "1";
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Type"] = "string";
                    dr["FieldName"] = "Name";
                    dr["Caption"] = "Name";
                    dr["FieldID"] = "Name";
                    dr["Width"] = 130;
                    dr["Visible"] = "1";
                    dt.Rows.Add(dr);
                }
                else {
                    // Unlike GenerateDataTable, an unknown name is an error here, so a table built
                    // under any other name cannot get columns.
                    throw new ArgumentException("There is no information about this table name.", tableName);
                }
            }
            
            return dt;
        }
    }
}
