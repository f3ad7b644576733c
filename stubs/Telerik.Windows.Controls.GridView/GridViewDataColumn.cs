// Stand-in for the grid control's data column: a DataGrid text column with only the members
// that Window1 calls.
namespace Telerik.Windows.Controls {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    
    public class GridViewDataColumn : DataGridTextColumn {
        
        private string uniqueName;
        
        public string Name { get; set; }
        
        /// <summary>
        /// The data field the column shows: setting it binds the column's cells to that field.
        /// </summary>
        public string UniqueName {
            get {
                return this.uniqueName;
            }
            set {
                this.uniqueName = value;
                this.Binding = new Binding(value);
            }
        }
        
        public bool IsVisible {
            get {
                return this.Visibility == Visibility.Visible;
            }
            set {
                this.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
