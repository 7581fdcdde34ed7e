/*
 * Lets a user pick an account from a combo box of active users and log in by typing that account's
 * password. The constructor sets localized labels, loading fills the list, and the button click
 * checks the password. The outcome goes into NavigationController's static login state.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;
using System.Linq;
using Domain.MainModule.UserEntities;

namespace Buchungssoftware
{
    public partial class AnmeldungView : UserControl
    {
        public AnmeldungView()
        {
            InitializeComponent();
            TbBenutzername.Text = ResourceHelper.GetString("Benutzername");
            tbPasswort.Text = ResourceHelper.GetString("Passwort");
            BtnCancel.Content = ResourceHelper.GetString("Abbruch");
        }

        /// <summary>The active users of the user store to choose from.</summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            comboBox.DisplayMemberPath = "UserName";
            comboBox.ItemsSource = Helper.GetUsers().Where(u => u.Active).ToList();
            // Preselects the first active user when the list has entries and nothing is chosen, so
            // the password can be typed at once.
            if (comboBox.Items.Count > 0 && comboBox.SelectedIndex < 0)
                comboBox.SelectedIndex = 0;
        }

        /// <summary>Logs the chosen user in when the password is the stored one.</summary>
        private void BtnAnmelden_Click(object sender, RoutedEventArgs e)
        {
            var user = comboBox.SelectedItem as User;
            // A null stored password counts as empty, so such a user passes with an empty password
            // box; having no selection always fails.
            if (user == null || (user.Password ?? string.Empty) != txtPasswort.Password)
            {
                // A failed attempt also clears the shared login flag, so a user who was logged in
                // before is logged out.
                NavigationController.IsLoggedIn = false;
                tbMessage.Text = "Benutzername oder Passwort ist falsch.";
                txtPasswort.Password = string.Empty;
                return;
            }

            // On success the user's ID and the flag go into NavigationController; the password box
            // is cleared in both branches.
            NavigationController.CurrentUserID = user.UserID;
            NavigationController.IsLoggedIn = true;
            tbMessage.Text = string.Format("Angemeldet: {0}", user.UserName);
            txtPasswort.Password = string.Empty;
        }
    }
}
