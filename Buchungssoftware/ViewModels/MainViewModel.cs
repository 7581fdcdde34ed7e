// ReSharper disable ReplaceWithSingleAssignment.True
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;
using Buchungssoftware.ViewModelBase;
using Buchungssoftware.Views;
using Domain.MainModule.DatenEntities;

namespace Buchungssoftware.ViewModels
{
    public class MainViewModel : ViewModelBase.ViewModelBase
    {
        #region Methoden: Windows ShowWindow

        private const Int32 SW_HIDE = 0;
        private const Int32 SW_MINIMIZED = 2;
        private const Int32 SW_MAXIMIZED = 3;
        private const Int32 SW_RESTORE = 9;

        /// <summary>
        /// Holds the main-window handle of the process most recently handled in
        /// WindowStateChangedExecute. Each matched process overwrites it before the ShowWindow
        /// call.
        /// </summary>
        private Int32 hWnd;

        /// <summary>
        /// Declares the Win32 ShowWindow function from User32 for P/Invoke. The handle and command
        /// are passed as 32-bit integers. The return value is ignored by the only caller,
        /// WindowStateChangedExecute.
        /// </summary>
        [DllImport("User32")]
        private static extern Int32 ShowWindow(Int32 hwnd, Int32 nCmdShow);

        #endregion Methoden: Windows ShowWindow

        #region Property: SoftwareVersion

        private string _softwareVersion;

        private string _softwareSpecialVersion;

        /// <summary>
        /// Bound text for the special-version display. LoadedExecute sets it once the view is
        /// loaded.
        /// </summary>
        public string SoftwareSpecialVersion
        {
            get => _softwareSpecialVersion;
            set
            {
                _softwareSpecialVersion = value;
                RaisePropertyChanged("SoftwareSpecialVersion");
            }
        }

        /// <summary>
        /// Visibility of the special-version display. It starts Hidden from its backing field and
        /// is switched only by the Show and Hide special-version commands.
        /// </summary>
        public Visibility IsSpecialVersion
        {
            get => _isSpecialVersion;
            set
            {
                _isSpecialVersion = value;
                RaisePropertyChanged("IsSpecialVersion");
            }
        }

        /// <summary>
        /// The getter reads the version from NavigationController rather than from the backing
        /// field. A value assigned here is stored and announced, but bindings read it back from
        /// NavigationController.SoftwareVersion.
        /// </summary>
        public string SoftwareVersion
        {
            get => NavigationController.SoftwareVersion;
            set
            {
                _softwareVersion = value;
                RaisePropertyChanged("SoftwareVersion");
            }
        }

        #endregion Property: SoftwareVersion

        #region Property: IsOffline

        private bool isOffline;

        /// <summary>
        /// Set by GetAkzeptanz when the acceptance value is exactly "40200". LoadedExecute also
        /// sets it for any five-character acceptance value, and never resets it to false.
        /// </summary>
        public bool IsOffline
        {
            get => isOffline;
            set
            {
                isOffline = value;
                RaisePropertyChanged("IsOffline");
            }
        }

        #endregion Property: IsOffline

        #region Property: WindowState

        private WindowState windowState;

        /// <summary>
        /// Two-way bound window state. WindowStateChangedCommand reads it to decide whether other
        /// processes' windows are minimized.
        /// </summary>
        public WindowState WindowState
        {
            get => windowState;
            set
            {
                windowState = value;
                RaisePropertyChanged("WindowState");
            }
        }

        #endregion Property: WindowState

        #region  Property: NavigationIsEnabled

        private bool navigationIsEnabled;

        public bool NavigationIsEnabled
        {
            get => navigationIsEnabled;
            set
            {
                navigationIsEnabled = value;
                RaisePropertyChanged("NavigationIsEnabled");
            }
        }

        #endregion

        #region Property: IsLoggedIn

        private bool isLoggedIn;

        public bool IsLoggedIn
        {
            get => isLoggedIn;
            set
            {
                isLoggedIn = value;
                RaisePropertyChanged("IsLoggedIn");
            }
        }

        #endregion Property: IsLoggedIn

        #region  Property: Akzeptanz

        /// <summary>
        /// Starts as "unbekannt" and keeps that value only if GetAkzeptanz throws before it assigns
        /// the property in the constructor.
        /// </summary>
        private string akzeptanz = "unbekannt";

        /// <summary>
        /// The setter mirrors the value into NavigationController.Acceptance, which other code
        /// reads. This includes GetLaenderCode, the timer-driven animation load, the offline checks
        /// and the placeholder customers built in ShowCustomerListModuleExecute.
        /// </summary>
        public string Akzeptanz
        {
            get => akzeptanz;
            set
            {
                akzeptanz = value;
                NavigationController.Acceptance = akzeptanz;
                RaisePropertyChanged("Akzeptanz");
            }
        }

        #endregion

        #region Property: ButtonIsVisible

        /// <summary>
        /// Visibility of the bonus navigation button. GetAkzeptanz makes it Visible only when the
        /// acceptance value is not eight characters long, and it is always the opposite of
        /// IsKasseEnabled.
        /// </summary>
        private Visibility isBonusEnabled;

        public Visibility IsBonusEnabled
        {
            get => isBonusEnabled;
            set
            {
                isBonusEnabled = value;
                RaisePropertyChanged("IsBonusEnabled");
            }
        }

        /// <summary>
        /// Visibility of the Kasse navigation button. It is Visible for eight-character acceptance
        /// values, including the "00000000" fallback.
        /// </summary>
        private Visibility isKasseEnabled;

        public Visibility IsKasseEnabled
        {
            get => isKasseEnabled;
            set
            {
                isKasseEnabled = value;
                RaisePropertyChanged("IsKasseEnabled");
            }
        }

        #endregion Property: ButtonIsVisible

        #region Property: IsChecked (Navigatoin)

        /// <summary>
        /// The checked state of this and the other navigation toggles lives in
        /// NavigationController, so it is shared with other code that sets those flags. Change
        /// notification is raised only when the value is assigned through this view model.
        /// </summary>
        public bool KundenstammIsChecked
        {
            get => NavigationController.IsKundenstammChecked;
            set
            {
                NavigationController.IsKundenstammChecked = value;
                RaisePropertyChanged("KundenstammIsChecked");
            }
        }

        public bool BonusIsChecked
        {
            get => NavigationController.IsBonusChecked;
            set
            {
                NavigationController.IsBonusChecked = value;
                RaisePropertyChanged("BonusIsChecked");
            }
        }

        public bool BonusBookIsChecked
        {
            get => NavigationController.IsBonusBookChecked;
            set
            {
                NavigationController.IsBonusBookChecked = value;
                RaisePropertyChanged("BonusBookIsChecked");
            }
        }

        public bool KasseIsChecked
        {
            get => NavigationController.IsKasseChecked;
            set
            {
                NavigationController.IsKasseChecked = value;
                RaisePropertyChanged("KasseIsChecked");
            }
        }

        #endregion Property: IsChecked (Navigatoin)

        #region Property: ContentAnimation

        /// <summary>
        /// Holds the object parsed from animation XAML. It is replaced by the standard template
        /// file or by animation bytes loaded for the current acceptance value.
        /// </summary>
        private object _contentAnimation;

        public object ContentAnimation
        {
            get => _contentAnimation;
            set
            {
                _contentAnimation = value;
                RaisePropertyChanged("ContentAnimation");
            }
        }

        #endregion Property: ContentAnimation
        #region Command: ShowSpecialVersionCommand

        /// <summary>
        /// Each command below is created lazily on first read and then cached. Bindings that read
        /// the property more than once get the same DelegateCommand instance.
        /// </summary>
        private ICommand showSpecialVersionCommand;

        public ICommand ShowSpecialVersionCommand => showSpecialVersionCommand ?? (showSpecialVersionCommand = new DelegateCommand(ShowSpecialVersionExecute));

        #endregion Command: ShowSpecialVersionCommand

        #region Command: HideSpecialVersionCommand

        private ICommand hideSpecialVersionCommand;

        public ICommand HideSpecialVersionCommand => hideSpecialVersionCommand ?? (hideSpecialVersionCommand = new DelegateCommand(HideSpecialVersionExecute));

        #endregion Command: HideSpecialVersionCommand


        #region Command: ShowCardBackModuleCommand

        private ICommand showCardBackModuleCommand;

        public ICommand ShowCardBackModuleCommand => showCardBackModuleCommand ?? (showCardBackModuleCommand = new DelegateCommand(ShowCardBackExecute));

        #endregion Command: ShowCardBackModuleCommand

        #region Command: ShowDatenSendenModuleCommand

        private ICommand showDatenSendenModuleCommand;

        public ICommand ShowDatenSendenModuleCommand => showDatenSendenModuleCommand ?? (showDatenSendenModuleCommand = new DelegateCommand(ShowSendenExecute));

        #endregion Command: ShowDatenSendenModuleCommand

        #region Command: ShowAnmeldungCommand

        private ICommand showAnmeldungCommand;

        public ICommand ShowAnmeldungCommand => showAnmeldungCommand ?? (showAnmeldungCommand = new DelegateCommand(ShowAnmeldungExecute));

        #endregion Command: ShowAnmeldungCommand

        #region Command: WindowStateChangedCommand

        private DelegateCommand windowStateChangedCommand;

        /// <summary>
        /// Invoked from the view when the window state changes. The handler reads WindowState, so
        /// the binding must have updated that property before the command runs.
        /// </summary>
        public ICommand WindowStateChangedCommand => windowStateChangedCommand ?? (windowStateChangedCommand = new DelegateCommand(WindowStateChangedExecute));

        #endregion Command: WindowStateChangedCommand

        #region Command: ShowBlacklistCommand

        private ICommand showBlacklistCommand;

        public ICommand ShowBlacklistCommand => showBlacklistCommand ?? (showBlacklistCommand = new DelegateCommand(ShowBlacklistExecute));

        #endregion Command: ShowBlacklistCommand

        #region  Command: ShowBonusModuleCommand

        private ICommand showBonusModuleCommand;

        public ICommand ShowBonusModuleCommand => showBonusModuleCommand ?? (showBonusModuleCommand = new DelegateCommand(ShowBonusModuleExecute));

        #endregion

        #region  Command: ShowBonusBookModuleCommand

        private ICommand showBonusBookModuleCommand;

        public ICommand ShowBonusBookModuleCommand => showBonusBookModuleCommand ?? (showBonusBookModuleCommand = new DelegateCommand(ShowBonusBookModuleExecute));

        #endregion

        #region  Command: ShowKasseModuleCommand

        private ICommand showKasseModuleCommand;

        public ICommand ShowKasseModuleCommand => showKasseModuleCommand ?? (showKasseModuleCommand = new DelegateCommand(ShowKasseModuleExecute));

        #endregion

        #region  Command: ShowDatenimportModuleCommand

        private ICommand showDatenimportModuleCommand;

        public ICommand ShowDatenimportModuleCommand => showDatenimportModuleCommand ?? (showDatenimportModuleCommand = new DelegateCommand(ShowDatenimportModuleExecute));

        #endregion

        #region  Command: ShowStatisticModuleCommand

        private ICommand showStatisticModuleCommand;

        public ICommand ShowStatisticModuleCommand => showStatisticModuleCommand ?? (showStatisticModuleCommand = new DelegateCommand(ShowStatisticModuleExecute));

        #endregion

        #region Command: ShowCustomerListModuleCommand

        private ICommand showCustomerListModuleCommand;
        public ICommand ShowCustomerListModuleCommand => showCustomerListModuleCommand ?? (showCustomerListModuleCommand = new DelegateCommand(ShowCustomerListModuleExecute));

        #endregion

        #region  Command: ShowSettingsModuleCommand

        private ICommand showSettingsModuleCommand;

        public ICommand ShowSettingsModuleCommand => showSettingsModuleCommand ?? (showSettingsModuleCommand = new DelegateCommand(ShowSettingsModuleExecute));

        #endregion

        #region Command: MinimizeWindowCommand

        private ICommand minimizeWindowCommand;

        public ICommand MinimizeWindowCommand => minimizeWindowCommand ?? (minimizeWindowCommand = new DelegateCommand(MinimizeWindowExecute));

        #endregion Command: MinimizeWindowCommand

        #region Command: MaximizeWindowCommand

        private ICommand maximizeWindowCommand;

        public ICommand MaximizeWindowCommand => maximizeWindowCommand ?? (maximizeWindowCommand = new DelegateCommand(MaximizeWindowExecute));

        #endregion Command: MaximizeWindowCommand

        #region Command: CloseWindowCommand

        private ICommand closeWindowCommand;

        public ICommand CloseWindowCommand => closeWindowCommand ?? (closeWindowCommand = new DelegateCommand(CloseWindowExecute));

        #endregion Command: CloseWindowCommand

        #region Property: BlackCollapsed

        /// <summary>
        /// Starts Visible. The constructor assigns Visible again, which raises a change
        /// notification for it.
        /// </summary>
        private Visibility _blackCollapsed = Visibility.Visible;

        public Visibility BlackCollapsed
        {
            get => _blackCollapsed;
            set
            {
                _blackCollapsed = value;
                RaisePropertyChanged("BlackCollapsed");
            }
        }

        #endregion Property: BlackCollapsed

        #region Property: ShowSpecialVersion

        /// <summary>
        /// Backing field for IsSpecialVersion. It is Hidden until ShowSpecialVersionCommand runs.
        /// </summary>
        private Visibility _isSpecialVersion = Visibility.Hidden;

        #endregion

        #region Command: LoadedCommand

        private ICommand _loadedCommand;

        /// <summary>
        /// Expected to run once the view has loaded. It shows the animations, applies the offline
        /// rule and may start the WLAN server.
        /// </summary>
        public ICommand LoadedCommand => _loadedCommand ?? (_loadedCommand = new DelegateCommand(LoadedExecute));

        #endregion Command: LoadedCommand

        #region Constructor

        /// <summary>
        /// Hourly timer created in the constructor. Its ticks reload the animation for the current
        /// acceptance value.
        /// </summary>
        private DispatcherTimer timer;

        /// <summary>
        /// Reads the acceptance value before the country code, because GetLaenderCode compares
        /// NavigationController.Acceptance, which only the Akzeptanz setter fills. Each registry
        /// read is wrapped separately so that a failure shows a message and construction still
        /// continues.
        /// </summary>
        public MainViewModel()
        {
            try
            {
                GetAkzeptanz();                 // Akzeptnaz aus der Windows-Registrierung lesen.
            }
            catch (Exception ex)
                {MessageBox.Show("Akzeptanz konnte nicht aus der Windowsregistrierung gelesen werden.\n\n"+ex.Message,"",MessageBoxButton.OK,MessageBoxImage.Asterisk);}

            try
            {
                GetLaenderCode();                 // Ländercode aus der Windows-Registrierung lesen.
            }
            catch (Exception ex)
                {MessageBox.Show("Ländercode konnte nicht aus der Windowsregistrierung gelesen werden.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);}

            BlackCollapsed = Visibility.Visible;

            // Interval is one hour: TimeSpan(days 0, hours 1, minutes 0, seconds 0, milliseconds
            // 0). The DispatcherTimer raises Tick on the dispatcher of the thread that created it,
            // at DataBind priority.
            timer = new DispatcherTimer(DispatcherPriority.DataBind)
            {
                Interval = new TimeSpan(0, 1, 0, 0, 0)
            };
            timer.Tick += OnTimerTick;
            timer.Start();
        }

        #endregion Constructor

        #region Methoden: Load-Aktionen (Animation, Navigation)

        /// <summary>
        /// Fetches the animation for the current acceptance value off the UI thread, then shows it.
        /// Unlike LoadCustomAnimation, a missing result falls back to the standard template instead
        /// of leaving the current animation in place.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Hintergrund-Aufgabentimer, um regelmäsig die Akzeptanz-Animation
            // in den RemoteDB-Gerätetabellen zu kontrollieren.
            using (var bw = new BackgroundWorker())
            {
                bw.DoWork += (o, args) =>
                {
                    try
                    {
                        // int.Parse fails for values such as "unbekannt", and any exception from
                        // parsing or from Helper.GetAnimation makes the result null. This sends
                        // the completion handler down the standard-animation path.
                        args.Result = Helper.GetAnimation(int.Parse(NavigationController.Acceptance));
                    }
                    catch {args.Result = null;}
                };
                bw.WorkerSupportsCancellation = true;
                // RunWorkerCompleted is raised on the thread that started the worker when that
                // thread has a synchronization context, as the dispatcher thread does. This is why
                // ContentAnimation can be set here.
                bw.RunWorkerCompleted += (o, args) =>
                {
                    var baContent = args.Result as byte[];
                    if (baContent == null)
                        LoadStandardAnimation();    // Falls keine Animationsdaten
                    else
                        using (var stream = new MemoryStream())
                        {   
                            stream.Write(baContent, 0, baContent.Length);
                            stream.Flush();
                            // Writing leaves the stream position at the end. Without seeking back
                            // to the start, XamlReader would find nothing to read.
                            stream.Seek(0, SeekOrigin.Begin);

                            // The bytes must form a XAML document that XamlReader can turn into an
                            // object. That object becomes the bound animation content.
                            ContentAnimation = XamlReader.Load(stream);
                        }
                };
                bw.RunWorkerAsync();
            }
        }

        private static long ConvertFromnIntToBCD (string intString)
        {
            var i1 = int.Parse(intString);
            return i1 / 10 * 16 + i1 % 10;
        }

        private static long? ConvertFromBCDToInt(string bcdString)
        {
            var i1 = int.Parse(bcdString);
            return (i1 >> 4) * 10 + i1 % 16;
        }

        /// <summary>
        /// Reads "LänderCode" from the current user's registry with "0049" as the default. It then
        /// applies the acceptance check.
        /// </summary>
        private static void GetLaenderCode()
        {
            object result1 = Helper.GetCurrentUserRegistryKey("LänderCode", "0049");
            // With no or empty registry value, the code is "0049"; a stored value is used as it
            // stands. The one exception is acceptance "21342682", which gives "0041" in both
            // branches. For example, a registry value of "0043" yields "0043" for acceptance
            // "12345678", but "0041" for acceptance "21342682".
            NavigationController.CountryCode = result1 == null || result1.ToString() == string.Empty ? (NavigationController.Acceptance == "21342682" ? "0041" : "0049") : (NavigationController.Acceptance == "21342682" ? "0041" : result1.ToString()); // Schweiz-Check
        }

        /// <summary>
        /// Loads the acceptance value from the current user's registry and derives button
        /// visibility and offline mode from it. A missing or empty value becomes "00000000".
        /// </summary>
        private void GetAkzeptanz()
        {
            object result = Helper.GetCurrentUserRegistryKey("Akzeptanz", "");
            // Assigning through the property, not the field, also pushes the value into
            // NavigationController.Acceptance.
            Akzeptanz = result == null || result.ToString() == string.Empty ? "00000000" : result.ToString();

            // Length alone selects the module buttons. "00000000" or "21342682" (eight characters)
            // show Kasse and hide Bonus. "40200" (five characters) hides Kasse and shows Bonus.
            if (Akzeptanz.Length == 8)
                {
                    IsKasseEnabled = Visibility.Visible;
                    IsBonusEnabled = Visibility.Collapsed;
                }
            else
                {
                    IsKasseEnabled = Visibility.Collapsed;
                    IsBonusEnabled = Visibility.Visible;
                }

            // Only the exact value "40200" turns offline mode on here. Every other value turns it
            // off.
            if(Akzeptanz == "40200" )
            {
                IsOffline = true;
            } else
            {
                IsOffline = false;
            }
        }

        /// <summary>
        /// Shows the standard animation right away and then starts the background load of the
        /// custom one. If custom bytes arrive later, they replace the standard content.
        /// </summary>
        private void LoadedExecute()
        {
            LoadStandardAnimation();

            LoadCustomAnimation();

            // Any five-character acceptance value forces offline mode. This matches the
            // five-character test that ShowSendenExecute uses to pick the offline send view.
            if (NavigationController.Acceptance.Length == 5)
                IsOffline = true;
            try
            {
                SoftwareSpecialVersion = " Version 2012.02";
            }
            catch
            {
                SoftwareSpecialVersion = " Version 2012.02";
            }

            // The registry default is "0". Only a stored value whose text is exactly "1" starts
            // the WLAN server, and CloseWindowExecute stops it again on shutdown.
            var hasWlan = Helper.GetCurrentUserRegistryKey("WLAN-Server", "0");
            if (hasWlan.ToString() == "1")
                NavigationController.StartWlan();
        }
        /// <summary>
        /// Background load of the acceptance-specific animation. When no bytes come back, it
        /// returns early and leaves the animation already shown, normally the standard one set just
        /// before.
        /// </summary>
        private void LoadCustomAnimation()
        {
            using (var bw = new BackgroundWorker())
            {
                bw.DoWork += (o, args) =>
                {
                    try
                    {args.Result = Helper.GetAnimation(int.Parse(NavigationController.Acceptance));}
                    catch {args.Result = null;}
                };
                bw.WorkerSupportsCancellation = true;
                bw.RunWorkerCompleted += (o, args) =>
                {
                    var baContent = args.Result as byte[]; if (baContent == null) return;
                    using (var stream = new MemoryStream())
                    {
                        stream.Write(baContent, 0, baContent.Length);
                        stream.Flush();
                        stream.Seek(0, SeekOrigin.Begin);

                        ContentAnimation = XamlReader.Load(stream);
                    }
                };
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Loads the animation template synchronously on the calling thread. The relative path is
        /// resolved against the process's current directory, and a missing file makes
        /// File.ReadAllBytes throw.
        /// </summary>
        private void LoadStandardAnimation()
        {
            var baContent = File.ReadAllBytes("Templates\\Animation.xaml");
            using (var stream = new MemoryStream())
            {
                stream.Write(baContent, 0, baContent.Length);
                stream.Flush();
                stream.Seek(0, SeekOrigin.Begin);

                ContentAnimation = XamlReader.Load(stream);
            }
        }

        #endregion Methoden: Load-Aktionen (Animation, Navigation)

        #region Methoden: Navigationsaktionen

        private void HideSpecialVersionExecute()
        {
            IsSpecialVersion = Visibility.Hidden;
        }

        private void ShowSpecialVersionExecute()
        {
            IsSpecialVersion = Visibility.Visible;
        }
        private static void ShowCardBackExecute()
        {
            NavigationController.NavigateToView(new CardBackView());
        }

        /// <summary>
        /// A five-character acceptance value selects the offline send view, and every other length
        /// selects the normal send view.
        /// </summary>
        private static void ShowSendenExecute()
        {
            if (NavigationController.Acceptance.Length == 5)
                NavigationController.NavigateToView(new ShowSendenOfflineView());
            else
                NavigationController.NavigateToView(new ShowSendenView());
        }

        private static void ShowAnmeldungExecute()
        {
            NavigationController.NavigateToView(new AnmeldungView());
        }

        /// <summary>
        /// Resets the bonus view model's manager, if one already exists, before a new view is
        /// built. The view receives the result of CheckCardInReader at construction.
        /// </summary>
        private static void ShowBonusModuleExecute()
        {
            NavigationController.BonusViewModel?.ResetManager();
            NavigationController.NavigateToView(new BonusModuleView(NavigationController.CheckCardInReader()));
        }

        /// <summary>
        /// Same reset-then-create sequence as the bonus module. NavigationController.CurrentView is
        /// assigned before navigation, so it already refers to the new view when NavigateToView
        /// runs.
        /// </summary>
        private static void ShowBonusBookModuleExecute()
        {
            NavigationController.BonusBookViewModel?.ResetManager();

            var view = new BonusBookModuleView(NavigationController.CheckCardInReader());

            NavigationController.CurrentView = view;
            NavigationController.NavigateToView(view);
        }
        private static void ShowKasseModuleExecute()
        {
             NavigationController.NavigateToView(new KasseModuleView(NavigationController.CheckCardInReader()));
        }

        private static void ShowDatenimportModuleExecute()
        {
            NavigationController.NavigateToView(new DatenImportView());
        }

        /// <summary>
        /// When the window becomes Normal or Maximized, the main window of every running process
        /// named "SystemCard" is minimized. Minimized does nothing.
        /// </summary>
        private void WindowStateChangedExecute()
        {
            switch (WindowState)
            {
                case WindowState.Normal:
                case WindowState.Maximized:
                    // GetProcessesByName matches the process name without the ".exe" extension and
                    // returns an empty array when none is running. In that case the loop does
                    // nothing.
                    var processesByName = System.Diagnostics.Process.GetProcessesByName("SystemCard");
                    foreach (var process in processesByName)
                    {
                        hWnd = (Int32)process.MainWindowHandle;
                        // The main-window handle is cast to a 32-bit integer to fit the P/Invoke
                        // signature. A process without a main window reports a zero handle.
                        ShowWindow(hWnd, SW_MINIMIZED);
                    }
                    break;
                case WindowState.Minimized:
                    break;
                default:
                    // Reached only for a WindowState value outside Normal, Minimized and
                    // Maximized.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private static void ShowStatisticModuleExecute()
        {
            NavigationController.NavigateToView(new StatisticModuleView());
        }

        /// <summary>
        /// Opens the customer list. It pre-selects the customer linked to the card in the Kasse
        /// view only when a Kasse view model exists, a card is in the reader and the user is logged
        /// in; failing any of these opens an empty list with the current card and customer cleared.
        /// If all three hold but the card number is blank or not eight characters long, nothing
        /// happens.
        /// </summary>
        private static void ShowCustomerListModuleExecute()
        {
            if (NavigationController.KasseViewModel != null)
            {
                if (NavigationController.IsCardInReader)
                {

                    if (NavigationController.IsLoggedIn)
                    {
                        if (!string.IsNullOrWhiteSpace(NavigationController.KasseViewModel.KartenNummer) &&
                            NavigationController.KasseViewModel.KartenNummer.Length == 8)
                        {
                            // Looks up the card-to-customer link for an eight-character card
                            // number of type "Kundenkarte". For example, "12345678" is parsed to
                            // the number 12345678. A null result leads to the branch that creates
                            // a new link.
                            var kk = Helper.SaveKarteKunde(long.Parse(NavigationController.KasseViewModel.KartenNummer), "Kundenkarte");
                            if (kk != null)
                            {
                                // The link exists, so its Identifier is used to load the customer.
                                // An existing customer is shown with search disabled.
                                var kD = Helper.KundenByIdent(kk.Identifier);
                                if (kD != null)
                                {
                                    var customerViewState = new CustomerViewState
                                    {
                                        CurrentCustomer = kD,
                                        ComeFromViewModel = NavigationController.KasseViewModel,
                                        SearchEnabled = false,
                                        ShowAusweis = false,
                                        ComeFromView = ComeFrom.Kasse
                                    };
                                    var panel = new CustomerListModelView
                                    {
                                        CurrentState = customerViewState
                                    };
                                    NavigationController.NavigateToView(new CustomerListView(), panel);

                                    // The navigation toggle is set through the main window's view
                                    // model so that the change notification reaches the bound
                                    // button. Setting NavigationController.IsKundenstammChecked
                                    // directly would not notify it.
                                    if (NavigationController.MainContext.DataContext is MainViewModel mainViewModel)
                                    {
                                        mainViewModel.KundenstammIsChecked = true;
                                    }
                                    
                                }
                                else
                                {

                                    // The card is linked but no customer was found. A placeholder
                                    // customer is built with CustomerID -1, empty text fields, a
                                    // fresh Guid as Ident, the current acceptance value and
                                    // NoEinzug set to 1, then shown with search enabled. This lets
                                    // the user look up the right customer.
                                    var kD1 = new Kunden
                                    {
                                        CustomerID = -1,
                                        Bank = string.Empty,
                                        Blz = string.Empty,
                                        City = string.Empty,
                                        CustomerCode = string.Empty,
                                        Email = string.Empty,
                                        FirstName = string.Empty,
                                        Ident = Guid.NewGuid().ToString(),
                                        Konto = string.Empty,
                                        LastName = string.Empty,
                                        Plz = string.Empty,
                                        Street = string.Empty,
                                        Telefon = string.Empty,
                                        Akzeptanz = long.Parse(NavigationController.Acceptance),
                                        NoEinzug = 1,
                                        ViertelEinzug = 0,
                                        HalbEinzug = 0,
                                        JahrEinzug = 0
                                    };

                                    var customerViewState = new CustomerViewState
                                    {
                                        CurrentCustomer = kD1,
                                        ComeFromViewModel = NavigationController.KasseViewModel,
                                        SearchEnabled = true,
                                        ShowAusweis = false,
                                        ComeFromView = ComeFrom.Kasse
                                    };
                                    var panel = new CustomerListModelView
                                    {
                                        CurrentState = customerViewState
                                    };
                                    NavigationController.NavigateToView(new CustomerListView(), panel);

                                    if (NavigationController.MainContext.DataContext is MainViewModel mainViewModel)
                                    {
                                        mainViewModel.KundenstammIsChecked = true;
                                    }
                                    
                                }

                            }
                            else
                            {
                                // No link exists for the card, so a new link is prepared with the
                                // card number, type "Kundenkarte" and the current acceptance
                                // value.
                                var karteKunde = new KarteKunde
                                {
                                    Identifier = Guid.Empty.ToString(),
                                    KartenNr = long.Parse(NavigationController.KasseViewModel.KartenNummer),
                                    KartenTyp = "Kundenkarte",
                                    Akzeptanz = long.Parse(NavigationController.Acceptance)
                                };

                                var kD = new Kunden
                                {
                                    CustomerID = -1,
                                    Bank = string.Empty,
                                    Blz = string.Empty,
                                    City = string.Empty,
                                    CustomerCode = string.Empty,
                                    Email = string.Empty,
                                    FirstName = string.Empty,
                                    Ident = Guid.NewGuid().ToString(),
                                    Konto = string.Empty,
                                    LastName = string.Empty,
                                    Plz = string.Empty,
                                    Street = string.Empty,
                                    Telefon = string.Empty,
                                    Akzeptanz = long.Parse(NavigationController.Acceptance),
                                    NoEinzug = 1,
                                    ViertelEinzug = 0,
                                    HalbEinzug = 0,
                                    JahrEinzug = 0
                                };
                                // The link's Identifier is replaced with the new placeholder
                                // customer's Ident before the link is saved by
                                // Helper.KarteToKunde. This way the card points at the customer
                                // shown next, which is displayed with search disabled.
                                karteKunde.Identifier = kD.Ident;
                                Helper.KarteToKunde(karteKunde);

                                var customerViewState = new CustomerViewState
                                {
                                    CurrentCustomer = kD,
                                    ComeFromViewModel = NavigationController.KasseViewModel,
                                    SearchEnabled = false,
                                    ShowAusweis = false,
                                    ComeFromView = ComeFrom.Kasse
                                };
                                var panel = new CustomerListModelView
                                {
                                    CurrentState = customerViewState
                                };
                                NavigationController.NavigateToView(new CustomerListView(), panel);

                                if (NavigationController.MainContext.DataContext is MainViewModel mainViewModel)
                                {
                                    mainViewModel.KundenstammIsChecked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clears the shared current card and customer so the plain customer list
                        // opens without a pre-selected customer. The same three lines repeat in
                        // each of the three fallback branches.
                        NavigationController.CurrentCard = string.Empty;
                        NavigationController.CurrentKunde = null;
                        NavigationController.NavigateToView(new CustomerListView());
                    }
                }
                else
                {
                    NavigationController.CurrentCard = string.Empty;
                    NavigationController.CurrentKunde = null;
                    NavigationController.NavigateToView(new CustomerListView());
                }
            }
            else
            {
                NavigationController.CurrentCard = string.Empty;
                NavigationController.CurrentKunde = null;
                NavigationController.NavigateToView(new CustomerListView());
            }

        }

        private static void ShowSettingsModuleExecute()
        {
            NavigationController.NavigateToView(new SettingsModuleView());
        }

        private static void MinimizeWindowExecute()
        {
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        }

        private static void MaximizeWindowExecute()
        {
            // Toggles the main window between Maximized and Normal. A Minimized window becomes
            // Maximized.
            Application.Current.MainWindow.WindowState = Application.Current.MainWindow.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }

        /// <summary>
        /// Asks for confirmation, and a "No" answer leaves the application running. After "Yes",
        /// the WLAN server is stopped before Application.Shutdown ends the application.
        /// </summary>
        private static void CloseWindowExecute()
        {
            if (MessageBox.Show(ResourceHelper.GetString("Anwendung_schliessen"), "",
               MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;

            NavigationController.StopWlan();

            Application.Current.Shutdown();
        }

        private void ShowBlacklistExecute()
        {
            NavigationController.NavigateToView(new BlacklistView());
        }

        #endregion Methoden: Navigationsaktionen
    }
}
