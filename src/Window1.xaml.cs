/*
 * Shows one of two sample tables, picked at random, in a grid whose columns are built by hand.
 * When the grid fires Loaded, LoadData fetches the table and turns off automatic columns. It then
 * has GenerateColumns add one read-only column per description row for that table's name. Only
 * after that does it bind the table's DefaultView as the items.
 */
namespace DataTableColumns {
    using System;
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using DataTableColumns.Properties;
    
    // Interaction logic for Window1.xaml
    public partial class Window1 : Window {
        
        public Window1() {
            InitializeComponent();
        }
        
        private void GridView_Loaded(object sender, RoutedEventArgs e) {
            this.LoadData();
        }
        
        protected void LoadData() {
            DataTable dt = null;
            Random myRand = new Random();
            // Next's upper bound is exclusive, so the result is 0 or 1 and each table is picked
            // about half the time.
            if ((myRand.Next(0, 2) == 1)) {
                dt = DataBaseRepository.GenerateDataTable("Person");
            }
            else {
                dt = DataBaseRepository.GenerateDataTable("Town");
            }
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataMember = null;
            this.dataGridView1.Columns.Clear();
            if ((this.dataGridView1.Columns.Count == 0)) {
                this.GenerateColumns(dt);
            }
            this.dataGridView1.ItemsSource = dt.DefaultView;
        }
        
        protected void GenerateColumns(DataTable dataTable) {
            this.dataGridView1.Columns.Clear();
            DataTable dataColumnTypes = DataBaseRepository.GenerateColumnTypes(dataTable.TableName);
            foreach (DataRow dr in dataColumnTypes.Rows) {
                this.GenerateColumn(dr);
            }
        }
        
        private void GenerateColumn(DataRow dr) {
            GridViewDataColumn dataGridColumn = new GridViewDataColumn();
            dataGridColumn.Name = dr["FieldName"].ToString();
            dataGridColumn.Header = dr["Caption"].ToString();
            dataGridColumn.UniqueName = dr["FieldID"].ToString();
            dataGridColumn.IsReadOnly = true;
            // Width arrives as a string such as "170", and a non-numeric value would throw
            // FormatException.
            dataGridColumn.Width = Convert.ToInt32(dr["Width"].ToString());
            this.dataGridView1.Columns.Add(dataGridColumn);
            if ((dr["Visible"].ToString() == "1")) {
                // Count - 1 indexes the column added just above; any Visible value other than "1"
                // hides it.
                this.dataGridView1.Columns[(this.dataGridView1.Columns.Count - 1)].IsVisible = true;
            }
            else {
                this.dataGridView1.Columns[(this.dataGridView1.Columns.Count - 1)].IsVisible = false;
            }
        }
    }
}
