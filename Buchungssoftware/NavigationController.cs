using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Buchungssoftware.Database;
using Domain.MainModule.DatenEntities;
using SmartTerminal.Terminals;

namespace Buchungssoftware
{
    /// <summary>
    /// The client's shared state (partner, user, card in the reader, open screens) and its
    /// navigation: MainContext is the main window's content host, NavigateToView puts a screen in it.
    /// </summary>
    public static partial class NavigationController
    {
        public static string Acceptance { get; set; } = string.Empty;
        public static string CountryCode { get; set; } = "0049";
        public static string SoftwareVersion { get; set; } = typeof(NavigationController).Assembly.GetName().Version.ToString();

        public static int CurrentUserID { get; set; }
        public static string CurrentCard { get; set; } = string.Empty;
        public static Kunden CurrentKunde { get; set; }
        // The WPF-typed values are kept in object fields, so the class loads where WPF is absent
        // (Mono) and its WPF-free members, used by Helper and HelperWlan, still work there.
        private static object currentView;
        private static object mainContext;

        public static FrameworkElement CurrentView
        {
            get => (FrameworkElement)currentView;
            set => currentView = value;
        }

        /// <summary>The main window's content host; its DataContext is the MainViewModel.</summary>
        public static ContentControl MainContext
        {
            get => (ContentControl)mainContext;
            set => mainContext = value;
        }

        public static bool IsLoggedIn { get; set; }
        public static bool IsCardInReader { get; set; }

        /// <summary>
        /// Asks the reader whether a card is in it (ITerminalObject.IsCardConnected) and keeps the
        /// answer in IsCardInReader: the card screens read the card when they open only then.
        /// </summary>
        public static bool CheckCardInReader()
        {
            return IsCardInReader = new CherryXX44Proxy().IsCardConnected(string.Empty);
        }

        public static bool IsProxyActive { get; set; }
        public static bool TestInternet { get; set; }
        public static bool IsKundenstammChecked { get; set; }
        public static bool IsBonusChecked { get; set; }
        public static bool IsBonusBookChecked { get; set; }
        public static bool IsKasseChecked { get; set; }

        /// <summary>Shows view in the main window, with viewModel as its DataContext when one is given.</summary>
        public static void NavigateToView(FrameworkElement view, object viewModel = null)
        {
            if (viewModel != null)
                view.DataContext = viewModel;
            CurrentView = view;
            if (MainContext != null)
                MainContext.Content = view;
        }

        public static MessageBoxResult ShowMessageBox(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            var owner = Application.Current?.MainWindow;
            return owner != null && owner.IsVisible
                ? MessageBox.Show(owner, text, caption, button, image)
                : MessageBox.Show(text, caption, button, image);
        }

        /// <summary>
        /// The proxy for the service calls: the system's proxy with the user's credentials when the
        /// setting "Proxy" is on, else a direct connection.
        /// </summary>
        public static IWebProxy GetProxy()
        {
            if (!IsProxyActive)
                return new WebProxy();
            var proxy = WebRequest.GetSystemWebProxy();
            proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }

        #region WLAN-Server

        private static TcpListener wlanListener;

        /// <summary>
        /// Starts the WLAN server (setting "WLAN-Server" = 1): it listens on the port of the setting
        /// "WLAN-Port" for card messages, one per line, books the fee of each through
        /// HelperWlan.ProcessCard and answers "1" or "0" (booked), the balance before and the price,
        /// separated by ';'.
        /// </summary>
        public static void StartWlan()
        {
            if (wlanListener != null) return;
            var port = int.Parse(Helper.GetCurrentUserRegistryKey("WLAN-Port", "4711").ToString());
            wlanListener = new TcpListener(IPAddress.Any, port);
            wlanListener.Start();
            new Thread(() => ServeWlan(wlanListener)) { IsBackground = true, Name = "WLAN-Server" }.Start();
        }

        public static void StopWlan()
        {
            var listener = wlanListener;
            wlanListener = null;
            listener?.Stop();
        }

        private static void ServeWlan(TcpListener listener)
        {
            while (wlanListener == listener)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }

                using (client)
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.ASCII))
                using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true })
                {
                    try
                    {
                        string message;
                        while ((message = reader.ReadLine()) != null)
                        {
                            decimal guthaben, price;
                            var booked = HelperWlan.ProcessCard(message, out guthaben, out price);
                            writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0};{1:0.00};{2:0.00}", booked ? 1 : 0, guthaben, price));
                        }
                    }
                    catch (Exception)
                    {
                        // a broken connection or message ends only this client
                    }
                }
            }
        }

        #endregion
    }
}
