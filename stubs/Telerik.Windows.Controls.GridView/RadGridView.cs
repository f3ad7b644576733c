// Stand-in for the grid control, which no registry serves: WPF's own DataGrid with only the
// members that Window1 calls.
namespace Telerik.Windows.Controls {
    using System.Windows.Controls;
    
    public class RadGridView : DataGrid {
        
        private readonly GridViewColumnCollection columns;
        
        public RadGridView() {
            this.columns = new GridViewColumnCollection(base.Columns);
        }
        
        /// <summary>
        /// The member of the data source to show; null, the only value Window1 sets, shows
        /// ItemsSource as it is.
        /// </summary>
        public string DataMember { get; set; }
        
        public new GridViewColumnCollection Columns {
            get {
                return this.columns;
            }
        }
    }
}
