// Stand-in for the grid control's column collection: hands each call on to the DataGrid's own
// columns, so the grid shows what is added.
namespace Telerik.Windows.Controls {
    using System.Collections.ObjectModel;
    using System.Windows.Controls;
    
    public class GridViewColumnCollection {
        
        private readonly ObservableCollection<DataGridColumn> columns;
        
        public GridViewColumnCollection(ObservableCollection<DataGridColumn> columns) {
            this.columns = columns;
        }
        
        public int Count {
            get {
                return this.columns.Count;
            }
        }
        
        public GridViewDataColumn this[int index] {
            get {
                return (GridViewDataColumn)this.columns[index];
            }
        }
        
        public void Add(GridViewDataColumn column) {
            this.columns.Add(column);
        }
        
        public void Clear() {
            this.columns.Clear();
        }
    }
}
