/*
 * Starts the WPF application: Main creates the App, sets Window1.xaml as its startup window, then
 * Run opens that window and handles its events.
 */
namespace WpfApplication1
{
    using System;
    using System.Windows;
    using System.Diagnostics;
    
    
    public class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
