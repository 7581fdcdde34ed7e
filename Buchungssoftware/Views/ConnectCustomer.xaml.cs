/*
 * A WPF dialog that lets the user pick an existing customer or enter a new one, edit its fields in
 * text boxes, and then save or cancel. On load it fetches the customers, sorts them by last and
 * then first name, and fills the list box with a blank "new" customer first. Typing in the search
 * box filters by last-name prefix on a background worker and rebuilds that list. Picking an entry
 * makes it CurrentCustomer, which reloads its card list, and FillControls copies its fields into
 * the text boxes; SetCustomer copies them back before Helper.SaveKunden. The window raises its own
 * PropertyChanged events, using cached event args, so bindings can follow these properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Buchungssoftware.Database;
using Buchungssoftware.ViewModelBase;
using Domain.MainModule.DatenEntities;

namespace Buchungssoftware.Views
{
    public partial class ConnectCustomer : Window, INotifyPropertyChanged
    {
        public Kunden Kunde { get; set; }


        public ConnectCustomer()
        {
            this.InitializeComponent();
            // RaisePropertyChanged reads this cache whenever a handler is attached, so it is
            // created here, before Window_Loaded sets any property.
            this.eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
        }

        /// <summary>
        /// The command is created once on first access and then reused; it saves and closes the
        /// window, and CanSave enables it only while both name boxes hold text.
        /// </summary>
        public ICommand BackCardCommand
        {
            get
            {
                if (this.saveCommand == null)
                {
                    this.saveCommand = new DelegateCommand(this.SaveExecute, this.CanSave);
                }

                return this.saveCommand;
            }
        }

        public ObservableCollection<Kunden> CustomerList
        {
            get => this.customerList;
            set
            {
                this.customerList = value;
                this.RaisePropertyChanged("CustomerList");
            }
        }

        public ObservableCollection<KarteKunde> Kartenliste
        {
            get => this.kartenliste;
            set
            {
                this.kartenliste = value;
                this.RaisePropertyChanged("Kartenliste");
            }
        }

        public Kunden CurrentCustomer
        {
            get => this.currentCustomer;
            // Setting a non-null customer also replaces Kartenliste with the cards looked up by
            // that customer's Ident; setting null keeps the previous card list.
            set
            {
                this.currentCustomer = value;
                if(this.currentCustomer != null)
                {
                    this.Kartenliste = Helper.GetKartenliste(this.currentCustomer.Ident);
                }

                this.RaisePropertyChanged("CurrentCustomer");
            }
        }

        private ICommand saveCommand;
        private Kunden currentCustomer;
        private ObservableCollection<KarteKunde> kartenliste;
        private ObservableCollection<Kunden> customerList;
        private Kunden _originalCustomer;

        private List<Kunden> allCustomers;

        /// <summary>
        /// Whitespace alone does not count, so a first name of "  " keeps saving disabled.
        /// </summary>
        private bool CanSave()
        {
            if (this.txtLastName.Text.Trim() != string.Empty && this.txtFirstName.Text.Trim()!= string.Empty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The text box values are copied into CurrentCustomer first; the entity returned by
        /// Helper.SaveKunden then replaces it, which also reloads the cards, before the dialog
        /// closes with a true result.
        /// </summary>
        private void SaveExecute()
        {
            this.SetCustomer();
            this.CurrentCustomer = Helper.SaveKunden(this.CurrentCustomer);
            this.DialogResult = true;

            this.Close();
        }

        /// <summary>
        /// The ID text "Neu" maps back to -1, the CustomerID given to blank customers. Any other
        /// text is parsed as an integer, so non-numeric text throws FormatException.
        /// </summary>
        private void SetCustomer()
        {
            if(this.txtID.Text == "Neu")
            {
                this.CurrentCustomer.CustomerID = -1;
            }
            else
            {
                this.CurrentCustomer.CustomerID = int.Parse(this.txtID.Text);
            }

            this.CurrentCustomer.Bank = this.txtBank.Text;
            this.CurrentCustomer.Blz = this.txtBlz.Text;
            this.CurrentCustomer.City = this.txtCity.Text;
            this.CurrentCustomer.Email = this.txtEmail.Text;
            this.CurrentCustomer.FirstName = this.txtFirstName.Text;
            this.CurrentCustomer.Konto = this.txtKonto.Text;
            this.CurrentCustomer.LastName = this.txtLastName.Text;
            this.CurrentCustomer.Plz = this.txtPlz.Text;
            this.CurrentCustomer.Street = this.txtStreet.Text;
            this.CurrentCustomer.Telefon = this.txtTelefon.Text;
            // Both fields now point to the same object, so a later CancelExecute hands back this
            // edited customer.
            this._originalCustomer = this.CurrentCustomer;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns one shared args instance per property name and creates it on the first request;
        /// a null or empty name throws ArgumentException.
        /// </summary>
        public PropertyChangedEventArgs GetPropertyChangedEventArgs(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");

            PropertyChangedEventArgs args;
            lock (typeof(ViewModelBase.ViewModelBase))
            {
                bool propertyExists = this.eventArgCache.ContainsKey(propertyName);
                if (!propertyExists)
                {
                    this.eventArgCache.Add(
                        propertyName,
                        new PropertyChangedEventArgs(propertyName));
                }

                args = this.eventArgCache[propertyName];
            }

            return args;
        }

        /// <summary>
        /// Called after every RaisePropertyChanged, even when no handler is attached; it does
        /// nothing here.
        /// </summary>
        protected virtual void AfterPropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// The name is checked first (only in DEBUG builds), then handlers get the cached args,
        /// then AfterPropertyChanged runs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            this.VerifyProperty(propertyName);

            var handler = this.PropertyChanged;
            if (handler != null)
            {
                var args = this.GetPropertyChangedEventArgs(propertyName);
                handler(this, args);
            }

            this.AfterPropertyChanged(propertyName);
        }

        readonly Dictionary<String, PropertyChangedEventArgs> eventArgCache;
        const string ERROR_MSG = "{0} is not a public property of {1}";

        /// <summary>
        /// Calls to this method are compiled only in DEBUG builds. A name that is not a public
        /// property of the runtime type, such as "Kartenlist", fails with "Kartenlist is not a
        /// public property of Buchungssoftware.Views.ConnectCustomer".
        /// </summary>
        [Conditional("DEBUG")]
        private void VerifyProperty(string propertyName)
        {
            Type type = this.GetType();
            var property = type.GetProperty(propertyName);
            if (property == null)
            {
                string msg = string.Format(
                    ERROR_MSG,
                    propertyName,
                    type.FullName);

                Debug.Fail(msg);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // allCustomers stays as the sorted source that BgDoWork filters, so it must be set
            // before any key press in the search box.
            this.allCustomers =
                Helper.GetKundenList(NavigationController.CurrentKunde, NavigationController.CurrentCard)
                    .OrderBy(em => em.LastName).ThenBy(em => em.FirstName).ToList();
            this.CustomerList = new ObservableCollection<Kunden>(this.allCustomers);
            // long.Parse throws if NavigationController.Acceptance is not a whole number.
            this.CurrentCustomer = new Kunden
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
                JahrEinzug = 0,

            };

            // A cancel before any save returns this blank customer.
            this._originalCustomer = this.CurrentCustomer;

            // Items are added straight to lstKunden rather than bound, so CustomerList and the
            // list box hold separate copies.
            this.lstKunden.Items.Add(this.CurrentCustomer);
            foreach (var kunde in this.allCustomers)
            {
                this.lstKunden.Items.Add(kunde);
            }

            this.lstKunden.SelectedItem = this.lstKunden.Items[0];
            // The handler is attached only after the first selection, so selecting item 0 here
            // neither fills the controls nor hides the list.
            this.lstKunden.SelectionChanged += this.OnLstKundenSelectionChanged;
        }

        /// <summary>
        /// A null selection is ignored; this happens when Items.Clear in BgRunWorkerCompleted
        /// removes the selected entry. After a pick the list is hidden until cmbKunden_TextChanged
        /// shows it again.
        /// </summary>
        private void OnLstKundenSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var kundenListe = sender as ListBox;
            if (kundenListe != null)
            {
                var s = kundenListe.SelectedItem as Kunden;
                if (s != null)
                {
                    this.CurrentCustomer = s;
                    this.FillControls();
                    kundenListe.Visibility = Visibility.Hidden;
                }
            }
        }

        private void FillControls()
        {
            // -1 is shown as "Neu", the marker that SetCustomer turns back into -1.
            if(this.CurrentCustomer.CustomerID != -1)
            {
                this.txtID.Text = this.CurrentCustomer.CustomerID.ToString();
            }
            else
            {
                this.txtID.Text = "Neu";
            }

            this.txtBank.Text = this.CurrentCustomer.Bank;
            this.txtBlz.Text = this.CurrentCustomer.Blz;
            this.txtCity.Text = this.CurrentCustomer.City;
            this.txtEmail.Text = this.CurrentCustomer.Email;
            this.txtFirstName.Text = this.CurrentCustomer.FirstName;
            this.txtKonto.Text = this.CurrentCustomer.Konto;
            this.txtLastName.Text = this.CurrentCustomer.LastName;
            this.txtPlz.Text = this.CurrentCustomer.Plz;
            this.txtStreet.Text = this.CurrentCustomer.Street;
            this.txtTelefon.Text = this.CurrentCustomer.Telefon;
        }

        private void cmbKunden_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Uses the same save path as BackCardCommand.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.SaveExecute();
        }



        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.CancelExecute();
        }

        /// <summary>
        /// Blank names are set to empty strings before the original customer is restored. The
        /// dialog still returns DialogResult true, so a caller cannot tell cancel from save by that
        /// value alone.
        /// </summary>
        private void CancelExecute()
        {
            if(string.IsNullOrWhiteSpace(this._originalCustomer.LastName))
                this._originalCustomer.LastName=string.Empty;

            if (string.IsNullOrWhiteSpace(this._originalCustomer.FirstName))
                this._originalCustomer.FirstName = string.Empty;

            this.CurrentCustomer = this._originalCustomer;
            this.DialogResult = true;

            this.Close();
        }

        private void CmbKundenKeyUp(object sender, KeyEventArgs e)
        {
            // Each key release starts a new worker with the current search text, so several
            // filters may run at once; each one rebuilds the list when it completes.
            using (var bg = new BackgroundWorker())
            {
                bg.DoWork += this.BgDoWork;
                bg.RunWorkerCompleted += this.BgRunWorkerCompleted;
                bg.RunWorkerAsync(this.cmbKunden.Text);
            }
        }

        /// <summary>
        /// Runs on the UI thread. A non-null result, even an empty one, replaces CustomerList and
        /// rebuilds the items as a fresh blank customer followed by the matches. A null result,
        /// which comes from a blank filter, leaves only a blank entry and selects it, which fills
        /// the controls through the selection handler.
        /// </summary>
        private void BgRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var result = e.Result as List<Kunden>;
            if (result != null)
            {
                this.CustomerList = new ObservableCollection<Kunden>(result);

                this.lstKunden.Items.Clear();

                this.CurrentCustomer = new Kunden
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
                    JahrEinzug = 0,

                };
                // Called directly because no entry is selected yet when there are matches; this
                // clears the text boxes for the new blank customer.
                this.FillControls();
                this.lstKunden.Items.Add(this.CurrentCustomer);
                foreach (var kunde in result)
                {
                    this.lstKunden.Items.Add(kunde);
                }

                // For example, typing "Xy" when no last name starts with "XY" gives an empty
                // result, so the count is 1 and the blank entry is selected.
                if (this.lstKunden.Items.Count == 1)
                    this.lstKunden.SelectedItem = this.lstKunden.Items[0];
            }
            else
            {
                this.lstKunden.Items.Clear();
                this.CurrentCustomer = new Kunden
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
                    JahrEinzug = 0,

                };
                this.lstKunden.Items.Add(this.CurrentCustomer);
                this.lstKunden.SelectedItem = this.lstKunden.Items[0];
            }
        }

        private void BgDoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread, so it reads allCustomers and never touches controls.
            var filter = e.Argument as string;
            // A blank filter returns null, which the completion handler treats as "show only the
            // blank entry".
            if (string.IsNullOrWhiteSpace(filter))
            {
                e.Result = null;
                return;
            }

            // Both sides are upper-cased, so the match ignores case: "mü" matches "Müller".
            var visibleCustomers =
                this.allCustomers.Where(em => em.LastName.ToUpper().StartsWith(filter.ToUpper()))
                    .OrderBy(em => em.LastName).ThenBy(em => em.FirstName).ToList();

            e.Result = visibleCustomers;
        }

        private void cmbKunden_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every text change shows the list again, including the changes made while typing a
            // search.
            this.lstKunden.Visibility = Visibility.Visible;
        }
    }
}
