/*
 * Collects license, country, club number, bonus, card reader type and admin password, checks them,
 * and writes them as current-user registry values through Helper. After saving it starts the
 * executable again and shuts this instance down, while the cancel button just shuts down. The
 * constructor localizes labels and starts with the club-number and bonus groups collapsed. An
 * eight-character license shows the club group. Hovering over the password area shows the cllAdmin
 * callout, placed by whether the club group is visible, and the margin kept in original restores
 * it afterwards.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Security.Principal;
using System.Windows.Controls;


using System.Windows.Media.Animation;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;
using System.Text;
using System.Globalization;

namespace Buchungssoftware
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : Window
    {
        /// <summary>
        /// The callout's margin as laid out by XAML, restored whenever the pointer leaves the
        /// password area.
        /// </summary>
        Thickness original;
        public Settings()
        {
            InitializeComponent();
            TbLizenzschluessel.Text = ResourceHelper.GetString("Lizenzschluessel");
            TbLand.Text = ResourceHelper.GetString("Land");
            TbKartenleser.Text = ResourceHelper.GetString("Kartenlesertyp");
            BtnSpeichern.Content = ResourceHelper.GetString("Speichern");
            BtnAbbruch.Content = ResourceHelper.GetString("Abbruch");
            // The test runs on the XAML item text: an item containing "kontaktierte" gets the
            // contact-card label and every other item the contactless label.
            foreach(ComboBoxItem cmi in cmbKartenLeser.Items)
            {
                if (cmi.Content.ToString().Contains("kontaktierte"))
                    cmi.Content = ResourceHelper.GetString("Kontaktierte_Karten");
                else
                    cmi.Content = ResourceHelper.GetString("Kontaktlose_Karten");
            }
            TbClub.Text = ResourceHelper.GetString("ClubNr");
            TbDatenspeicherung.Text = ResourceHelper.GetString("Datenspeicherung");
            TbAdminKennwort.Text = ResourceHelper.GetString("AdminKennwort");
            TbEingabeWiederholen.Text = ResourceHelper.GetString("EingabeWiederholen");
            // Read after InitializeComponent so it holds the XAML margin.
            original = cllAdmin.Margin;
            grClubNr.Visibility = Visibility.Collapsed;
            grpBonus.Visibility = Visibility.Collapsed;

        }
       
        private void txtLizenz_TextChanged(object sender, TextChangedEventArgs e)
        {
            // For example "12345678" shows the club-number group and "12345" collapses it; only
            // length counts.
            this.grClubNr.Visibility = (txtLizenz.Text.Length == 8) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            FocusManager.SetFocusedElement(this.txtLizenz, this.txtLizenz);
            // The "Proxy" registry value defaults to "False"; bool.Parse throws FormatException
            // for any text other than true or false in any letter case.
            NavigationController.IsProxyActive = bool.Parse(Helper.GetOrCreateCurrentUserRegistryKey("Proxy", "False").ToString());
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Ends the application with exit code 0 without saving anything.
            Application.Current.Shutdown(0);
        }

        private void ButtonStore_Click(object sender, RoutedEventArgs e)
        {
            #region validate
            // Each check returns on its first failure, so one message shows at a time in this
            // order; blankness uses trimmed text but length uses the raw text, so the license must
            // be exactly 5 or 8 characters as typed.
            if (this.txtLizenz.Text.Trim() == string.Empty || (this.txtLizenz.Text.Length != 5 && this.txtLizenz.Text.Length != 8))
            {
                MessageBox.Show("Ungültige Lizenz: Überprüfen Sie Ihre Eingabe!", "", MessageBoxButton.OK, MessageBoxImage.Information);
                FocusManager.SetFocusedElement(this.txtLizenz, this.txtLizenz);
                return;
            }
            // Only this one license value makes an empty club number an error; other
            // eight-character licenses pass with the field empty.
            if (this.txtLizenz.Text.Length == 8 && this.txtLizenz.Text.Trim() == "23824001")
            {
                if (this.txtLizenz_Copy.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Ungültige Club-Nr: Wiederholen Sie die Eingabe!", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    txtLizenz_Copy.Text = string.Empty;
                    FocusManager.SetFocusedElement(this.txtLizenz_Copy, this.txtLizenz_Copy);
                    return;
                }
            }
            // The two boxes only have to match, so two empty boxes pass and an empty admin
            // password is saved.
            if (this.txtPassword.Password != txtPassword1.Password)
            {
                MessageBox.Show("Ungültiges Passwort: Wiederholen Sie die Passworteingabe!", "", MessageBoxButton.OK, MessageBoxImage.Information);
                txtPassword.Password = string.Empty;
                txtPassword1.Password = string.Empty;
                FocusManager.SetFocusedElement(this.txtPassword, this.txtPassword);
                return;
            }
            if (this.grpBonus.Visibility == Visibility.Visible)
            {
                decimal dummy = 0.00M;
                // TryParse uses the current culture, like decimal.Parse in SaveSettings, so a
                // value accepted here also parses there.
                if (!decimal.TryParse(this.txtBonus.Text, out dummy))
                {
                    MessageBox.Show("Ungültige Bonusangabe: Wiederholen Sie die Eingabe!", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    FocusManager.SetFocusedElement(this.txtBonus, this.txtBonus);
                    return;
                }
            }
            if (cmbKartenLeser.SelectedIndex < 0)
            {
                    MessageBox.Show("Ungültiges Eingabe für Kartenleser! Wählen Sie zwischen kontaktierten und kontaktlosen Karten!", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    txtPassword.Password = string.Empty;
                    txtPassword1.Password = string.Empty;
                    FocusManager.SetFocusedElement(this.txtPassword, this.txtPassword);
                    return;
            }
            #endregion
           
            // Values are written before the restart; the new process is launched from
            // ResourceAssembly.Location, then this instance ends.
            SaveSettings();
                System.Diagnostics.Process.Start(System.Windows.Application.ResourceAssembly.Location);

                Application.Current.Shutdown();
            
        }

        private void SaveSettings()
        {
            Helper.SetCurrentUserRegistryKey("Akzeptanz", txtLizenz.Text);
            // Germany or an empty country stores "0049"; any other country text stores "0041".
            if (this.cmbCountry.Text == "Deutschland" || this.cmbCountry.Text == "")
                Helper.SetCurrentUserRegistryKey("LänderCode", "0049");
            else
                Helper.SetCurrentUserRegistryKey("LänderCode", "0041");
            // Uses txtLizenz_Copy's own Visibility: when visible its text is stored, otherwise
            // "0000".
            if (txtLizenz_Copy.Visibility == System.Windows.Visibility.Visible)
                Helper.SetCurrentUserRegistryKey("DGVNR", txtLizenz_Copy.Text);
            else
                Helper.SetCurrentUserRegistryKey("DGVNR", "0000");
            if (this.grpBonus.Visibility == Visibility.Visible)
            {
                // The bonus is reformatted with "G" in the current culture, so it is stored in
                // that culture's decimal notation.
                Helper.SetCurrentUserRegistryKey("Bonus", decimal.Parse(this.txtBonus.Text).ToString("G", NumberFormatInfo.CurrentInfo));
            }
            // The storage mode is always written as "Offline", whatever the form shows.
            Helper.SetCurrentUserRegistryKey("Datenspeicherung", "Offline");
                // Combo Text is the localized item content set in the constructor, so the stored
                // reader type is the translated label.
                Helper.SetCurrentUserRegistryKey("Kartenlesertyp", cmbKartenLeser.Text);
                Helper.SetAdminPassword(txtPassword.Password);
        }

        private void MouseEnter_Password(object sender, MouseEventArgs e)
        {
            // When the club group is hidden, the callout's top margin becomes 180 with the other
            // sides kept; otherwise the XAML margin is used.
            if (this.grClubNr.Visibility != System.Windows.Visibility.Visible)
                this.cllAdmin.Margin = new Thickness(cllAdmin.Margin.Left, 180, cllAdmin.Margin.Right, cllAdmin.Margin.Bottom);
            else
                cllAdmin.Margin = original;
                // This runs after the if/else, so the callout becomes visible in both cases.
                cllAdmin.Visibility = System.Windows.Visibility.Visible; ;

        }
        private void MouseLeave_Password(object sender, MouseEventArgs e)
        {
            // Hidden keeps the callout's layout space; the margin is reset so the next hover
            // starts from the XAML position.
            this.cllAdmin.Visibility = System.Windows.Visibility.Hidden;
            cllAdmin.Margin = original;
        }
    }
}
