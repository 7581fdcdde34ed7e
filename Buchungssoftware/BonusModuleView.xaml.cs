/*
 * Runs the bonus module screen over the BonusModuleViewModel that XAML sets as DataContext. Return
 * in the card field clears Cancel and runs the view model's key-up handling. The restart
 * constructor publishes the view model through NavigationController and, when a card is already in
 * the reader, reads it on a background worker. The key handlers keep a decimal text box to one
 * comma and two digits after it, and the value box selects all its text when focused.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Buchungssoftware.Database;
using Buchungssoftware.ViewModels;
using Buchungssoftware.Helpers;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Input;

namespace Buchungssoftware
{
    public partial class BonusModuleView : UserControl
    {
        private void KeyUpCard(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The direct cast needs DataContext to be a BonusModuleViewModel; Cancel is set to
                // false right before KeyUpExecute so that call sees it cleared.
                BonusModuleViewModel bmvm = (BonusModuleViewModel)this.DataContext;
                bmvm.Cancel = false;
                bmvm.KeyUpExecute();
            }
        }
        #region Ctors
        public BonusModuleView()
        {
            InitializeComponent();
        }
        public BonusModuleView(bool restart)
        {
            InitializeComponent();
            // DataContext exists only after InitializeComponent, so it is read here; it is
            // published even when restart is false and is null if DataContext has another type.
            NavigationController.BonusViewModel = this.DataContext as BonusModuleViewModel;

            if (restart)
            {
                var bonusModuleViewModel = this.DataContext as BonusModuleViewModel;
                if (bonusModuleViewModel != null)
                {
                    // The card is read only on a restart while NavigationController already
                    // reports a card in the reader.
                    if (NavigationController.IsCardInReader)
                    {
                        // Start the background thread
                        using (var worker = new BackgroundWorker())
                        {
                            worker.DoWork += OnBgDoWork;
                            // RunWorkerAsync returns at once; OnBgDoWork then runs on a
                            // thread-pool thread with the view model passed as e.Argument.
                            worker.RunWorkerAsync(bonusModuleViewModel);
                        }
                    }
                }
            }
        }
        #endregion //Ctors

        #region Methodes

        private void OnBgDoWork(
            object sender, DoWorkEventArgs e)
        {
            var bonusModuleViewModel = e.Argument as BonusModuleViewModel;
            if (bonusModuleViewModel != null)
            {
                // The chained assignment sets IsEnabled to true, then IsCardInReader to that same
                // value; both flags and ReadyToBook are set before ReadCardExecute starts the
                // read.
                NavigationController.IsCardInReader = bonusModuleViewModel.IsEnabled = true;// K A R T E
                bonusModuleViewModel.ReadyToBook = true;
                bonusModuleViewModel.ReadCardExecute();
            }
        }
        #endregion //Methodes

        private void txtNeuerKartenwert_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// This allows one comma and at most two digits after it. For "12,34" the comma is at 2 and
        /// the length is 5, and 5 − 2 = 3 &gt; 2. Every further key except editing and navigation
        /// keys is then swallowed unless some text is selected.
        /// </summary>
        private void KeyDownExecute(object sender, KeyEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                // OemComma is the main-keyboard comma and Decimal the numpad key; either is
                // swallowed once the text holds a comma.
                if (e.Key == Key.OemComma || e.Key == Key.Decimal)
                {
                    if (tb.Text.Contains(","))
                        e.Handled = true;
                }
                else
                {
                    if (tb.Text.Contains(","))
                    {
                        var ix = tb.Text.IndexOf(',');
                        if (ix >= 0)
                        {
                            var len = tb.Text.Length;
                            // Counts characters after the comma regardless of caret position:
                            // "5,1" gives 3 − 1 = 2 and keys still pass, so digits before the
                            // comma are also blocked once two decimals exist.
                            if ((len - ix) > 2)
                            {
                                // With a selection the key replaces text, and editing or
                                // navigation keys let the user delete or move, so these always
                                // pass.
                                if (tb.SelectionLength <= 0 && !IsEditOrNavigationKey(e.Key))
                                    e.Handled = true;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The keys that stay usable when the two-decimal limit is reached.
        /// </summary>
        private static bool IsEditOrNavigationKey(Key key)
        {
            return key == Key.Back || key == Key.Delete || key == Key.Left || key == Key.Right
                || key == Key.Up || key == Key.Down || key == Key.Home || key == Key.End || key == Key.Tab;
        }

        private void txtNeuerKartenwert_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                // Selecting all on focus means the first typed key replaces the whole value, which
                // also gets past the decimal limit since SelectionLength is then above zero.
                tb.SelectAll();
            }
        }
    }
}
