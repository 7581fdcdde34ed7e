using System.Windows;
using Buchungssoftware.Database;

namespace Buchungssoftware
{
    public partial class App : Application
    {
        /// <summary>
        /// Without a licence (registry value "Akzeptanz") the settings screen comes first; its Save
        /// stores the settings and starts the program again. Otherwise the main window opens.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // the saved setting "Proxy" (as Settings reads it) for every service call, not only once Settings opened
            NavigationController.IsProxyActive = bool.Parse(Helper.GetOrCreateCurrentUserRegistryKey("Proxy", "False").ToString());

            var akzeptanz = Helper.GetCurrentUserRegistryKey("Akzeptanz", string.Empty);
            if (akzeptanz == null || akzeptanz.ToString() == string.Empty)
                MainWindow = new Settings();
            else
                MainWindow = new MainWindow();

            MainWindow.Show();
        }
    }
}
