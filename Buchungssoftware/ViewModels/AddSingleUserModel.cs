/*
 * Backs the form that adds one user. The bound fields collect the data. SaveCommand stores it
 * through Helper.SaveChangedUser and returns to the user list, and CancelCommand returns there
 * without saving.
 */
using Buchungssoftware.Database;
using Buchungssoftware.ViewModelBase;
using Buchungssoftware.Views;
using Domain.MainModule.UserEntities;
using System.Windows.Input;

namespace Buchungssoftware.ViewModels
{
    /// <summary>A new user (AddSingleUserView): name, password twice and state; the store gives it the next ID.</summary>
    public class AddSingleUserModel : ViewModelBase.ViewModelBase
    {
        private ICommand saveCommand;
        private ICommand cancelCommand;
        private string userName;
        private string password = string.Empty;
        private string passwordRepeat = string.Empty;
        private bool isActive = true;

        public string UserName
        {
            get => userName;
            set { userName = value; RaisePropertyChanged("UserName"); }
        }

        public string Password
        {
            get => password;
            set { password = value; RaisePropertyChanged("Password"); }
        }

        public string PasswordRepeat
        {
            get => passwordRepeat;
            set { passwordRepeat = value; RaisePropertyChanged("PasswordRepeat"); }
        }

        public bool IsActive
        {
            get => isActive;
            set { isActive = value; RaisePropertyChanged("IsActive"); }
        }

        /// <summary>
        /// Both commands are created on first read and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        public ICommand SaveCommand => saveCommand ?? (saveCommand = new DelegateCommand(SaveExecute, CanSaveExecute));

        public ICommand CancelCommand => cancelCommand ?? (cancelCommand = new DelegateCommand(() => NavigationController.NavigateToView(new UserView())));

        /// <summary>
        /// WPF calls this on every requery, so the status line updates as the passwords are typed:
        /// matching ones clear it and differing ones show the error. With a blank name it returns
        /// false before that and leaves the status as it was.
        /// </summary>
        private bool CanSaveExecute()
        {
            if (string.IsNullOrWhiteSpace(UserName)) return false;
            StatusMessage = Password == PasswordRepeat ? string.Empty : "Passworteingabe ist fehlerhaft";
            return Password == PasswordRepeat;
        }

        private void SaveExecute()
        {
            // IsActive starts true, so a user is active unless the box was cleared.
            Helper.SaveChangedUser(new User { UserID = 0, UserName = UserName, Password = Password, Active = IsActive });
            NavigationController.NavigateToView(new UserView());
        }
    }
}
