/*
 * Starts the WPF application: Main builds the App, sets Window1.xaml as the startup window and
 * runs the dispatcher loop that shows it.
 */
namespace DataTableColumns {
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [global::System.STAThreadAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main() {
            DataTableColumns.App app = new DataTableColumns.App();
            // Must come before Run, because Run opens whatever StartupUri names when startup
            // begins.
            app.InitializeComponent();
            app.Run();
        }
    }
}
