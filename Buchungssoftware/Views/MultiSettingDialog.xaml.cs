/*
 * Modal window that makes the user pick one MultiSetting from Devices, which the caller must
 * assign before the window loads. On Loaded the list is bound to the combo box. Picking an item
 * stores it in Partner, sets DialogResult to true and closes the window. Closing is refused while
 * Partner is null.
 */
using Domain.MainModule.Settings;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Buchungssoftware.Views {
    /// <summary>
    /// Interaktionslogik für MultiSettingDialog.xaml
    /// </summary>
    public partial class MultiSettingDialog : Window {

        #region Variables

        private ObservableCollection<MultiSetting> devices;
        private MultiSetting _partner;

        #endregion

        #region Properties
        public ObservableCollection<MultiSetting> Devices {
            get { return devices; }
            set { devices = value; }
        }

        #endregion

        public MultiSettingDialog() {
            InitializeComponent();
        }

        public MultiSetting Partner {
            get { return _partner; }
            set { _partner = value; }
        }

        /// <summary>
        /// Devices is read only once, here, so assigning it after the window has loaded leaves the
        /// list unchanged.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            cmbPartner.ItemsSource = Devices;
        }

        private void cmbPartner_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Partner = cmbPartner.SelectedItem as MultiSetting;
            if (Partner != null) {
                DialogResult = true;
                Close();
            }
        }

        /// <summary>
        /// Cancelling while Partner is null keeps the window open until a choice is made, even when
        /// the title-bar close button is used.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Partner == null) {
                e.Cancel = true;
            }
        }
    }
}
